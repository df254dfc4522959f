/*
 * Drives the endless tower activity window, which switches between a main tab (the player's layer
 * and rank figures, reward grids, two reward chests and the top three ranks) and a reward tab
 * (rows of rank-range rewards). OnInitUIData picks the starting tab by whether the player has
 * already joined, and the background button or a chest click switches between tabs. Showing the
 * main tab sends several rank and status requests to EndlessTowerRankManager, then draws at once
 * from the manager's cached values. The public OnReceive* methods redraw the matching part when
 * replies arrive. Attribute events redraw the main tab and the sweep button while the window is
 * enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class EndlessTowerUI : WndBase
{
	/// <summary>
	/// Set in OnInitUIData and cleared in OnDisable, so it is null while the window is disabled.
	/// </summary>
	public static EndlessTowerUI Instance = null;

	public GameObject m_goMainTab;						// 主标签

	public UILabel m_labelMyHigestLevel;				// 最高层数
	public UILabel m_labelMyLevel;						// 当前层数
	public UILabel m_labelMyRank;						// 跨服排名
	public UILabel m_labelMyLocalRank;					// 本服排名

	public GameObject m_goLookupButton;					// 查看
	public GameObject m_goSweepButton;					// 扫荡
	
	public UIGrid m_gridCurReward;						// 单层奖励列表
	public UIGrid m_gridLocalReward;					// 本服奖励列表
	public UILabel m_labelRankNeedToUp;					// 跨服当前层数排名上升说明

	/// <summary>
	/// Given its click callback in initMainTab; yellow means a reward from the last activity can be
	/// claimed, gray means it cannot.
	/// </summary>
	public ChestButtonController chestButtonController;	// 跨服通关奖励宝箱
	public ChestButtonController chestButtonController_local;	// 本服通关奖励宝箱

	public UILabel m_labelTitleReward;					// 标题称号奖励
	public UILabel m_labelOpenTime;						// 活动开启时间

	public GameObject m_goJoinButton;					// 参加
	public GameObject m_goJointButtonEffect1;			// 参加按钮特效
	public GameObject m_goJointButtonEffect2;			// 参加按钮特效

	public EndlessTowerUIRankItem m_rankItem1;			// 排名1
	public EndlessTowerUIRankItem m_rankItem2;			// 排名2
	public EndlessTowerUIRankItem m_rankItem3;			// 排名3

	public GameObject m_goRewardTab;					// 奖励标签

	public GameObject m_goRewardItemPrefab;				// 单行奖励预制
	public GameObject m_goRewardGrid;					// 奖励列表
	
	public UIButton m_btnBackground;					// 空白背景按钮

	public UILabel rankRewardTitle;						// 排名奖励标题
	public GameObject rankButton;						// 跨服排名按钮
	public GameObject rankButton_Local;					// 本服排名按钮

	private void Start()
	{
		// Both rank buttons share one handler, which tells them apart by comparing the sender with
		// each field.
		UIEventListener.Get(rankButton).onClick = OnClickRankButton;
		UIEventListener.Get(rankButton_Local).onClick = OnClickRankButton;
	}

	private void OnEnable()
	{
		// These subscriptions live only while the window is enabled and are paired with the
		// detaches in OnDisable; a rank change redraws the main tab, and a finished-layer change
		// also rechecks the sweep button.
		EventsMgr.GetInstance().AttachEvent("UPDATE_ATTR_ENDLESS_TOWER_RANK", onUpdateAttrEndlessTowerRank);
		EventsMgr.GetInstance().AttachEvent("UPDATE_ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT", onUpdateAttrEndlessTowerCurFinLayerCnt);
	}

	private void OnDisable()
	{
		Instance = null;
		EventsMgr.GetInstance().DetachEvent("UPDATE_ATTR_ENDLESS_TOWER_RANK", onUpdateAttrEndlessTowerRank);
		EventsMgr.GetInstance().DetachEvent("UPDATE_ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT", onUpdateAttrEndlessTowerCurFinLayerCnt);
	}


	private void onUpdateAttrEndlessTowerRank(object data)
	{
		initMainTab();
	}

	private void onUpdateAttrEndlessTowerCurFinLayerCnt(object data)
	{
		initSweepButton();
		initMainTab();
	}


	/// <summary>
	/// The button's enabled state follows the manager's check. Because onClick is assigned with =
	/// rather than +=, calling this again replaces the handler instead of stacking a second one.
	/// </summary>
	private void initSweepButton()
	{
		if(m_goSweepButton != null)
		{
			UIImageButton uiImageButton = m_goSweepButton.GetComponent<UIImageButton>();
			if(uiImageButton != null)
			{
				if(EndlessTowerManager.GetInstance().IsSweepButtonCanClick())
				{
					uiImageButton.isEnabled = true;
				}
				else
				{
					uiImageButton.isEnabled = false;
				}
			}
			UIEventListener.Get(m_goSweepButton).onClick = onSweepButtonClick;
		}
	}

	/// <summary>
	/// The effects are only touched when the join button exists; they are shown inside the activity
	/// time and hidden outside it.
	/// </summary>
	private void updateJointButtonEffectVisability()
	{
		if(null != m_goJoinButton)
		{
			if(EndlessTowerManager.GetInstance().IsInActivityTime())
			{
				if(m_goJointButtonEffect1 != null)
				{
					m_goJointButtonEffect1.SetActive(true);
				}
				if(m_goJointButtonEffect2 != null)
				{
					m_goJointButtonEffect2.SetActive(true);
				}
			}
			else
			{
				if(m_goJointButtonEffect1 != null)
				{
					m_goJointButtonEffect1.SetActive(false);
				}
				if(m_goJointButtonEffect2 != null)
				{
					m_goJointButtonEffect2.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// The gift event is attached here, not in OnEnable, so it stays attached until OnDestroy, even
	/// while the window is disabled. A player who has not joined starts on the reward tab showing
	/// the cross-server tables (false); a joined player starts on the main tab.
	/// </summary>
	public override void OnInitUIData ()
	{
		base.OnInitUIData ();

		Instance = this;

		EventsMgr.GetInstance().AttachEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", onEndlessTowerGiftReceived);

		if(null != m_goJoinButton)
		{
			UIEventListener.Get(m_goJoinButton).onClick = onJoinButtonClicked;

			updateJointButtonEffectVisability();
		}

		initSweepButton();

		if(m_btnBackground != null)
		{
			UIEventListener.Get(m_btnBackground.gameObject).onClick = onBackgroundBtnClick;
		}


		if(!EndlessTowerManager.GetInstance().IsAlreadyJointed())
		{
			showRewardTab();

			initRewardTab(false);

		}
		else
		{
			showMainTab();
			
			initMainTab();
			
		}
	}

	void OnDestroy()
	{
		EventsMgr.GetInstance().DetachEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", onEndlessTowerGiftReceived);
	}

	/// <summary>
	/// Only the cross-server chest is grayed here; the local chest is left as it was.
	/// </summary>
	private void onEndlessTowerGiftReceived(object data)
	{
		setLevelGoldBoxGray();
	}

	private void showMainTab()
	{
		if(m_goMainTab != null)
		{
			m_goMainTab.SetActive(true);
		}

		if(m_goRewardTab != null)
		{
			m_goRewardTab.SetActive(false);
		}
	}
	
	private void showRewardTab()
	{
		if(m_goMainTab != null)
		{
			m_goMainTab.SetActive(false);
		}
		
		if(m_goRewardTab != null)
		{
			m_goRewardTab.SetActive(true);
		}
	}


	/// <summary>
	/// Returns false when there is no reward tab object, so the background click then does nothing.
	/// </summary>
	private bool isInRewardTab()
	{
		if(m_goRewardTab != null)
		{
			return m_goRewardTab.activeSelf;
		}
		return false;
	}

	/// <summary>
	/// Draws from values already cached in the managers, so it can run before any reply arrives and
	/// again after each one. The highest layer comes from a common character attribute rather than
	/// the rank manager.
	/// </summary>
	private void initMainTabUIAboutRank()
	{
		// 设置跨服当前层
		uint curLevel = EndlessTowerRankManager.GetInstance().curRawLevel;
		if(null != m_labelMyLevel)
		{
			m_labelMyLevel.setLanguageKeyParam(curLevel);
		}
		

		// 设置最高层数，最高层数绑定角色属性
		uint higestLevel = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT);
		if(null != m_labelMyHigestLevel)
		{
			m_labelMyHigestLevel.setLanguageKeyParam(higestLevel);
		}

		// 设置跨服排名
		uint rank = EndlessTowerRankManager.GetInstance().curRawRank;
		if(null != m_labelMyRank)
		{
			m_labelMyRank.setLanguageKeyParam(rank);
		}

		// 设置本服排名
		if(null != m_labelMyLocalRank)
		{
			m_labelMyLocalRank.setLanguageKeyParam(EndlessTowerRankManager.GetInstance().curLocalRank);
		}

		// 设置跨服奖励
		List<SimpleItemData> rewardList = EndlessTowerManager.GetInstance().GetCurrentReward();

		// Children are hidden before the null and empty check, so a null or empty reward list
		// leaves the grid blank instead of showing the previous rewards.
		if(m_gridCurReward != null)
		{
			NGUITools.SetActiveChildren(m_gridCurReward.gameObject, false);
		}

		if(rewardList != null && rewardList.Count > 0)
		{
			if(m_gridCurReward != null)
			{
				NGUITools.SetActiveChildren(m_gridCurReward.gameObject, false);
				
				UIManager.ShowSimpleItemDataToGrid(m_gridCurReward, rewardList);
			}

		}


		// 设置本服奖励
		List<SimpleItemData> rewardList_local = EndlessTowerManager.GetInstance().GetLocalReward();
		
		// Same hide-first step for the local grid; with no local rewards it stays empty.
		if(m_gridLocalReward != null)
		{
			NGUITools.SetActiveChildren(m_gridLocalReward.gameObject, false);
		}
		
		if(rewardList_local != null && rewardList_local.Count > 0)
		{
			if(m_gridLocalReward != null)
			{
				NGUITools.SetActiveChildren(m_gridLocalReward.gameObject, false);
				
				UIManager.ShowSimpleItemDataToGrid(m_gridLocalReward, rewardList_local);
			}
			
		}
	}

	private void initGoldBoxRewardStatus()
	{
		initCrossRealmGoldBoxRewardStatus();
		initLocalGoldBoxRewardStatus();
	}

	private void initCrossRealmGoldBoxRewardStatus()
	{
		if(EndlessTowerRankManager.GetInstance().IsHasRewardInLastActivityToReceive())
		{
			setLevelGoldBoxYellow();
		}
		else
		{
			setLevelGoldBoxGray();
		}
	}
	
	private void initLocalGoldBoxRewardStatus()
	{
		if(EndlessTowerRankManager.GetInstance().IsHasLocalRewardInLastActivityToReceive())
		{
			setLocalLevelGoldBoxYellow();
		}
		else
		{
			setLocalLevelGoldBoxGray();
		}
	}


	/// <summary>
	/// The order here is: status requests are sent, then the chests are coloured from cached
	/// status, then rank requests are sent and the figures drawn from cache, then the top-three
	/// request is sent and those rows drawn. Each later reply redraws its part through an
	/// OnReceive* method.
	/// </summary>
	private void initMainTab()
	{
		// 按钮
		if(null != m_goLookupButton)
		{
			UIEventListener.Get(m_goLookupButton).onClick = onLookupButtonClick;
		}

		if(null != chestButtonController)
		{
			chestButtonController.Init(onLevelGoldBoxClick);
		}
		
		if(null != chestButtonController_local)
		{
			chestButtonController_local.Init(onLocalLevelGoldBoxClick);
		}
		

		EndlessTowerRankManager.GetInstance().SendSendRankStatusClientCmd();
		EndlessTowerRankManager.GetInstance().SendSendLocalRankStatusClientCmd();
		
		initGoldBoxRewardStatus();
		


		EndlessTowerRankManager.GetInstance().SendSendRankClientCmd();
		EndlessTowerRankManager.GetInstance().SendLocalRankClientCmd();


		initMainTabUIAboutRank();

		EndlessTowerRankManager.GetInstance().SendReqEndlessTowerRankClientCmd();

		initFirst3RankItems();
	}

	/// <summary>
	/// Reply handlers: each redraws only the part its reply affects. Both rank replies redraw the
	/// whole rank block, and each status reply recolours one chest.
	/// </summary>
	public void OnReceiveRspEndlessTowerRankClientCmd(RspEndLessTowerRankClientCmd cmd)
	{
		initFirst3RankItems();
	}

	public void OnReceiveSendRankClientCmd(SendRankClientCmd cmd)
	{
		initMainTabUIAboutRank();
	}

	public void OnReceiveLocalRankClientCmd(SendRankClientCmd cmd)
	{
		initMainTabUIAboutRank();
	}

	public void OnReceiveSendRankStatusClientCmd(SendRankStatusClientCmd cmd)
	{
		initCrossRealmGoldBoxRewardStatus();
	}

	public void OnReceiveLocalRankStatusClientCmd(SendRankStatusClientCmd cmd)
	{
		initLocalGoldBoxRewardStatus();
	}

	/// <summary>
	/// Fills the three fixed slots in order from the manager's list and counts each slot filled.
	/// Every slot from that count up to the third gets a placeholder. For example, with two
	/// entries, slot three becomes InitEmptyData(3). A null list gives placeholders for ranks 1 to
	/// 3.
	/// </summary>
	private void initFirst3RankItems()
	{
		List<EndLessTowerRankData> itemDatas = EndlessTowerRankManager.GetInstance().GetFirst3RankItemDatas();

		// 初始化数据
		EndlessTowerUIRankItem[] rankItems = new EndlessTowerUIRankItem[3];
		rankItems[0] = m_rankItem1;
		rankItems[1] = m_rankItem2;
		rankItems[2] = m_rankItem3;

		int initRankItemCnt = 0;
		if(itemDatas != null)
		{
			// 有数据，手动设数据
			for(int i=0;i<itemDatas.Count;i++)
			{
				if(rankItems[i] != null)
				{
					rankItems[i].InitData(itemDatas[i],false);
					initRankItemCnt++;
				}
			}
		}

		for(int j=initRankItemCnt;j<3;j++)
		{
			// 从数据个数到3，都是空数据
			if(rankItems[j] != null)
			{
				rankItems[j].InitEmptyData(j+1);
			}
		}
	}


	/// <summary>
	/// Clears the pooled rows from the grid, then builds one row per reward table entry. Each row
	/// shows the entry's rank range and reward items. local chooses table type 18 with the local
	/// title text, otherwise type 15 with the cross-server title. Reposition runs last so the grid
	/// lays out the rows just added.
	/// </summary>
	private void initRewardTab(bool local)
	{
		PropItemMgr.Instance.ClearObj(m_goRewardGrid);


		List<RewardTable> rewardTables = null;
		if(local)
		{
			rewardTables = RewardTable.GetRewardTablesByType(18);
			rankRewardTitle.text = LanguageMgr.Instance.GetText("TEXT_ENDLESS_TOWER_RANK_BENFU");
		}
		else
		{
			rewardTables = RewardTable.GetRewardTablesByType(15);
			rankRewardTitle.text = LanguageMgr.Instance.GetText("TEXT_ENDLESS_TOWER_RANK_KUAFU");
		}


		if(rewardTables != null)
		{
			foreach(RewardTable rewardTable in rewardTables)
			{
				List<SimpleItemData> rewardDatas = rewardTable.GetRewardData(true);


				if(m_goRewardItemPrefab != null)
				{
					GameObject goTemp = PropItemMgr.Instance.GetGameObject(m_goRewardGrid, m_goRewardItemPrefab);
					
					if(goTemp != null)
					{
						EndlessTowerUIRewardItem rewardItem = goTemp.GetComponent<EndlessTowerUIRewardItem>();
						if(rewardItem != null)
						{
							rewardItem.SetRewardDatas((int)rewardTable.iRankMin,(int)rewardTable.iRankMax,rewardDatas);
						}
					}

				}
			}
		}



		UIGrid uiGrid = m_goRewardGrid.GetComponent<UIGrid>();
		if(uiGrid != null)
		{
			uiGrid.Reposition();
		}
	}




	private void onJoinButtonClicked(GameObject go)
	{
		// Asks to enter a single-player field scene with fixed arguments; the window itself does
		// not change.
		FieldSceneNetwork.GetInstance().RequestEnterSingleFS(997, FbDifficulty.FbDifficulty_Normal, 0, false);

	}

	private void onLookupButtonClick(GameObject go)
	{
		// Returns to the main city before opening the rank window.
		UIFrameMgr.GetInstance().returnToMainCity(true);
		
		UIManager.GetInstance().ShowWndUI(EnWndID.eEndlessTowerRank, true, false, false);
	}

	private void onSweepButtonClick(GameObject go)
	{
		EndlessTowerSweepConfirmDialog.Show();
	}

	private void onBackgroundBtnClick(GameObject go)
	{
		// Leaves the reward tab only for a joined player; a player who has not joined stays on the
		// reward tab, which is the only one they can see.
		if(isInRewardTab() && EndlessTowerManager.GetInstance().IsAlreadyJointed())
		{
			showMainTab();
			
			initMainTab();
		}
	}

	/// <summary>
	/// Claims the cross-server reward when one is waiting; otherwise opens the reward tab with the
	/// cross-server tables.
	/// </summary>
	private void onLevelGoldBoxClick(GameObject go)
	{
		// 宝箱可以领取
		if(EndlessTowerRankManager.GetInstance().IsHasRewardInLastActivityToReceive())
		{
			EndlessTowerManager.GetInstance().SendDrawEndlessTowerRewardCmd();
		}
		else
		{
			showRewardTab();
			
			initRewardTab(false);
		}
	}

	/// <summary>
	/// Same as the cross-server chest, but it checks the local claim and opens the local (type 18)
	/// reward tables.
	/// </summary>
	private void onLocalLevelGoldBoxClick(GameObject go)
	{
		if(EndlessTowerRankManager.GetInstance().IsHasLocalRewardInLastActivityToReceive())
		{
			EndlessTowerManager.GetInstance().SendDrawLocalEndlessTowerRewardCmd();
		}
		else
		{
			showRewardTab();

			initRewardTab(true);
		}
	}


	/// <summary>
	/// Gray and yellow are the chest's not-claimable and claimable looks. The two
	/// init*GoldBoxRewardStatus methods and the gift event choose between them.
	/// </summary>
	private void setLevelGoldBoxGray()
	{
		chestButtonController.setLevelGoldBoxGray();
	}
	
	private void setLevelGoldBoxYellow()
	{
		chestButtonController.setLevelGoldBoxYellow();
	}

	private void setLocalLevelGoldBoxGray()
	{
		chestButtonController_local.setLevelGoldBoxGray();
	}
	
	private void setLocalLevelGoldBoxYellow()
	{
		chestButtonController_local.setLevelGoldBoxYellow();
	}

	/// <summary>
	/// Returns true for every message id and does nothing with it.
	/// </summary>
	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null) 
	{
		return true;
	}

	private void OnClickRankButton(GameObject button)
	{
		// Closes the current frame UI first, then opens the cross-server or local rank window
		// while caching the current UI.
		UIFrameMgr.GetInstance().ReturnUIFromFrame();
		if(button == rankButton)
		{
			UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eEndlessTowerRank);
		}
		else if(button == rankButton_Local)
		{
			UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eEndlessTowerRank_Local);
		}
	}
}
