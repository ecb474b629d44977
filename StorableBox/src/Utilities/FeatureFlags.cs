using System;

namespace Utilities
{
	/// <summary>
	/// Feature switches checked by the controls. In normal use feature 300 is on; 0, 204, 208, 212
	/// and 216 are off.
	/// </summary>
	internal static class FeatureFlags
	{
		private static readonly int[] enabledFeatures = { 300 };

		internal static bool IsEnabled(int feature) => Array.IndexOf(enabledFeatures, feature) >= 0;

		internal static bool IsActive(int feature) => IsEnabled(feature);

		/// <summary>
		/// Hidden-string lookup: it reveals nothing and gives an empty string.
		/// </summary>
		internal static string GetText(int id) => string.Empty;
	}
}
