// Plays the hosts' part: the loader creates the plug-in and the engine calls its Awake, then each
// file given is read as a TextAsset and its text printed.
using System;
using System.IO;
using System.Reflection;
using BelarusianTranslation;
using UnityEngine;

var plugin = new Plugin();
typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
foreach (string path in args)
{
    var asset = new TextAsset(File.ReadAllText(path, System.Text.Encoding.UTF8)) { name = Path.GetFileNameWithoutExtension(path) };
    Console.WriteLine(asset.text);
}
