/*
 * Derives the maximum level of each soul quality from the level-exp table. SoulLevel is fed one
 * row at a time and remembers the previous row's exp per colour; SoulLevelExp just holds one row's
 * values.
 */
using UnityEngine;
using EngineX.Utility;
public class SoulLevel
{
    /// <summary>
    /// Only indices 1 to 5 are written (green 1, blue 2, violet 3, orange 4, red 5); index 0 stays
    /// 0.
    /// </summary>
    public int[] SoulMaxLevel = new int[6] { 0, 0, 0, 0, 0, 0 };

    /// <summary>
    /// Starting at -1 means a first row that already has 0 exp still counts as the transition.
    /// </summary>
    public int LastOrangeExp = -1;
    public int LastVioletExp = -1;
    public int LastBlueExp = -1;
    public int LastGreenExp = -1;
    public int LastRenExp = -1;

    /// <summary>
    /// Records the ID of a row where a colour's exp drops to 0 after a non-zero row, so results
    /// depend on being called once per row in table order. Example: orange exp 100 at ID 1, 200 at
    /// ID 2 and 0 at ID 3 sets SoulMaxLevel[4] to 3. A later non-zero-then-zero run overwrites it.
    /// </summary>
    public void SetupSoulLevel(ReadCsvTools data,int nRow)
    {
        int OrangeExp = int.Parse(data.GetDataByRowAndName(nRow, "OrangeExp"));
        int VioletExp = int.Parse(data.GetDataByRowAndName(nRow, "VioletExp"));
        int BlueExp = int.Parse(data.GetDataByRowAndName(nRow, "BlueExp"));
        int GreenExp = int.Parse(data.GetDataByRowAndName(nRow, "GreenExp"));
        int RenExp = int.Parse(data.GetDataByRowAndName(nRow, "RedExp"));

        int ID = int.Parse(data.GetDataByRowAndName(nRow, "ID"));

        if (OrangeExp == 0 && LastOrangeExp != 0)
        {
            SoulMaxLevel[4] = ID;
        }
        LastOrangeExp = OrangeExp;
        if (VioletExp == 0 && LastVioletExp != 0)
        {
            SoulMaxLevel[3] = ID;
        }
        LastVioletExp = VioletExp;
        if (BlueExp == 0 && LastBlueExp != 0)
        {
            SoulMaxLevel[2] = ID;
        }
        LastBlueExp = BlueExp;
        if (GreenExp == 0 && LastGreenExp != 0)
        {
            SoulMaxLevel[1] = ID;
        }
        LastGreenExp = GreenExp;
        if (RenExp == 0 && LastRenExp != 0)
        {
            SoulMaxLevel[5] = ID;
        }
        LastRenExp = RenExp;
    }
}
public class SoulLevelExp
{
    public int m_nId;
    public int OrangeExp;
    public int VioletExp;
    public int BlueExp;
    public int GreenExp;
    public int RedExp;
    public SoulLevelExp(ReadCsvTools data, int nRow)
    {
        m_nId = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        OrangeExp = int.Parse(data.GetDataByRowAndName(nRow, "OrangeExp"));
        VioletExp = int.Parse(data.GetDataByRowAndName(nRow, "VioletExp"));
        BlueExp = int.Parse(data.GetDataByRowAndName(nRow, "BlueExp"));
        GreenExp = int.Parse(data.GetDataByRowAndName(nRow, "GreenExp"));
        RedExp = int.Parse(data.GetDataByRowAndName(nRow, "RedExp"));

       
    }
}
