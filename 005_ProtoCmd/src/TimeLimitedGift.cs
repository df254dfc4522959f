/*
 * Reads one time-limited gift row: id, title, time limit, price and discount, then four item id
 * and count pairs into parallel arrays.
 */
using UnityEngine;
using EngineX.Utility;

public class TimeLimitedGift {
	public uint		m_iId;
	public string	m_strTitle;
	public int		m_iTimeLimited;
	public int		m_iPrice;
	public int		m_iDiscount;
	public int[]	m_lstGood;
	public int[]	m_lstGoodCount;

	public TimeLimitedGift(ReadCsvTools data, int nRow) {
		m_iId			= uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
		m_strTitle		= data.GetDataByRowAndName(nRow, "Title");
		m_iTimeLimited	= int.Parse(data.GetDataByRowAndName(nRow, "TimeLimited"));
		m_iPrice		= int.Parse(data.GetDataByRowAndName(nRow, "Price"));
		m_iDiscount		= int.Parse(data.GetDataByRowAndName(nRow, "Discount"));

		// Both arrays always have four slots. ItemIDn and Numn land at index n-1, so m_lstGood[i]
		// and m_lstGoodCount[i] describe the same item.
		m_lstGood		= new int[4];
		m_lstGoodCount	= new int[4];
		// t1 and t2 are reused for each pair. Every pair column must be present and numeric,
		// because int.Parse throws otherwise.
		int t1			= int.Parse(data.GetDataByRowAndName(nRow, "ItemID1"));
		int t2			= int.Parse(data.GetDataByRowAndName(nRow, "Num1"));
		m_lstGood[0]	= t1;
		m_lstGoodCount[0]=t2;

		t1				= int.Parse(data.GetDataByRowAndName(nRow, "ItemID2"));
		t2				= int.Parse(data.GetDataByRowAndName(nRow, "Num2"));
		m_lstGood[1]	= t1;
		m_lstGoodCount[1]=t2;

		t1				= int.Parse(data.GetDataByRowAndName(nRow, "ItemID3"));
		t2				= int.Parse(data.GetDataByRowAndName(nRow, "Num3"));
		m_lstGood[2]	= t1;
		m_lstGoodCount[2]=t2;

		t1				= int.Parse(data.GetDataByRowAndName(nRow, "ItemID4"));
		t2				= int.Parse(data.GetDataByRowAndName(nRow, "Num4"));
		m_lstGood[3]	= t1;
		m_lstGoodCount[3]=t2;
	}
}
