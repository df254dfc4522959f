/*
 * Loads one sprite row by header name: six growth values from Param0 to Param5, four icon names, a
 * model resource path, a type string and a scale. GetResourceName then derives the resource name
 * for an evolve stage by appending a letter suffix to the base path.
 */
using UnityEngine;
using EngineX.Utility;

public class SpriteInfo
{
    public int id;
    public string name;

    public int liliangGrowth;
    public int minjieGrowth;
    public int ziliGrowth;
    public int tizhiGrowth;
    public int baojiGrowth;
    public int duosanGrowth;

    public string levelAIcon; // level 1
    public string levelBIcon; // level 2
    public string levelCIcon; // level 3
    public string levelDIcon; // level 4

    public string strResourceName;
    public string spiritType;
    public float scale;

    public SpriteInfo(ReadCsvTools data, int col)
    {
        id                  = int.Parse(data.GetDataByRowAndName(col, "ID"));
        name                = data.GetDataByRowAndName(col, "Name");

        // The growth fields take Param0 to Param5 in order, so the field a value lands in is set
        // by its parameter number.
        liliangGrowth       = int.Parse(data.GetDataByRowAndName(col, "Param0"));
        minjieGrowth        = int.Parse(data.GetDataByRowAndName(col, "Param1"));
        ziliGrowth          = int.Parse(data.GetDataByRowAndName(col, "Param2"));
        tizhiGrowth         = int.Parse(data.GetDataByRowAndName(col, "Param3"));
        baojiGrowth         = int.Parse(data.GetDataByRowAndName(col, "Param4"));
        duosanGrowth        = int.Parse(data.GetDataByRowAndName(col, "Param5"));

        levelAIcon          = data.GetDataByRowAndName(col, "Icon1");
        levelBIcon          = data.GetDataByRowAndName(col, "Icon2");
        levelCIcon          = data.GetDataByRowAndName(col, "Icon3");
        levelDIcon          = data.GetDataByRowAndName(col, "Icon4");

        strResourceName     = data.GetDataByRowAndName(col, "Path");
        spiritType          = data.GetDataByRowAndName(col, "Type");
        scale               = float.Parse(data.GetDataByRowAndName(col, "Scale"));
    }

    /// <summary>
    /// Stage 0 returns the base name unchanged. Stages 1, 2 and 3 append A, B and C, and any stage
    /// of 4 or more appends D, so a path "Pet" gives "PetB" at stage 2 and "PetD" at stage 7.
    /// </summary>
    public string GetResourceName(uint evolveState)
    {
        string resourceName = strResourceName;
        if (evolveState == 1)
        {
            resourceName += "A";
        }
        if (evolveState == 2)
        {
            resourceName += "B";
        }
        if (evolveState == 3)
        {
            resourceName += "C";
        }
        if (evolveState >= 4)
        {
            resourceName += "D";
        }
        return resourceName;
    }
}
