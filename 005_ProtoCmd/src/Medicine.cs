/*
 * Maps one row of a medicine table into a Medicine object with recovery, cooldown and buff
 * settings. Columns 0 to 11 are read by position in a fixed order, while PhysicalPer is found by
 * header name. Inserting a column before position 11 would therefore shift every positional field
 * but not PhysicalPer. Every field except Name goes through int.Parse, so a blank or non-integer
 * cell throws.
 */
using UnityEngine;
using EngineX.Utility;

public class Medicine
{
    public int BaseId;
    public string Name;
    public int ResumeInterTime;
    public int ResumeTimes;
    public int Weight;
    public int Coldtype;
    public int ColdTime;
    public int Hp;
    public int HpPer;
    public int Angry;
    public int AngryPer;
    public int BuffId;
    public int PhysicalPer;

    public Medicine(ReadCsvTools data, int col)
    {
        BaseId          = int.Parse(data.GetDataByRowAndCol(col, 0));
        Name            = data.GetDataByRowAndCol(col, 1);
        ResumeInterTime = int.Parse(data.GetDataByRowAndCol(col, 2));
        ResumeTimes     = int.Parse(data.GetDataByRowAndCol(col, 3));
        Weight          = int.Parse(data.GetDataByRowAndCol(col, 4));
        Coldtype        = int.Parse(data.GetDataByRowAndCol(col, 5));
        ColdTime        = int.Parse(data.GetDataByRowAndCol(col, 6));
        Hp              = int.Parse(data.GetDataByRowAndCol(col, 7));
        HpPer           = int.Parse(data.GetDataByRowAndCol(col, 8));
        Angry           = int.Parse(data.GetDataByRowAndCol(col, 9));
        AngryPer        = int.Parse(data.GetDataByRowAndCol(col, 10));
        BuffId          = int.Parse(data.GetDataByRowAndCol(col, 11));
        PhysicalPer     = int.Parse(data.GetDataByRowAndName(col, "PhysicalPer"));
    }
}
