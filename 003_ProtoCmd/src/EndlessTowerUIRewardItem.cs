/*
 * Shows one reward-table row: a rank sprite for a single rank of 1 to 3, otherwise a numeric rank
 * or range, plus a grid of the reward items.
 */
using UnityEngine;
using System.Collections.Generic;

public class EndlessTowerUIRewardItem : MonoBehaviour
{
	// 排名
	public GameObject	m_goSpriteRankParent;		// 多个排名的parent
	public UISprite		m_sprRank;					// 排名
	public UILabel		m_labelRank;				// 排名

	public UIGrid		m_grid;						// 奖励列表
	
	
	public UILabel		m_labelTitle;			// 称号

	// 设置最小排名，最大排名和奖励数据列表
	public void SetRewardDatas(int minRank,int maxRank,List<SimpleItemData> rewardDatas)
	{
		// 设置排名
		if(minRank == maxRank && minRank <= 3)
		{
			if(m_labelRank != null)
			{
				m_labelRank.gameObject.SetActive(false);
			}

			if(m_goSpriteRankParent != null)
			{
				m_goSpriteRankParent.SetActive(true);
			}

			if(m_sprRank != null)
			{
				// A single rank of 1 to 3 shows only the sprite; ranges and ranks above 3 use the
				// label instead.
				m_sprRank.spriteName = CommonTool.GetRankSpriteName(minRank);
			}
		}
		else
		{
			if(m_goSpriteRankParent != null)
			{
				m_goSpriteRankParent.SetActive(false);
			}

			if(m_labelRank != null)
			{
				m_labelRank.gameObject.SetActive(true);

				// A single rank shows one number; a range shows min~max, e.g. 4 and 10 give
				// "4~10".
				if(minRank == maxRank)
				{
					m_labelRank.text = minRank.ToString();
				}
				else
				{
					m_labelRank.text = minRank.ToString() + "~" + maxRank.ToString();
				}

			}
		}

		// 刷出奖励列表
		CommonTool.DestroyAllChildren(m_grid.transform);

		// The grid's old children are destroyed just above, so a pooled row that is reused does
		// not keep its previous items.
		UIManager.ShowSimpleItemDataToGrid(m_grid, rewardDatas);
	}
}
