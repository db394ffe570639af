// Stand-in for Boo's runtime: only the operator that menuJ calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, int right) => left + right;
	}
}
