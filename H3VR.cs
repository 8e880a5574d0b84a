#:project src/STI_USMS
// Stands in for H3VR: BepInEx adds the plugin, and Unity calls its Awake.
using System.Reflection;
using TalsaRa.STI_USMS;

// Awake is non-public, so reflection finds it; if it is renamed or removed, Invoke throws.
typeof(STI_USMSPlugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new STI_USMSPlugin(), null);
