// Stand-in for UnityEngine.LayerMask: layer names and numbers, from the project's layer table.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct LayerMask
    {
        /// <summary>
        /// The project's layers (ProjectSettings/TagManager), index = layer number: Unity's built-in
        /// ones, then from 8 the user layers that UnityGame.App.Layer names (the settings are lost).
        /// </summary>
        public static readonly string[] layerNames =
        {
            "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "",
            "Zone", "Gimmick", "Hidden", "vsDefault", "vsPlayer",
        };

        public static int NameToLayer(string layerName) => string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(layerNames, layerName);
    }
}
