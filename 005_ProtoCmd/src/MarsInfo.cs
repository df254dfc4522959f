/*
 * Holds one level row of refined Mars ship data. The constructor reads one CSV row by column name,
 * parses the numeric columns with int.Parse, and keeps the stage name and the two item cost
 * columns as raw strings. Costs come in pairs, one coin and one item value each for the click and
 * level columns.
 */
using EngineX;
using UnityEngine;

/// <summary>
/// 被炼化的火星飞船基础属性
/// </summary>
public class MarsInfo
{

	#region 导表变量
	public int iLev;
	public string strQua;
	public int iQua;
	public int iTitleLv;

	public int iWeightClick;
	public int iWeightLevel;
	public int iHp;
	public int iAttack;
	public int iDefense;
	public int iCrit;
	public int iDodge;
	public int iLuck;
	public int iPierce;
	public int iClickCostCoin;
	public int iLvUpCostCoin;

	public string strItemClickCost;
	public string strItemLvUpCost;
	#endregion

	#region 构造函数

	public MarsInfo (EngineX.Utility.ReadCsvTools data, int col)
	{
		// The level key comes from the "ID" column, iTitleLv from the separate "Level" column, and
		// iQua from "Rank".
		iLev = int.Parse (data.GetDataByRowAndName (col, "ID"));
		strQua = data.GetDataByRowAndName (col, "Stage");
		iWeightClick = int.Parse (data.GetDataByRowAndName (col, "WeightClick"));
		iWeightLevel = int.Parse (data.GetDataByRowAndName (col, "WeightLevel"));
		iQua = int.Parse (data.GetDataByRowAndName (col, "Rank"));
		iTitleLv = int.Parse (data.GetDataByRowAndName (col, "Level"));
		iHp = int.Parse (data.GetDataByRowAndName (col, "Hp"));
		iAttack = int.Parse (data.GetDataByRowAndName (col, "Attack"));
		iDefense = int.Parse (data.GetDataByRowAndName (col, "Defense"));
		iCrit = int.Parse (data.GetDataByRowAndName (col, "Crit"));
		iDodge = int.Parse (data.GetDataByRowAndName (col, "Dodge"));
		iLuck = int.Parse (data.GetDataByRowAndName (col, "Luck"));
		iPierce = int.Parse (data.GetDataByRowAndName (col, "Pierce"));
		iClickCostCoin = int.Parse (data.GetDataByRowAndName (col, "RepClick"));
		iLvUpCostCoin = int.Parse (data.GetDataByRowAndName (col, "RepLevel"));
		// These two cost cells are stored unparsed, so unlike the numeric columns they cannot make
		// the constructor throw.
		strItemClickCost = data.GetDataByRowAndName (col, "ItemClick1");
		strItemLvUpCost = data.GetDataByRowAndName (col, "ItemLevel1");

       }

	#endregion
}
