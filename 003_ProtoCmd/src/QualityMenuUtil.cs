/*
 * Lazily created singleton holding LbHerosQuality records (id, quality, coin id and count). The
 * instance is built on the first GetSingleton call and its List starts empty.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX;
using EngineX.Utility;

public class LbHerosQuality
{
    public string Id;
    public QualityMenuEnum Quality;
    public int CoinId;
    public int CoinCnt;
}
public class LbHerosQualityData
{
    protected static LbHerosQualityData instance;
    public static LbHerosQualityData GetSingleton()
    {
        if (instance == null)
        {
            instance = new LbHerosQualityData();
        }
        return instance;
    }

    public List<LbHerosQuality> List = new List<LbHerosQuality>();


}
