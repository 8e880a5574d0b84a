// Stand-ins for BepInEx, HarmonyX, Sodalite and OtherLoader: only what STI_USMSPlugin calls.
using System;

namespace BepInEx
{
	/// <summary>
	/// Discards guid, name and version after construction, so the attribute carries no readable
	/// metadata.
	/// </summary>
	public class BepInPlugin(string guid, string name, string version) : Attribute { }
	/// <summary>
	/// Each derived plugin gets its own logger from this field initializer.
	/// </summary>
	public class BaseUnityPlugin { protected Logging.ManualLogSource Logger = new(); }
}

namespace BepInEx.Logging
{
	public class ManualLogSource { }
}

namespace HarmonyLib
{
	/// <summary>
	/// Applies no patches, and the assembly and id are ignored.
	/// </summary>
	public static class Harmony { public static void CreateAndPatchAll(System.Reflection.Assembly assembly, string id) { } }
}

namespace Sodalite.Api
{
	public static class GameAPI { public static void PreloadAllAssets(string path) => Console.WriteLine($"Preloaded {path}"); }
}

namespace OtherLoader
{
	public static class OtherLoader
	{
		/// <summary>
		/// Only guid, any and folder reach the console line, while deps, first and last are
		/// ignored.
		/// </summary>
		public static void RegisterDirectLoad(string folder, string guid, string deps, string first, string any, string last) => Console.WriteLine($"{guid} loads {any} from {folder}");
	}
}
