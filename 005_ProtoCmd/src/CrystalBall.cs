/*
 * Reads one crystal ball row by column name. The EffectNum cell fills effectValue, and the Effect
 * cell is kept as text in effectString.
 */
using UnityEngine;
using EngineX.Utility;

public class CrystalBall
{
    public int id;
    public int effectType;
    public int effectValue;
    public string effectString;
    public CrystalBall(ReadCsvTools data, int col)
    {
        this.id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        this.effectType = int.Parse(data.GetDataByRowAndName(col, "EffectType"));
        this.effectValue = int.Parse(data.GetDataByRowAndName(col, "EffectNum"));
        this.effectString = data.GetDataByRowAndName(col, "Effect");
    }
}
