/*
 * Maps an item to the fragment id and count needed to make it, read from a CSV row, and fetches
 * these rows from DictMgr.
 */
using UnityEngine;
using EngineX.Utility;

public class PropCompoundData
{
	public int m_iItemId;
	public int m_iFragmentId;
	public int m_iFragmentCount;
	
	public PropCompoundData(ReadCsvTools data,int nRow)
	{
		m_iItemId = int.Parse(data.GetDataByRowAndName(nRow,"ID"));
		m_iFragmentId = int.Parse(data.GetDataByRowAndName(nRow,"Fragment"));
		m_iFragmentCount = int.Parse(data.GetDataByRowAndName(nRow,"Demand"));
	}
	
	/// <summary>
	/// True once the held count reaches the demand: with a demand of 10, 10 passes and 9 does not.
	/// </summary>
	public bool CanCompound(int curCount)
	{
		if(curCount >= m_iFragmentCount)
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Looks targetItemId up in DictMgr's m_dicPropCompound and returns null when it is absent.
	/// </summary>
	public static PropCompoundData GetCompoundData(int targetItemId)
	{
		DictMgr instance = DictMgr.GetInstance();
		
		if(instance.m_dicPropCompound.ContainsKey(targetItemId))
		{
			return instance.m_dicPropCompound[targetItemId];
		}
		
		return null;
	}
}
