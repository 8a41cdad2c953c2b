// Stand-in for UnityEngine.Resources: there are no asset files; Load gives a plain asset (AudioClip, Sprite, ...) named by its path.
using System;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            var asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = path;
            return asset;
        }
    }
}
