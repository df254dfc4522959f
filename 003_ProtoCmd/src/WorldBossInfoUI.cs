/*
 * World-boss reward window. It shows the player's damage rank and reward, the top damage list, the
 * last-hit ("luck") list, and the claim buttons. Start wires the buttons and builds the static
 * reward displays once. OnInitUIData requests boss data only until a reply has been cached. The
 * static rankMask and luckMask decide whether the rank chest is yellow or grey and whether the
 * luck button is shown. They are read here and by HaveReward, but are not written in this class.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class WorldBossInfoUI : WndBase 
{
    public ItemTrial worldBossTrial;

    public UILabel labelSelfName;
    public UILabel labelSelfFight;
    public UILabel labelSelfDamageRanking;
    public UILabel labelSelfRewardLv;

    public Transform transSelfRewardList;

    public ChestButtonController chestButtonController;

    public GameObject gridPlayerInfoList;
    public GameObject gbDamageListChild;

    public GameObject playerInfoGrid;
    public GameObject gbLastAttackRward;
    public GameObject gbLastAttackButton;
    public GameObject playerInfoItemPrefab;
    public GameObject rankReward;

    public TweenPosition tweenPosition;
    public TweenScale tweenScale;

    public GameObject gbWorldBossRankRewardChild;
    public GameObject gridRewardListNotKillBoss;
    public GameObject gridRewardListKillBoss;

    public GameObject rankInfoUI;

    /// <summary>
    /// Last reply from the server; once set, reopening the window no longer sends a query.
    /// </summary>
    ProtoCmd.RspQueryWorldBossHurtRewardCmd lastReceiveData;
    public static ProtoCmd.WorldBossMask rankMask;
    public static ProtoCmd.WorldBossMask luckMask;

    
    /// <summary>
    /// Level id used to look up the last-hit lottery drops.
    /// </summary>
    public static readonly int worldBoosLevelID = 57010;


    void Start()
    {
        // The chest button calls RequireRankingReward, which either claims the reward or opens the
        // reward list, depending on the chest's state.
        chestButtonController.Init(RequireRankingReward);
        UIEventListener.Get(gbLastAttackButton).onClick = RequireLastAttackReward;
        UIEventListener.Get(rankReward).onClick = OnClickHideRankRewardList;

        InitLuckAttackRewardItemIcon();
        InitRankRewardList();
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();

        // Fills the embedded activity item from ActivityUI entry 22, if that entry exists.
        if (null != worldBossTrial && DictMgr.GetInstance().ActivityUIDic.ContainsKey(22))
        {
            worldBossTrial.InitItem(DictMgr.GetInstance().ActivityUIDic[22], EnWndID.eGameUI_None);
        }

         
        if (null != lastReceiveData)
        {

        }
        else
        {
            RequestWorldBossInfo();
        }

        // Stored flag 0 (or below) means first open on this device: the rank reward list is shown
        // once and the flag is set to 1.
        int worldBossFlag = PlayerPrefsManager.GetIntValue("worldboss_ui_times");
        if (worldBossFlag <= 0)
        {
            OnClickShowRankRewardList(null);
            PlayerPrefsManager.SetIntValue("worldboss_ui_times", 1);
        }

        UpdateRequestRankRewardButtonState();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_RECEIVE_WORLD_BOOS_BOSS_INFORMATION:
                {
                    lastReceiveData = (ProtoCmd.RspQueryWorldBossHurtRewardCmd)objParam;

                    // All three sections are rebuilt from the newly cached reply.
                    SetSelfInfo();
                    SetDamageRankingInfo();
                    SetLastAttackInfo();
                }
                break;

            case EnWndMsgID.WND_MSG_UPDATE_RANKING_BUTTON:
                {
                    UpdateRequestRankRewardButtonState();
                }
                break;

            case EnWndMsgID.WND_MSG_UPDATE_LUCKY_MASK:
                {
                    // Uses the static luckMask rather than objParam, so the mask must already be
                    // updated when this message is sent.
                    if (luckMask == WorldBossMask.WorldBossMask_Close)
                    {
                        HideLuckRewardRequireButton();
                    }
                    else
                    {
                        ShowLuckRewardRequireButton();
                    }
                }
                break;
        }

        return true;
    }
    private void UpdateRequestRankRewardButtonState()
    {
        if (rankMask == WorldBossMask.WorldBossMask_Close)
        {
            HideRankRewardRequireButton();
        }
        else
        {
            ShowRankRewardRequireButton();
        }
    }
    
    private void SetSelfInfo()
    {
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        labelSelfName.text = player.name;
        labelSelfFight.text = player.IFight.ToString();
        labelSelfDamageRanking.text = lastReceiveData.me.rank.ToString();
        // Old reward icons are destroyed first so repeated replies do not stack icons.
        CommonTool.DestroyAllChildren(transSelfRewardList);
        UIManager.CreateLittleIconOnUIByRewardIndex((int)lastReceiveData.me.index, transSelfRewardList.gameObject, true);
    }

    private void SetDamageRankingInfo()
    {
        // Rows are destroyed and recreated from the reply's top list. The grid is then
        // repositioned and the scroll panel reset to its start.
        CommonTool.DestroyAllChildren(gridPlayerInfoList.transform);

        foreach (ProtoCmd.WorldBossRank rankingPlayerReceiveData in lastReceiveData.top)
        {
            GameObject item = PropItemMgr.Instance.GetGameObject(gridPlayerInfoList, gbDamageListChild);
            RankingPlayerInfoItem rankingPlayerInfoItem = item.GetComponent<RankingPlayerInfoItem>();
            rankingPlayerInfoItem.InitInfo(rankingPlayerReceiveData);
        }

        gridPlayerInfoList.GetComponent<UIGrid>().Reposition();
        gridPlayerInfoList.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    private void SetLastAttackInfo()
    {
        CommonTool.DestroyAllChildren(playerInfoGrid.transform);

        // Same rebuild as the ranking list, but from the reply's luck list into the last-hit grid.
        foreach (ProtoCmd.WorldBossRank rankingPlayerReceiveData in lastReceiveData.luck)
        {
            GameObject item = PropItemMgr.Instance.GetGameObject(playerInfoGrid, playerInfoItemPrefab);
            RankingPlayerInfoItem rankingPlayerInfoItem = item.GetComponent<RankingPlayerInfoItem>();
            rankingPlayerInfoItem.InitInfo(rankingPlayerReceiveData);
        }

        playerInfoGrid.GetComponent<UIGrid>().Reposition();
        playerInfoGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    private void InitLuckAttackRewardItemIcon()
    {
        CommonTool.DestroyAllChildren(gbLastAttackRward.transform);
        // If the lottery table has no entry for the level, no drop icons are shown.
        if (DictMgr.GetInstance().m_dicLevelLottery.ContainsKey(worldBoosLevelID))
        {
            List<SimpleItemData> dropItemDataList = DictMgr.GetInstance().m_dicLevelLottery[worldBoosLevelID].GetItemList();
            UIManager.CreateDropItemIconListOnUI(ref dropItemDataList, gbLastAttackRward, true);
        }
    }


    private void InitRankRewardList()
    {
        // Builds one reward row for each reward table of type 17; InitInfo receives the table with
        // no player data.
        List<RewardTable> rewardTableList = RewardTable.GetRewardTablesByType(17);

        for (int i = 0; i < rewardTableList.Count; i++)
        {
            GameObject item = PropItemMgr.Instance.GetGameObject(gridRewardListNotKillBoss, gbWorldBossRankRewardChild);
            RankingPlayerInfoItem rankingPlayerInfoItem = item.GetComponent<RankingPlayerInfoItem>();
            rankingPlayerInfoItem.InitInfo(rewardTableList[i], null);
        }

        gridRewardListNotKillBoss.GetComponent<UIGrid>().Reposition();
        gridRewardListNotKillBoss.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }


    private void RequireLastAttackReward(GameObject gb)
    {
        ProtoCmd.ReqWorldBossHurtRewardCmd reqCmd = new ProtoCmd.ReqWorldBossHurtRewardCmd();
        reqCmd.type = WorldBossType.WorldBossType_Luck;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqWorldBossHurtRewardCmd_C, reqCmd);
    }

    private void RequireRankingReward(GameObject gb)
    {
        // An active chest state sends a rank reward claim; otherwise the click only opens the
        // reward list.
        if (chestButtonController.GetButtonState())
        {
            ProtoCmd.ReqWorldBossHurtRewardCmd reqCmd = new ProtoCmd.ReqWorldBossHurtRewardCmd();
            reqCmd.type = WorldBossType.WorldBossType_Rank;
            GameNetwork.Instance.SendCmd(CmdNumber.ReqWorldBossHurtRewardCmd_C, reqCmd);
        }
        else
        {
            OnClickShowRankRewardList(gb);
        }
    }

    private void RequestWorldBossInfo()
    {
        ProtoCmd.ReqQueryWorldBossHurtRewardCmd reqCmd = new ProtoCmd.ReqQueryWorldBossHurtRewardCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqQueryWorldBossHurtRewardCmd_C, reqCmd);
    }

    private void HideRankRewardRequireButton()
    {
        chestButtonController.setLevelGoldBoxGray();
    }

    private void ShowRankRewardRequireButton()
    {
        chestButtonController.setLevelGoldBoxYellow();
    }

    private void HideLuckRewardRequireButton()
    {
        gbLastAttackButton.SetActive(false);
    }

    private void ShowLuckRewardRequireButton()
    {
        gbLastAttackButton.SetActive(true);
    }

    private void OnClickShowRankRewardList(GameObject gb)
    {
        // Playing forward shows the reward list and hides the ranking panel;
        // OnClickHideRankRewardList plays backward and restores it.
        tweenPosition.Play(true);
        tweenScale.Play(true);
        rankInfoUI.SetActive(false);
    }

    private void OnClickHideRankRewardList(GameObject gb)
    {
        tweenPosition.Play(false);
        tweenScale.Play(false);
        rankInfoUI.SetActive(true);
    }

    /// <summary>
    /// True when either the rank or the luck reward mask is open; static so it can be checked
    /// without an instance.
    /// </summary>
    public static bool HaveReward()
    {
        return rankMask == ProtoCmd.WorldBossMask.WorldBossMask_Open || luckMask == ProtoCmd.WorldBossMask.WorldBossMask_Open;
    }
}
