using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out the game's assets. The data tables are text assets below the Resources folder:
/// a CSV table as "Csv/&lt;name&gt;", a dungeon JSON table as "Json/&lt;name&gt;". A table that is not
/// there gives null, which ReadCsvTools reads as a table without rows. The asset bundles are read
/// below the streaming assets folder (InitAssetBundlePath), in coroutines of the object that set it;
/// a load that is over waits for Run, called each frame, to hand it to its callback. A bundle is
/// "&lt;path&gt;.assetbundle" there and is loaded once per type and path; one that is not there is
/// over too, but as no asset (null) and with no callback.
/// </summary>
public class AssetMgr
{
    private const string CSV_PATH = "Csv/";

    private const string FB_JSON_PATH = "Json/";

    private static AssetMgr m_instance;

    private MonoBehaviour m_owner;

    private string m_strAssetBundlePath;

    private readonly Queue<Action> m_loadOver = new Queue<Action>();

    private const string ASSETBUNDLE_EXT = ".assetbundle";

    /// <summary>A bundle asked for: how far its load is, the asset once it is there, who waits for it.</summary>
    private class AssetLoad
    {
        public AssetStatus m_status = AssetStatus.NotReady;
        public AssetData m_data;
        public List<Action<AssetData>> m_callbacks = new List<Action<AssetData>>();
    }

    private readonly Dictionary<string, AssetLoad> m_dicAssetLoad = new Dictionary<string, AssetLoad>();

    public static AssetMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new AssetMgr();
            }
            return m_instance;
        }
    }

    private AssetMgr()
    {
    }

    public void InitAssetBundlePath(MonoBehaviour owner)
    {
        m_owner = owner;
        m_strAssetBundlePath = Application.streamingAssetsPath;
    }

    public void Run()
    {
        while (m_loadOver.Count > 0)
        {
            m_loadOver.Dequeue()();
        }
    }

    /// <summary>The text of the CSV table named name, or null when there is none.</summary>
    public string GetCsvData(string name)
    {
        return GetText(CSV_PATH + name);
    }

    /// <summary>The text of the JSON form of the dungeon table named name, or null when there is none.</summary>
    public string GetFbJsonData(string name)
    {
        return GetText(FB_JSON_PATH + name);
    }

    private string GetText(string path)
    {
        TextAsset asset = Resources.Load(path) as TextAsset;
        return asset == null ? null : asset.text;
    }

    /// <summary>
    /// Starts the load of the bundle of path, unless it was asked for before; callback gets the asset
    /// at the Run after it is loaded (at once at the next Run when it is already there).
    /// </summary>
    public void GetAssetData(AssetType type, string path, Action<AssetData> callback)
    {
        AssetLoad load;
        if (!m_dicAssetLoad.TryGetValue(AssetKey(type, path), out load))
        {
            load = new AssetLoad();
            m_dicAssetLoad.Add(AssetKey(type, path), load);
        }
        if (callback != null)
        {
            load.m_callbacks.Add(callback);
        }
        if (load.m_status == AssetStatus.CanUse)
        {
            HandOver(load);
        }
        else if (load.m_status == AssetStatus.NotReady)
        {
            load.m_status = AssetStatus.Downloading;
            if (m_owner != null)
            {
                m_owner.StartCoroutine(LoadBundle(load, path));
            }
            else
            {
                FinishLoad(load, path);
            }
        }
    }

    /// <summary>Whether the load of the bundle of path is over (also when the bundle was not there).</summary>
    public bool CheckAssetDataCanUse(AssetType type, string path)
    {
        AssetLoad load;
        return m_dicAssetLoad.TryGetValue(AssetKey(type, path), out load) && load.m_status == AssetStatus.CanUse;
    }

    /// <summary>The asset of a load that is over, or null when it is not over or the bundle was not there.</summary>
    public AssetData GetLoadOverAssetData(AssetType type, string path)
    {
        AssetLoad load;
        if (!m_dicAssetLoad.TryGetValue(AssetKey(type, path), out load) || load.m_status != AssetStatus.CanUse)
        {
            return null;
        }
        return load.m_data;
    }

    private static string AssetKey(AssetType type, string path)
    {
        return type + ":" + path;
    }

    private IEnumerator LoadBundle(AssetLoad load, string path)
    {
        yield return null;
        FinishLoad(load, path);
    }

    private void FinishLoad(AssetLoad load, string path)
    {
        string file = System.IO.Path.Combine(m_strAssetBundlePath ?? Application.streamingAssetsPath, path + ASSETBUNDLE_EXT);
        AssetBundle bundle = AssetBundle.LoadFromFile(file);
        load.m_status = AssetStatus.CanUse;
        if (bundle == null)
        {
            Debug.LogError("asset bundle missing: " + file);
        }
        else
        {
            load.m_data = new AssetData();
            load.m_data.m_strAssetPath = path;
            load.m_data.m_bundleLoadedAsset = bundle;
        }
        HandOver(load);
    }

    /// <summary>The waiting callbacks get the asset at the next Run; with no asset they are dropped.</summary>
    private void HandOver(AssetLoad load)
    {
        if (load.m_data == null)
        {
            load.m_callbacks.Clear();
            return;
        }
        foreach (Action<AssetData> callback in load.m_callbacks)
        {
            Action<AssetData> call = callback;
            m_loadOver.Enqueue(() => call(load.m_data));
        }
        load.m_callbacks.Clear();
    }
}
