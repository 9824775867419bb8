/*
 * Reads a translation file beside the plugin assembly at startup, keeps its text in a shared
 * static field, then applies every Harmony patch in the assembly. Patches read that field and the
 * shared logger.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;

namespace BelarusianTranslation
{
    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        internal static ManualLogSource Logger;
        /// <summary>
        /// Stays null when the file is missing, so readers must check for null.
        /// </summary>
        internal static string TranslationJson;

        private readonly Harmony harmony = new Harmony(PluginInfo.PLUGIN_GUID);

        private void Awake()
        {
            Logger = base.Logger;

            // Loading the JSON we need to replace with, which is next to the DLL.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string jsonPath = Path.Combine(dir, "translation.json");
            if (File.Exists(jsonPath))
            {
                TranslationJson = File.ReadAllText(jsonPath, System.Text.Encoding.UTF8);
                Logger.LogInfo($"translation.json loaded ({TranslationJson.Length} chars).");
            }
            else
            {
                Logger.LogError($"translation.json NOT FOUND at: {jsonPath}");
            }

            // Done after loading so patched code finds the text on its first call.
            harmony.PatchAll();
            Logger.LogInfo("Belarusian Translation plugin loaded. Patches applied.");
        }
    }
}
