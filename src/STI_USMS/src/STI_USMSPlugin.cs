/*
 * Runs as a BepInEx plugin. When Unity calls Awake, it stores the plugin's logger in a static
 * field. It then applies this assembly's Harmony patches, preloads Sodalite assets from a folder
 * beside the DLL, and registers the DLL's folder with OtherLoader.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;
using Sodalite.Api;
using OtherLoader;

namespace TalsaRa.STI_USMS;

[BepInPlugin(PluginInfo.PluginGuid, PluginInfo.PluginName, PluginInfo.PluginVersion)]
public partial class STI_USMSPlugin : BaseUnityPlugin
{
	private static readonly string BasePath;
	internal new static ManualLogSource Logger;

    static STI_USMSPlugin()
	{
		// Resolved once in the static constructor, so the path is set before LoadAssets combines
		// it with the asset folder name.
		BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
	}
	
	private void Awake()
	{
		Logger = base.Logger;
		LoadAssets();
	}

	private void LoadAssets()
    {
        /*Patch all harmony assemblies*/
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), PluginInfo.PluginGuid);
        /*Preload all sodalite assets if there are any*/
        GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_sti_usms"));
        /*Register PluginGuid with OtherLoader*/
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, PluginInfo.PluginGuid, "", "", "sti_usms", "");
    }
}

internal static class PluginInfo { internal const string PluginGuid = "TalsaRa.STI_USMS", PluginName = "STI_USMS", PluginVersion = "1.0.0"; }
