/*
 * Watches player events and turns them into pop-up tips through TipsMessageMgr. The constructor
 * subscribes four handlers, and Destroy must be called to unsubscribe them. A combat-power value
 * is cached on entering the main city and on each combat update, so that changes can be shown as a
 * signed difference. Gear and socket tips for items gained outside the main city are queued in two
 * lists and flushed by mainCityInit. Level-ups check the skill and gear prompts.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
//信息提示
public class TipsForPlayerInfoChange
{
    /// <summary>
    /// Last known combat power of the main actor. It stays 0 until the first main-city entry or
    /// combat update, and updateCompatPoint shows no tip while it is 0.
    /// </summary>
    int playerCombatPoint;

    /// <summary>
    /// Items gained outside the main city that pass CheckCanEquipByHightEquip. The same item can be
    /// added more than once, and each entry produces its own tip.
    /// </summary>
    List<BagItemInfo> lstBetterGearToUpdate = new List<BagItemInfo>();
    List<BagItemInfo> lstCanMosaicData = new List<BagItemInfo>();

    public TipsForPlayerInfoChange()
    {
        attachPlayerTipsDelegate();
    }

    public void Destroy()
    {
        detachPlayerTipsDelegate();
    }

    void attachPlayerTipsDelegate()
    {
        EventsMgr.GetInstance().AttachEvent("ENTER_MAIN_CITY", mainCityInit);
        EventsMgr.GetInstance().AttachEvent("UPDATE_COMBAT_POINT", updateCompatPoint);
        EventsMgr.GetInstance().AttachEvent("UPDATE_BACKPACK", updateItemTips);
        EventsMgr.GetInstance().AttachEvent("PLAYER_LEVEL_UP", playerLevelEvent);
    }

    void detachPlayerTipsDelegate()
    {
        EventsMgr.GetInstance().DetachEvent("ENTER_MAIN_CITY", mainCityInit);
        EventsMgr.GetInstance().DetachEvent("UPDATE_COMBAT_POINT", updateCompatPoint);
        EventsMgr.GetInstance().DetachEvent("UPDATE_BACKPACK", updateItemTips);
        EventsMgr.GetInstance().DetachEvent("PLAYER_LEVEL_UP", playerLevelEvent);
    }

    void mainCityInit(object param)
    {
        // Caches the current value, so the next combat update compares against it instead of
        // showing a change that happened before entering.
        playerCombatPoint = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).IFight;

        // Flushes the queued gear tips (id 2) and then the socket tips (id 4), each with its item,
        // and empties both queues.
        if (lstBetterGearToUpdate.Count > 0)
        {
            foreach (BagItemInfo item in lstBetterGearToUpdate)
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(2, item);
            }
            lstBetterGearToUpdate.Clear();
        }

        if (lstCanMosaicData.Count > 0)
        {
            foreach (BagItemInfo item in lstCanMosaicData)
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(4, item);
            }
            lstCanMosaicData.Clear();
        }

        //隐藏活动开放通知
        if (ActivityMgr.Instance.HasNewHiddenActivityOpen)
        {
            TipsMessageMgr.GetInstance().DisplayNewOperationTips(14);
        }
    }

    void playerLevelEvent(object param)
    {
		UnityEngine.Debug.LogError ("playerLevelEvent");
        // Skill tips appear only once the guide has unlocked the skill window. The chain shows at
        // most one of them, checked in the order 11, 12, 1, 13.
        if (BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(EnWndID.eSkill_Main))
        {
            // 技能相关
            if (SkillDataMgr.GetInstance().HasNewSkillGrid())
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(11);
            }
            else if (SkillDataMgr.GetInstance().HasNewSelectSkill())
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(12);
            }
            else if (SkillDataMgr.GetInstance().HasLearnNewSkill())
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(1);
            }
            else if (SkillDataMgr.GetInstance().HasSkillUp())
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(13);
            }
            // 保存 newSelectSkill 标识 检查当前所处等级 以便登出再登入后 显示提示
            PlayerPrefsManager.SetIntValue( "newSelectSkill" , PlayerManager.Instance.GetMainPlayerProp().level );
        }

        // 金缮相关
        GearUIMgr.GetInstance().UpdatePromptByWndID(EnWndID.eGear, false);
        // The gear red point is refreshed just above before it is read here. Tip 3 shows only when
        // the red point is set and a part can be strengthened; when the red point is clear, tip 3
        // is disabled.
        bool isHaveSSRedPoint = PromptMgr.Instance.GetUIPrompt(EnWndID.eGear);
        if(isHaveSSRedPoint)
        {
            if (GearUIMgr.GetInstance().HasPartStrengthen())
            {
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(3);
            }
        }
        else
        {
            TipsMessageMgr.GetInstance().SetTipInfoDisable( 3 );
        }


    }

    void updateCompatPoint(object param)
    {
		Debug.LogError ("updateCompatPoint ");
        // Keeps the old value before overwriting the cache; the new value is stored even when no
        // tip is shown.
        int iOldCompatPoint = playerCombatPoint;
        FightProp fp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        playerCombatPoint = fp.IFight;
        // A tip needs m_bShowFight set, a non-zero previous value, and the player in the main city
        // or legion scene.
        if (fp.m_bShowFight && iOldCompatPoint !=0)
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
            {
                // The change passed on is signed. Example: old 1200 and new 1150 give
                // ShowFightValueTips(1200, -50, "[FF0000]"). A rise passes an empty colour, and an
                // unchanged value shows nothing.
                if (iOldCompatPoint > fp.IFight)
                {
                    TipsMessageMgr.GetInstance().ShowFightValueTips(iOldCompatPoint, fp.IFight - iOldCompatPoint, "[FF0000]");
                }
                else if (iOldCompatPoint < fp.IFight)
                {
                    TipsMessageMgr.GetInstance().ShowFightValueTips(iOldCompatPoint, fp.IFight - iOldCompatPoint, string.Empty);
                }
            }
        }

    }

    void updateItemTips(object param)
    {
		Debug.LogError ("updateItemTips ");
        // Events without an item payload are ignored.
        if (param == null)
        {
            return;
        }
        BagItemInfo bagItem = (BagItemInfo)param;
        string strCurItemName = bagItem.itemData.m_name;
        // Only gains are handled; removals and zero changes show nothing.
        if (bagItem.m_iLastChangeNum > 0)
        {
            // The plain item-gained tip is skipped for the four actions listed in
            // shouldItemBeShowTips and for COLLECT_AWARD. The gear and socket checks below still
            // run for these actions.
            if (shouldItemBeShowTips(bagItem.m_lastItemAction))
            {
                if (bagItem.m_lastItemAction != ProtoCmd.AddItemAction.COLLECT_AWARD)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsByItemData(bagItem.itemData, bagItem.m_iLastChangeNum, bagItem.m_lastItemAction);
                }
            }

            // In the main city, gear and socket tips show at once; elsewhere they are queued until
            // mainCityInit.
            if(GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                if (GearUIMgr.GetInstance().CheckCanEquipByHightEquip(bagItem) > 0)
                {
                    TipsMessageMgr.GetInstance().DisplayNewOperationTips(2, bagItem);
                }

                if (GearUIMgr.GetInstance().CheckCanMosaic(bagItem))
                {
                    TipsMessageMgr.GetInstance().DisplayNewOperationTips(4, bagItem);
                }
            }
            else
            {
                if (GearUIMgr.GetInstance().CheckCanEquipByHightEquip(bagItem) > 0)
                {
                    lstBetterGearToUpdate.Add(bagItem);
                }

                if (GearUIMgr.GetInstance().CheckCanMosaic(bagItem))
                {
                    lstCanMosaicData.Add(bagItem);
                }
            }
        }
    }

    /// <summary>
    /// True for every action except the four listed.
    /// </summary>
    bool shouldItemBeShowTips(ProtoCmd.AddItemAction action)
    {
        return (action != AddItemAction.AddItemAction_Power
             && action != AddItemAction.AddItemAction_Script
             && action != AddItemAction.AddItemAction_TakeoutEquipStone
             && action != AddItemAction.AddItemAction_TreasureChest
             );
    }

    /// <summary>
    /// 显示VIp双倍的提示 提示内容根据物品品质不同进行改变
    /// </summary>
    /// <param name="itemData"></param>
    public void DisplayTipsOfVipDouble(ItemData itemData, int lastChangeNum)
    {
        string tips = string.Empty;
        int vipLevel = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
        // Qualities 0 to 4 each pick their own text key, and any other quality falls back to the
        // quality-0 key. Each key receives the VIP level, the item name and the amount as
        // arguments.
        if (itemData.m_qulity == 0)
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM0", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        else if (itemData.m_qulity == 1)
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM1", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        else if (itemData.m_qulity == 2)
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM2", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        else if (itemData.m_qulity == 3)
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM3", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        else if (itemData.m_qulity == 4)
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM4", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        else
        {
            tips = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_ITEM0", new object[] { vipLevel.ToString(), itemData.m_name, lastChangeNum.ToString() });
        }
        // Shown as a custom tip with id 21003.
        TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, tips);
    }
}
