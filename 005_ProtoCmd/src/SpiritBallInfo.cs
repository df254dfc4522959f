/*
 * Reads one ball entry by header name: its id, an attribute type code with an integer value, and a
 * position number, all parsed with int.Parse.
 */
using EngineX.Utility;
using UnityEngine;

public class SpiritBallInfo
{
    public int iBallId;
    public int iAttrType;
    public int iAttrValue;
    public int iPos;

    public SpiritBallInfo(ReadCsvTools data, int col)
    {
        iBallId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        iAttrType = int.Parse(data.GetDataByRowAndName(col, "AttributeType"));
        iAttrValue = int.Parse(data.GetDataByRowAndName(col, "AttributeValue"));
        iPos = int.Parse(data.GetDataByRowAndName(col, "Position"));
    }
}
