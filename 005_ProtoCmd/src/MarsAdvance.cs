/*
 * Holds advancement stats for a refined Mars ship. The constructor reads the ID and seven combat
 * stat columns from one CSV row and parses each with int.Parse, so any empty or non-numeric cell
 * throws and no partly filled object is returned.
 */
using EngineX;
using UnityEngine;

/// <summary>
/// 被炼化的火星飞船进阶基础属性
/// </summary>
public class MarsAdvance
{

	#region 导表变量
	public int iMId;
	public int iHp;
	public int iAttack;
	public int iDefense;
	public int iCrit;
	public int iDodge;
	public int iLuck;
	public int iPierce;
	#endregion

	#region 构造函数

	public MarsAdvance (EngineX.Utility.ReadCsvTools data, int col)
	{
		iMId = int.Parse (data.GetDataByRowAndName (col, "ID"));
		iHp = int.Parse (data.GetDataByRowAndName (col, "Hp"));
		iAttack = int.Parse (data.GetDataByRowAndName (col, "Attack"));
		iDefense = int.Parse (data.GetDataByRowAndName (col, "Defense"));
		iCrit = int.Parse (data.GetDataByRowAndName (col, "Crit"));
		iDodge = int.Parse (data.GetDataByRowAndName (col, "Dodge"));
		iLuck = int.Parse (data.GetDataByRowAndName (col, "Luck"));
		iPierce = int.Parse (data.GetDataByRowAndName (col, "Pierce"));
	}

	#endregion
}
