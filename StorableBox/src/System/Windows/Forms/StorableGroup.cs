using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
	/// <summary>
	/// A group of items shown as one collapsible list of the StorableBox. Groups sort by the time
	/// they last changed.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(StorableGroupConverters.StorableGroupConverter))]
	public class StorableGroup : IComparable
	{
		private Image image;
		private string text;
		private bool expanded;
		private StorableItemCollection items;
		private object tag;
		private bool enabled;
		private bool visible;
		private bool selected;
		private DateTime modificationDate;

		public StorableGroup(Image image, string text, bool expanded, StorableItem[] items, object tag)
		{
			this.items = new StorableItemCollection();
			this.enabled = true;
			this.visible = true;
			this.image = image;
			this.text = text;
			this.expanded = expanded;
			this.tag = tag;
			if (items != null)
			{
				foreach (StorableItem item in items)
					this.items.Add(item);
			}
			this.modificationDate = DateTime.Now;
		}

		[DefaultValue(typeof(Image), "")]
		public Image Image
		{
			get { return this.image; }
			set { this.image = value; this.modificationDate = DateTime.Now; }
		}

		[DefaultValue("")]
		public string Text
		{
			get { return this.text; }
			set { this.text = value; this.modificationDate = DateTime.Now; }
		}

		/// <summary>
		/// Expanded and IsExpanded are one state.
		/// </summary>
		[DefaultValue(false)]
		public bool Expanded
		{
			get { return this.expanded; }
			set
			{
				if (this.expanded == value)
					return;
				this.expanded = value;
				this.modificationDate = DateTime.Now;
			}
		}

		[Browsable(false)]
		public bool IsExpanded
		{
			get { return this.Expanded; }
			set { this.Expanded = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StorableItemCollection Items
		{
			get { return this.items; }
		}

		[DefaultValue(""), TypeConverter(typeof(StringConverter))]
		public object Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}

		[DefaultValue(true)]
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		[DefaultValue(true)]
		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}

		[Browsable(false)]
		public bool IsSelected
		{
			get { return this.selected; }
			set { this.selected = value; }
		}

		[Browsable(false)]
		public DateTime ModificationDate
		{
			get { return this.modificationDate; }
		}

		public int CompareTo(object obj)
		{
			StorableGroup other = obj as StorableGroup;
			if (other == null)
				return 1;
			return this.modificationDate.CompareTo(other.modificationDate);
		}
	}

	/// <summary>
	/// The items of a StorableGroup.
	/// </summary>
	[Serializable]
	public class StorableItemCollection : CollectionBase
	{
		public void Add(StorableItem item)
		{
			if (item == null)
				return;
			this.List.Add(item);
		}

		public bool Contains(StorableItem item)
		{
			return this.List.Contains(item);
		}

		public int IndexOf(StorableItem item)
		{
			return this.List.IndexOf(item);
		}

		public StorableItem[] ToArray()
		{
			StorableItem[] result = new StorableItem[this.Count];
			this.List.CopyTo(result, 0);
			return result;
		}
	}
}
