/*
 * Maps one row's ID to its SkillEffect string, held in a value-type struct.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;
public struct Equipskilleffect
{
    public int skillId;
    public string skillEffect;
    public Equipskilleffect(ReadCsvTools data, int col)
    {
        skillId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        skillEffect = data.GetDataByRowAndName(col, "SkillEffect");
    }
}
