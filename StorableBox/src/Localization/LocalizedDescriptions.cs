using System.Resources;

namespace Localization
{
	/// <summary>
	/// Localized descriptions of the StorableBox members (LocalizedDescriptions.resx, embedded
	/// under the resource name Localization.ResourceStrings2).
	/// </summary>
	internal static class LocalizedDescriptions
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
					resourceManager = new ResourceManager("Localization.ResourceStrings2", typeof(LocalizedDescriptions).Assembly);
				return resourceManager;
			}
		}
	}
}
