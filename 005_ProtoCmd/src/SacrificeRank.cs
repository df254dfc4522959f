/*
 * Reads one sacrifice rank band (gift id, Min and Max) together with a per-role reward list and
 * three fixed reward id/count pairs. GetRoleRewardId picks the entry for a given role.
 */
using UnityEngine;
using EngineX.Utility;

public class SacrificeRank {
	public int		GiftId;
	public int		limitMin;
	public int		limitMax;
	public int[]	m_lstRoleReward;
	public int[]	m_lstReward		= new int[3];
	public int[]	m_lstRewardCount	= new int[3];

	public SacrificeRank(ReadCsvTools data, int nRow) {
		GiftId		= int.Parse(data.GetDataByRowAndName(nRow, "ID"));
		limitMin	= int.Parse(data.GetDataByRowAndName(nRow, "Min"));
		limitMax	= int.Parse(data.GetDataByRowAndName(nRow, "Max"));

		string	r	= data.GetDataByRowAndName(nRow, "CareerItem");
		string[] p	= r.Split(';');
		// CareerItem must hold exactly four ';'-separated ids. Any other count leaves
		// m_lstRoleReward null, which GetRoleRewardId reports as -1.
		if (p.Length == 4) {
			m_lstRoleReward	= new int[4];
			for (int i=0; i<p.Length; ++i) {
				m_lstRoleReward[i] = int.Parse(p[i]);
			}
		}

		// RewardIDn and RewardNumn go to index n-1 of the parallel reward and count arrays.
		m_lstReward[0]		= int.Parse(data.GetDataByRowAndName(nRow, "RewardID1"));
		m_lstRewardCount[0]	= int.Parse(data.GetDataByRowAndName(nRow, "RewardNum1"));
		m_lstReward[1]		= int.Parse(data.GetDataByRowAndName(nRow, "RewardID2"));
		m_lstRewardCount[1]	= int.Parse(data.GetDataByRowAndName(nRow, "RewardNum2"));
		m_lstReward[2]		= int.Parse(data.GetDataByRowAndName(nRow, "RewardID3"));
		m_lstRewardCount[2]	= int.Parse(data.GetDataByRowAndName(nRow, "RewardNum3"));
	}

	public int	GetRoleRewardId(RoleClass role) {
		if (m_lstRoleReward == null) {
			return -1;
		}

		int re	= -1;
		// Role order in CareerItem is fighter, assassin, archer, master, so for "11;12;13;14" an
		// archer gets 13.
		switch (role) {
		case RoleClass.ROLE_FIGHTER:
			re = 0;
			break;
		case RoleClass.ROLE_ASSASSIN:
			re = 1;
			break;
		case RoleClass.ROLE_ARCHER:
			re = 2;
			break;
		case RoleClass.ROLE_MASTER:
			re = 3;
			break;
		}

		// Only the four role classes set an index; every other role falls through to -1.
		if (re != -1) {
			return m_lstRoleReward[re];
		}
		return -1;
	}
}
