// Stand-in for Boo's runtime (Boo.Lang.Runtime) and UnityScript's namespace, written for this project:
// the one helper the scripts call, and the namespace two of them import.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>String concatenation, as the scripts use it.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

namespace UnityScript.Lang
{
	/// <summary>The scripts import this namespace and use nothing from it.</summary>
	internal static class Imported
	{
	}
}
