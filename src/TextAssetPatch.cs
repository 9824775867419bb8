using HarmonyLib;
using System;
using UnityEngine;

namespace BelarusianTranslation
{
    // Intercepting all TextAsset.text reads in the process. When the engine reads
    // SerializedTermsData, we replace its result with our Belarusian JSON.
    // Thus, the engine deserializes itself in Belarusian from the beginning,
    // populating all its internal dictionaries on its own, and no translation
    // code of the engine is modified or bypassed.
    [HarmonyPatch(typeof(TextAsset), nameof(TextAsset.text), MethodType.Getter)]
    public static class TextAssetPatch
    {
        [HarmonyPostfix]
        public static void Postfix(TextAsset __instance, ref string __result)
        {
            // Cheap length check first so short assets skip the prefix comparison; null results
            // pass through unchanged.
            if (__result == null || __result.Length <= 20) return;
            // The asset starts with {"CURRENT_LANGUAGE":"en" — we check the prefix.
            if (!__result.StartsWith("{\"CURRENT_LANGUAGE\"", StringComparison.Ordinal)) return;

            // Without a loaded file the original table is returned as is.
            if (Plugin.TranslationJson == null) return;

            Plugin.Logger.LogInfo($"Intercepted SerializedTermsData (asset name: '{__instance.name}'). Replacing with translation.");
            // Every matching read gets the same full string, so repeated reads stay consistent.
            __result = Plugin.TranslationJson;
        }
    }
}
