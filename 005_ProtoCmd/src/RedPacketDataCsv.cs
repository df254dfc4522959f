using UnityEngine;
using EngineX.Utility;

/// <summary>
/// One red packet row: the reward item, the amount, and the number of people it is sent to.
/// </summary>
public class RedPacketDataCsv {
	// The reward id (ItemID) of a pet; its Count is then the pet's id. Not known from the files: 7 is the gift
	// reward number (GiftItemData.RewardType) that the protocol leaves free.
	public const int REWARD_PET = 7;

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
