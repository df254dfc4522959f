/*
 * Holds data types for a world map area layout, including level icons and arrows with positions. A
 * loader reads these layouts as JSON text assets through Resources and deserializes them with
 * JsonFx. Load and LoadSprite turn a file name into a path under JsonData/WorldMap or
 * JsonData/SpriteSoul by dropping everything from the first dot. Save writes a serialized area to
 * an absolute file path.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO; 
  
/// <summary>
/// 地图区域关卡信息
/// </summary>
public class LevelIconData
{
    public int id;
    public float x;
    public float y;
    public string sprite;
    /// <summary>
    /// Fixed depth for level icons; arrows use -10.
    /// </summary>
    public readonly float z = -50;
}

/// <summary>
/// 地图区域关卡箭头
/// </summary>
public class LevelArrowData
{
    public string sprite;  
    public float angle;
    public float length;
    public float x;
    public float y;
    public float scale;
    public readonly float z = -10;
}
  
/// <summary>
/// 地图区域
/// </summary>
public class AreaLevel
{
    public int id;
    public string texture;
    public int type;
    public List<LevelIconData> IconList = new List<LevelIconData>();
    public List<LevelArrowData> ArrowList = new List<LevelArrowData>();
} 
  
public class WMLoader
{
    /// <summary>
    /// Absolute folders under the project's data path with backslash separators; by contrast,
    /// ResourcePath and ResourceSpriteSoulPath are Resources-relative and carry no extension.
    /// </summary>
    public static readonly string Path = Application.dataPath + "\\Resources\\JsonData\\WorldMap\\"; 

    public static readonly string SpriteSoul = Application.dataPath + "\\Resources\\JsonData\\SpriteSoul\\";

    public static readonly string TexturePath = Application.dataPath + "\\Resources\\Textures\\Map\\";

    public static readonly string TextureShouPath = Application.dataPath + "\\Resources\\Textures\\Shou\\"; 

    public static readonly string ResourcePath = "JsonData/WorldMap/";

    public static readonly string ResourceSpriteSoulPath = "JsonData/SpriteSoul/"; 

    public static UIAtlas GetUIAtlas(string name)
    {
        return IconMgr.GetInstance().LoadAtlasByName(name);
    }

    public static AreaLevel Load(FileInfo info)
    {
        string file = string.Empty;

        // The folder is chosen by whether the full path contains SpriteSoul; for example,
        // Area1.json elsewhere becomes JsonData/WorldMap/Area1.
        if (info.FullName.Contains("SpriteSoul"))
        {
            file = ResourceSpriteSoulPath + info.Name.Split('.')[0];
        }
        else
        {
            file = ResourcePath + info.Name.Split('.')[0];
        }

        // Any exception, including one from a missing asset when its text is read, is swallowed
        // and the method returns null.
        try
        {
            string text = ((TextAsset)Resources.Load(file)).text;
            return JsonFx.Json.JsonReader.Deserialize<AreaLevel>(text);
        }
        catch (System.Exception)
        {

        }

        return null; 
    }

    public static AreaLevel Load(string file)
    {
        // Unlike the FileInfo overload, this always uses the WorldMap folder; LoadSprite is the
        // SpriteSoul counterpart.
        file = ResourcePath + file.Split('.')[0];
        try
        {
            string text = ((TextAsset)Resources.Load(file)).text;
            return JsonFx.Json.JsonReader.Deserialize<AreaLevel>(text);
        }
        catch (System.Exception)
        {
        }

        return null;
    }

    public static AreaLevel LoadSprite(string file)
    {
        file = ResourceSpriteSoulPath + file.Split('.')[0];
        try
        {
            string text = ((TextAsset)Resources.Load(file)).text;
            return JsonFx.Json.JsonReader.Deserialize<AreaLevel>(text);
        }
        catch (System.Exception)
        {

        }

        return null;
    }

    /// <summary>
    /// File.WriteAllText replaces any existing file at fileFull.
    /// </summary>
    public static void Save(string fileFull, AreaLevel areaData)
    { 
        string text = JsonFx.Json.JsonWriter.Serialize(areaData);
        File.WriteAllText(fileFull, text);
    }
}
