/*
 * Turns one row of the VIP table into eight integers read from columns 0 to 7 in order, starting
 * with the VIP level and its point value. Every cell goes through int.Parse, so a blank cell
 * throws.
 */
using UnityEngine;
using EngineX.Utility;

//脚本数据结构
public class VIPtable
{
    public int VIPlvl;
    public int VIPpoint;
    public int PotionNum;
    public int SilverAward;
    public int GearAwardID;
    public int LotusNum;
    public int FreeInstanceNum;
    public int FreeArenaNum;

    public VIPtable(ReadCsvTools data, int col)
    {
        VIPlvl          = int.Parse(data.GetDataByRowAndCol(col, 0));
        VIPpoint        = int.Parse(data.GetDataByRowAndCol(col, 1));
        PotionNum       = int.Parse(data.GetDataByRowAndCol(col, 2));
        SilverAward     = int.Parse(data.GetDataByRowAndCol(col, 3));
        GearAwardID     = int.Parse(data.GetDataByRowAndCol(col, 4));
        LotusNum        = int.Parse(data.GetDataByRowAndCol(col, 5));
        FreeInstanceNum = int.Parse(data.GetDataByRowAndCol(col, 6));
        FreeArenaNum    = int.Parse(data.GetDataByRowAndCol(col, 7));
    }
}
