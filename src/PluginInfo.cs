/*
 * Identity constants; the GUID also names the Harmony instance that applies the patches.
 */
namespace BelarusianTranslation
{
    internal static class PluginInfo
    {
        public const string PLUGIN_GUID = "com.yourname.peak.belarusian";
        public const string PLUGIN_NAME = "Belarusian Translation";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
