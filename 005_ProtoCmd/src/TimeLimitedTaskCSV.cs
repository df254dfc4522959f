/*
 * Loads one time-limited task row from a CSV table and exposes its four reward slots as item id
 * and count pairs. The constructor parses every column with int.Parse and then copies the four id
 * and count fields into two parallel arrays, which GetItemList walks. GetTimeLimitTask looks up a
 * loaded task by id in DictMgr's table.
 */
using System.Collections.Generic;
using EngineX;
using UnityEngine;

public class TimeLimitedTaskCSV
{

	#region 导表变量	
	public int iID;
	public int iLevel;
	public int itype;
	public int iCondition;
	public int iTriggerNum;
	public int iIsReset;
	public int iTimeLimited;
	public int iItemID1;
	public int iNum1;
	public int iItemID2;
	public int iNum2;
	public int iItemID3;
	public int iNum3;
	public int iItemID4;
	public int iNum4;
	#endregion

	#region 构造函数

	/// <summary>
	/// Parallel arrays of length four, where index i holds the item id and count for slot i+1.
	/// </summary>
	private int[] itemIDArray;
	private int[] itemNumArray;

	public TimeLimitedTaskCSV (EngineX.Utility.ReadCsvTools data, int nRow)
	{	
		iID = int.Parse (data.GetDataByRowAndName (nRow, "ID"));
		iLevel = int.Parse (data.GetDataByRowAndName (nRow, "Level"));
		itype = int.Parse (data.GetDataByRowAndName (nRow, "Type"));
		iCondition = int.Parse (data.GetDataByRowAndName (nRow, "Condition"));
		iTriggerNum = int.Parse (data.GetDataByRowAndName (nRow, "TriggerNum"));
		iIsReset = int.Parse (data.GetDataByRowAndName (nRow, "IsReset"));
		iTimeLimited = int.Parse (data.GetDataByRowAndName (nRow, "TimeLimited"));
		iItemID1 = int.Parse (data.GetDataByRowAndName (nRow, "ItemID1"));
		iNum1 = int.Parse (data.GetDataByRowAndName (nRow, "Num1"));
		iItemID2 = int.Parse (data.GetDataByRowAndName (nRow, "ItemID2"));
		iNum2 = int.Parse (data.GetDataByRowAndName (nRow, "Num2"));
		iItemID3 = int.Parse (data.GetDataByRowAndName (nRow, "ItemID3"));
		iNum3 = int.Parse (data.GetDataByRowAndName (nRow, "Num3"));
        iItemID4 = int.Parse(data.GetDataByRowAndName(nRow, "ItemID4"));
		iNum4 = int.Parse (data.GetDataByRowAndName (nRow, "Num4"));
	
		// These arrays are built only after every parse has succeeded. Ints are copied by value,
		// so later changes to the public fields do not reach the arrays.
		itemIDArray = new int[]{ iItemID1, iItemID2, iItemID3, iItemID4 };
		itemNumArray = new int[]{ iNum1, iNum2, iNum3, iNum4 };

	}

	/// <summary>
	/// Builds a new list of four pairs in slot order on each call and keeps every slot.
	/// </summary>
	public List<Tuple<int,int>> GetItemList(){
		List<Tuple<int,int>> list = new List<Tuple<int, int>> ();
		Tuple<int,int> tup = null;
		for (int i = 0; i < itemIDArray.Length; i++){
			tup = new Tuple<int, int> (itemIDArray [i], itemNumArray [i]);
			list.Add (tup);
		}
		return list;
	}

	/// <summary>
	/// Returns null when the id is not in the dictionary, so callers must check the result.
	/// </summary>
	public static TimeLimitedTaskCSV GetTimeLimitTask(int id){
		if (DictMgr.GetInstance().m_dicLimiteTimeTask.ContainsKey (id)) {
			return DictMgr.GetInstance().m_dicLimiteTimeTask [id];
		}
		return null;
	}
		
	#endregion
}
