using System.Resources;

namespace ResourceStrings
{
	/// <summary>
	/// Default descriptions of the StorableBox members (LocalizedText.resx).
	/// </summary>
	internal static class LocalizedText
	{
		private static ResourceManager stringManager;

		internal static ResourceManager StringManager
		{
			get
			{
				if (stringManager == null)
					stringManager = new ResourceManager("ResourceStrings.LocalizedText", typeof(LocalizedText).Assembly);
				return stringManager;
			}
		}
	}
}
