namespace System.Windows.Forms
{
	/// <summary>
	/// Direction of the banner's background gradient.
	/// </summary>
	public enum GradientModes
	{
		Horizontal,
		Vertical
	}

	/// <summary>
	/// How the items of a list are shown: one per row, or as tiles in a grid.
	/// </summary>
	public enum ItemViewStyle
	{
		List,
		Grid
	}

	/// <summary>
	/// Direction of a list's items.
	/// </summary>
	public enum StorableDirection
	{
	}

	public delegate void ItemEventHandler(object sender, StorableBox.ItemEventArgs e);

	public delegate void ItemMouseEventHandler(object sender, StorableBox.ItemMouseEventArgs e);
}
