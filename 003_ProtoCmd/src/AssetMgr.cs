using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out the game's assets. The data tables are text assets below the Resources folder:
/// a CSV table as "Csv/&lt;name&gt;", a dungeon JSON table as "Json/&lt;name&gt;". A table that is not
/// there gives null, which ReadCsvTools reads as a table without rows. The asset bundles are read
/// below the streaming assets folder (InitAssetBundlePath), in coroutines of the object that set it;
/// a load that is over waits for Run, called each frame, to hand it to its callback.
/// </summary>
public class AssetMgr
{
    private const string CSV_PATH = "Csv/";

    private const string FB_JSON_PATH = "Json/";

    private static AssetMgr m_instance;

    private MonoBehaviour m_owner;

    private string m_strAssetBundlePath;

    private readonly Queue<Action> m_loadOver = new Queue<Action>();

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
}
