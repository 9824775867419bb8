using System;
using System.IO;
using System.Reflection;
using BelarusianTranslation;
using UnityEngine;
using Xunit;

public class PluginTests
{
    private const string Terms = "{\"CURRENT_LANGUAGE\":\"en\",\"MENU\":\"Play\"}";
    private static readonly string JsonPath = Path.Combine(AppContext.BaseDirectory, "translation.json");

    // As the example does: the loader creates the plug-in and the engine calls its Awake.
    private static void Load()
    {
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
    }

    [Fact]
    public void LoadedPluginReplacesTermsTable()
    {
        Load();
        Assert.Equal(File.ReadAllText(JsonPath), new TextAsset(Terms) { name = "I2Languages" }.text);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("{\"CURRENT_LANGUAGE\"}")]
    [InlineData("{\"MENU\":\"Play\",\"CURRENT_LANGUAGE\":\"en\"}")]
    public void OtherTextPassesUnchanged(string text)
    {
        Load();
        Assert.Equal(text, new TextAsset(text).text);
    }

    [Fact]
    public void MissingFileKeepsTermsText()
    {
        File.Move(JsonPath, JsonPath + ".off");
        try
        {
            // The game loads the plug-in once, into a process that holds no translation yet.
            typeof(Plugin).GetField("TranslationJson", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Load();
            Assert.Equal(Terms, new TextAsset(Terms).text);
        }
        finally
        {
            File.Move(JsonPath + ".off", JsonPath);
        }
    }
}
