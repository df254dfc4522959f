using UnityEngine;
using EngineX.Utility;

/// <summary>
/// One red packet row: the reward item, the amount, and the number of people it is sent to.
/// </summary>
public class RedPacketDataCsv {
	public uint		m_iId;
	public string	m_strTitle;
	public int		m_iRewardId;
	public int		m_iRewardCount;
	public int		m_iSendCount;

	public RedPacketDataCsv(ReadCsvTools data, int nRow)
	{
		// uint.Parse means the ID must be non-negative.
		m_iId		= uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
		m_strTitle	= data.GetDataByRowAndName(nRow, "Title");
		m_iRewardId	= int.Parse(data.GetDataByRowAndName(nRow, "ItemID"));
		m_iRewardCount	= int.Parse(data.GetDataByRowAndName(nRow, "Count"));
		m_iSendCount	= int.Parse(data.GetDataByRowAndName(nRow, "SendPerson"));
	}
}
