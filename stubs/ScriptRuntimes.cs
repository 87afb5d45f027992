// Stand-in for the two script runtimes' helpers that the scripts call (no registry serves them):
// string addition from the Boo runtime and parseInt from the UnityScript built-ins.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static string op_Addition(string left, object right) => left + right;
	}
}

namespace UnityScript.Lang {
	public static class UnityBuiltins {
		public static int parseInt(string value) => int.Parse(value);
	}
}
