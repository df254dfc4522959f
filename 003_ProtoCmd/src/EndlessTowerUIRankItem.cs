/*
 * Fills one row of the endless tower ranking: the rank as a sprite or a number, the name with VIP
 * suffix, profession, cleared layer and time, fight power, player level, server name and any title
 * reward. InitData writes a real entry, and InitEmptyData writes a "----" placeholder for a rank
 * with no data. Both set the title label from the same reward table lookup.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

// 排名成员
public class EndlessTowerUIRankItem : MonoBehaviour 
{
	public UILabel		m_labelRank;				// 名次
	public GameObject	m_spriteRankParent;			// 名次图片
	public UISprite		m_spriteRank;				// 名次图片
	public UILabel		m_labelVipAndName;			// vip和玩家名字
	public UILabel		m_labelProfession;			// 职业
	public UILabel		m_labelLevel;				// 通关层数
	public UILabel      m_labelFight;               // 战力
	public UILabel		m_labelPlayerLevel;     // 玩家等级
	public UISprite		m_spriteBg;					// 背景
	public UILabel		m_labelServerName;			// 服务器名字
	public UILabel		m_labelTitle;				// 称号奖励

	// 玩家id
	private int	m_uid;

	//服务器ID
	private uint m_uiZone = 0;

	private void Start()
	{
		// The whole row object is made clickable and routed to onItemClick.
		UIEventListener.Get(gameObject).onClick = onItemClick;
	}

	// 返回Vip和名字的组合字符串
	public string InitData(EndLessTowerRankData data,bool isUsedAsUserSelf)
	{
		// Ranks 1 to 3 get a sprite and a colour-tag prefix on each label, unless isUsedAsUserSelf
		// forces the plain numeric layout. The values below are appended with += after that
		// prefix.
		int rank = (int)data.rank;

		// 设置排名
		if(!isUsedAsUserSelf && rank <= 3)
		{
			if(m_spriteRankParent != null)
			{
				m_spriteRankParent.SetActive(true);
			}

			if(m_labelRank != null)
			{
				m_labelRank.text = string.Empty;
			}

			if(m_spriteRank != null)
			{
				m_spriteRank.spriteName = CommonTool.GetRankSpriteName(rank);
				m_spriteRank.MakePixelPerfect();
			}

			string lightColorString = "[85f5ff]";

			//  设置名字
			if(m_labelVipAndName != null)
			{
				m_labelVipAndName.text = lightColorString;
			}
			
			// 设置职业
			if(m_labelProfession != null)
			{
				m_labelProfession.text = lightColorString;
			}
			
			// 设置通关层数
			if(m_labelLevel != null)
			{
				m_labelLevel.text = lightColorString;
			}

			// 设置战力
			if(m_labelFight != null)
			{
				m_labelFight.text = lightColorString;
			}

			// 设置玩家等级
			if(m_labelPlayerLevel != null)
			{
				m_labelPlayerLevel.text = lightColorString;
			}

			// 设置服务器名字
			if(m_labelServerName != null)
			{
				m_labelServerName.text = lightColorString;
			}
		}
		else
		{
			if(m_spriteRankParent != null)
			{
				m_spriteRankParent.SetActive(false);
			}

			// Rank 0 shows a localized text instead of a number.
			if(rank == 0)
			{
				if(m_labelRank != null)
				{
					m_labelRank.text = "[488eff]" +  LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
				}
			}
			else
			{
				if(m_labelRank != null)
				{
					m_labelRank.text = rank.ToString();
				}
			}

			// Resetting to empty matters because the values below are appended with +=; without it
			// a reused row would pile new text onto old.
			string writeColorString = string.Empty;
			
			//  设置名字
			if(m_labelVipAndName != null)
			{
				m_labelVipAndName.text = writeColorString;
			}
			
			// 设置职业
			if(m_labelProfession != null)
			{
				m_labelProfession.text = writeColorString;
			}
			
			// 设置通关层数
			if(m_labelLevel != null)
			{
				m_labelLevel.text = writeColorString;
			}

			// 设置战力
			if(m_labelFight != null)
			{
				m_labelFight.text = writeColorString;
			}

			// 设置玩家等级
			if(m_labelPlayerLevel != null)
			{
				m_labelPlayerLevel.text = writeColorString;
			}

			// 设置服务器名字
			if(m_labelServerName != null)
			{
				m_labelServerName.text = writeColorString;
			}

		}

		// 玩家id
		m_uid = (int)data.charid;
		
		// Vip和名字
		string vipAndNameString = CommonTool.Utf8BytesToString(data.name);
		// The VIP suffix is added only above level 0. For example, VIP 5 adds " V5" behind a
		// colour tag.
		if(data.vip_level > 0)
		{
			vipAndNameString += " [ff7711]V" + data.vip_level;
		}
		if(m_labelVipAndName != null)
		{
			m_labelVipAndName.text += vipAndNameString;
		}
		
		// 显示职业
		if(m_labelProfession != null)
		{
			m_labelProfession.text += CommonTool.GetProfessionName((RoleClass)data.role);
		}
		
		// 显示层数
		if(m_labelLevel != null)
		{
			// cost_time is split into minutes and seconds. For example, 125 gives "(2'5)", and the
			// seconds are not zero-padded.
			string timeString = string.Format("({0}'{1})", data.cost_time/(60), data.cost_time%60);
			m_labelLevel.text = m_labelLevel.text + data.max_layer.ToString() + timeString;
		}

		// 显示战力
		if(m_labelFight != null)
		{
			m_labelFight.text += data.fight.ToString();
		}

		// 显示玩家等级
		if(m_labelPlayerLevel != null)
		{
			m_labelPlayerLevel.text += data.level.ToString();
		}

		// 显示服务器
		string serverNameString = string.Empty;
		m_uiZone = data.zone;
		// If no zone data is found for the zone, the server label gets an empty string.
		ZoneData zoneData = ServiceListData.GetInstance().GetZoneData ((int)data.zone); 
		if (null != zoneData)
		{
			serverNameString = zoneData.strZoneName;
		}
		if(m_labelServerName != null)
		{
			m_labelServerName.text += serverNameString;
		}

		// 展示称号奖励
		setLabelTitle(rank);

		// Zero-pads the object name to three digits, e.g. 7 gives "007" and 42 gives "042", so
		// names compare alphabetically in rank order up to 999.
		if(rank < 10)
		{
			gameObject.name = "00" + rank;
		}
		else if(rank < 100)
		{
			gameObject.name = "0" + rank;
		}
		else
		{
			gameObject.name = rank.ToString();
		}

		// Only even ranks show the background sprite, giving alternating rows.
		if(rank % 2 == 0)
		{
			if(m_spriteBg != null)
			{
				m_spriteBg.enabled = true;
			}
		}
		else
		{
			if(m_spriteBg != null)
			{
				m_spriteBg.enabled = false;
			}
		}

		// The returned text includes any colour prefix set above.
		return m_labelVipAndName.text;
	}

	/// <summary>
	/// Writes a placeholder row for a rank with no entry. Every text field becomes "----", and the
	/// rank display follows the same sprite-or-number rules as InitData.
	/// </summary>
	public void InitEmptyData(int rank)
	{
		// 设置排名
		if(rank <= 3)
		{
			if(m_spriteRankParent != null)
			{
				m_spriteRankParent.SetActive(true);
			}
			
			if(m_labelRank != null)
			{
				m_labelRank.text = string.Empty;
			}
			
			if(m_spriteRank != null)
			{
				m_spriteRank.spriteName = CommonTool.GetRankSpriteName(rank);
				m_spriteRank.MakePixelPerfect();
			}
		}
		else
		{
			if(m_spriteRankParent != null)
			{
				m_spriteRankParent.SetActive(false);
			}
			
			if(rank == 0)
			{
				if(m_labelRank != null)
				{
					m_labelRank.text = "[488eff]" +  LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
				}
			}
			else
			{
				if(m_labelRank != null)
				{
					m_labelRank.text = rank.ToString();
				}
			}
		}

		string showString = "----";

		//  设置名字
		if(m_labelVipAndName != null)
		{
			m_labelVipAndName.text = showString;
		}
		
		// 设置职业
		if(m_labelProfession != null)
		{
			m_labelProfession.text = showString;
		}
		
		// 设置通关层数
		if(m_labelLevel != null)
		{
			m_labelLevel.text = showString;
		}

		if(m_labelFight != null)
		{
			m_labelFight.text = showString;
		}

		if(m_labelPlayerLevel != null)
		{
			m_labelPlayerLevel.text = showString;
		}
		
		// 设置服务器名字
		if(m_labelServerName != null)
		{
			m_labelServerName.text = showString;
		}

		setLabelTitle(rank);
	}

	/// <summary>
	/// Clears the title, then looks up the rank in reward table type 15, the same type the window's
	/// cross-server reward tab uses. If several TITLE items come back, the last one stays on the
	/// label.
	/// </summary>
	private void setLabelTitle(int rank)
	{
		if(m_labelTitle != null)
		{
			m_labelTitle.text = string.Empty;
		}

		List<SimpleItemData> rewardList = RewardTable.GetSimpleDataByScoreAndType(15, (uint)rank, false);
		
		if(rewardList != null)
		{
			foreach(SimpleItemData simpleItemData in rewardList)
			{
				if(simpleItemData.m_eType == SimpleItemData.Type.TITLE)
				{
					if(m_labelTitle != null)
					{
						m_labelTitle.text = simpleItemData.GetTitleName();
					}
				}
			}
		}
	}


	private void onItemClick(GameObject go)
	{
	}


}
