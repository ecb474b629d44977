using System;

namespace TokenResolver
{
	/// <summary>
	/// Hidden type lookup: it reveals nothing and gives an empty handle (no type).
	/// </summary>
	internal static class TokenResolver
	{
		internal static RuntimeTypeHandle ResolveTypeHandle(int token) => default(RuntimeTypeHandle);
	}
}
