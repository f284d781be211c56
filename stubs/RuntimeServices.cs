// Stand-in for UnityScript's runtime (Boo.Lang.Runtime): the helper that the converted scripts call.

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, object right) => left + right;
	}
}
