/*
 * Builds typed rows from CSV tables through ReadCsvTools. One row type holds a mine's quality,
 * work-time range and rewards. The other is a lottery row whose Items cell is split into a count
 * and rate for each item. A static lookup scans the mine rows kept in DictMgr, and both classes
 * turn their contents into SimpleItemData lists.
 */
using System;
using System.Collections.Generic;
using EngineX.Utility;

public class LegionMineData
{
	public int id;
	public int quality;
	public int minWorkTime;
	public int maxWorkTime;
	public int legionMoney;
	public int money;
	public int mineProduct;
	
	/// <summary>
	/// Every listed column goes through int.Parse, so a missing or non-numeric cell throws and no
	/// object is built.
	/// </summary>
	public LegionMineData(ReadCsvTools data,int nRow)
	{
		id = int.Parse(data.GetDataByRowAndName(nRow,"ID"));
		quality = int.Parse(data.GetDataByRowAndName(nRow,"Type"));
		minWorkTime = int.Parse(data.GetDataByRowAndName(nRow,"WorkTimeMin"));
		maxWorkTime = int.Parse(data.GetDataByRowAndName(nRow,"WorkTimeMax"));
		legionMoney = int.Parse(data.GetDataByRowAndName(nRow,"Legionmoney"));
		money = int.Parse(data.GetDataByRowAndName(nRow,"Money"));
	}
	
	/// <summary>
	/// Returns the first row, in ascending key order, whose quality matches and whose inclusive
	/// range holds workTime, or null if none does. Only keys 1 through the dictionary's Count are
	/// checked. For example, a row with range 60..120 matches workTime 60 and 120 but not 121.
	/// </summary>
	public static LegionMineData GetLegionMineData(int quality,int workTime)
	{
		LegionMineData data = null;
		LegionMineData temp = null;
		
		for(int i = 1; i <= DictMgr.GetInstance().m_dicLegionMineData.Count; i++)
		{
			if(DictMgr.GetInstance().m_dicLegionMineData.ContainsKey(i))
			{
				temp = DictMgr.GetInstance().m_dicLegionMineData[i];
				
				if(temp.quality == quality)
				{
					if(temp.minWorkTime <= workTime && temp.maxWorkTime >= workTime)
					{
						data = temp;
						break;
					}
				}
			}
		}
		
		return data;
	}
	
	/// <summary>
	/// Amounts of zero or less are skipped, so the list may be empty. Money comes before
	/// legionMoney, and useBigIcon only changes the item id passed for each entry.
	/// </summary>
	public List<SimpleItemData> GetProductItemData(bool useBigIcon = false)
	{
		List<SimpleItemData> dataList = new List<SimpleItemData>();
		
		if(money > 0)
		{
			if(useBigIcon)
			{
				dataList.Add(new SimpleItemData(1,money));
			}
			else
			{
				dataList.Add(new SimpleItemData((int)GameStruct.EnumMoneyType.MONEY,money));
			}
		}
		
		if(legionMoney > 0)
		{
			if(useBigIcon)
			{
				dataList.Add(new SimpleItemData(42,legionMoney));
			}
			else
			{
				dataList.Add(new SimpleItemData((int)GameStruct.EnumMoneyType.GUILD_FUND,legionMoney));
			}
		}
		
		return dataList;
	}
}

public struct LevelLotteryItemData
{
	public int itemId;
	public int num;
	public float rate;
	
	public LevelLotteryItemData(int id,int num,float rate)
	{
		itemId = id;
		this.num = num;
		this.rate = rate;
	}
}

public class LevelLotteryData
{
	public int id;
	public List<int> itemIdList = new List<int>();
	public Dictionary<int,LevelLotteryItemData> itemDataDic = new Dictionary<int, LevelLotteryItemData>();
	
	public LevelLotteryData(ReadCsvTools data,int nRow)
	{
		id = int.Parse(data.GetDataByRowAndName(nRow,"ID"));
		
		string temp = data.GetDataByRowAndName(nRow,"Items");
		
		if(!string.IsNullOrEmpty(temp))
		{
			// Entries are split by '#', and each one is "id;num;rate". num defaults to 1, rate
			// defaults to 100, and a given rate is scaled by 100. So "1001;2;0.5#1002" gives 1001
			// ×2 at rate 50 and 1002 ×1 at rate 100.
			string[] itemStrArr = temp.Split('#');
			
			for(int i = 0; i < itemStrArr.Length; i++)
			{
				if(!string.IsNullOrEmpty(itemStrArr[i]))
				{
					string[] dataArr = itemStrArr[i].Split(';');
					
					int itemId = int.Parse(dataArr[0]);
					int num = 1;
					
					if(dataArr.Length > 1)
					{
						num = int.Parse(dataArr[1]);
					}
					
					float rate= 100;
					
					if(dataArr.Length > 2)
					{
						rate = float.Parse(dataArr[2]) * 100f;
					}
					
					itemIdList.Add(itemId);
					// Dictionary.Add throws on a repeated item id, so each id may appear once per
					// row, while itemIdList keeps the cell order.
					itemDataDic.Add(itemId,new LevelLotteryItemData(itemId,num,rate));
				}
			}
		}
	}
	
	/// <summary>
	/// Walks itemIdList to keep the cell order, taking each count from itemDataDic.
	/// </summary>
	public List<SimpleItemData> GetItemList()
	{
		List<SimpleItemData> itemDataList = new List<SimpleItemData>();
		
		for(int i = 0; i < itemIdList.Count; i++)
		{
			itemDataList.Add(new SimpleItemData(itemIdList[i],itemDataDic[itemIdList[i]].num));
		}
		
		return itemDataList;
	}
}
