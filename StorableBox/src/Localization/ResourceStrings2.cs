using System.Resources;

namespace Localization
{
	/// <summary>
	/// Localized descriptions of the StorableBox members (ResourceStrings2.resx).
	/// </summary>
	internal static class ResourceStrings2
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
					resourceManager = new ResourceManager("Localization.ResourceStrings2", typeof(ResourceStrings2).Assembly);
				return resourceManager;
			}
		}
	}
}
