using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads assets from Resources by path. CreateAsset instantiates a prefab and hands back its
/// component T.
/// </summary>
public class AssetManager
{
    public static AssetManager Create()
    {
        return new AssetManager();
    }

    public T CreateAsset<T>(string _path) where T : Object
    {
        return Object.Instantiate(Resources.Load<T>(_path));
    }

    public T GetAsset<T>(string _path) where T : Object
    {
        return Resources.Load<T>(_path);
    }

    /// <summary>
    /// Every asset of type T in the folder, sorted by name, so index i is the i-th numbered clip.
    /// </summary>
    public T[] GetAssets<T>(string _folder) where T : Object
    {
        T[] l_Assets = Resources.LoadAll<T>(_folder);
        Array.Sort(l_Assets, (a, b) => string.CompareOrdinal(a.name, b.name));
        return l_Assets;
    }
}
