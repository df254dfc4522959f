/*
 * Turns named game events into refreshes of prompt data for UI windows. InitListener registers one
 * handler per event name with the EventsMgr singleton, and DestroyListener removes the same
 * handlers. When an event fires, its handler looks up a PromptEventData entry in DictMgr's
 * m_dicPromptEventData under a key equal to that event name. UpdateEventData then walks the
 * entry's m_arrayChangeWnId and calls LogicMgr.UpdatePromptData once per listed window id. The
 * mapping from an event to the windows it affects lives in the dictionary data, not here; the
 * class keeps no fields and never reads the event payload.
 */
using UnityEngine;

/// <summary>
/// The class holds no state of its own. Every handler is an instance method, so each delegate
/// passed to EventsMgr is bound to this instance. DestroyListener therefore has to be called on the
/// same instance whose InitListener added them.
/// </summary>
public class PromptEventSetting {

    /// <summary>
    /// Looks up the prompt configuration for one event key in the DictMgr singleton's table. It
    /// returns the stored entry when the key is present. Otherwise it logs an error naming the key
    /// and returns null, which UpdateEventData then treats as nothing to do.
    /// </summary>
    private PromptEventData GetPromptEventData( string keyStr )
    {
        // The indexer in the else branch is reached only for keys the table reports it contains,
        // so an event with no configured row never reaches it.
        if ( !DictMgr.GetInstance().m_dicPromptEventData.ContainsKey( keyStr ) )
        {
            // The key is appended to the message so a missing table row can be traced to the event
            // that asked for it; the method then carries on without throwing.
            Debug.LogError( "no find PromptEventData : " + keyStr );
            return null;
        }
        else
        {
            // Reached only after ContainsKey succeeded for this same key, so this read has a
            // matching entry.
            return DictMgr.GetInstance().m_dicPromptEventData[keyStr];
        }
    }

    /// <summary>
    /// Fans one configured event out to every window id the entry lists. Each element of
    /// m_arrayChangeWnId is taken in array order, cast to EnWndID and passed to
    /// LogicMgr.UpdatePromptData. Nothing is returned or accumulated here.
    /// </summary>
    private void UpdateEventData( PromptEventData eventData )
    {
        // A null entry arrives here when GetPromptEventData did not find its key. One missing key
        // therefore yields the error log from the lookup, then this plain log, and no window
        // update.
        if( null == eventData )
        {
            Debug.Log("event data is null");
            return;
        }

        // The length is read once into size before the loop starts. Any non-null entry must carry
        // this array. An empty array makes the loop run zero times, so the event fires without
        // touching any window.
        for( int i = 0, size = eventData.m_arrayChangeWnId.Length ; i < size ; ++i )
        {
            // For example, if the entry for UPDATE_COIN holds the numbers 3 and 7, this calls
            // UpdatePromptData((EnWndID)3) and then UpdatePromptData((EnWndID)7). A C# cast to an
            // enum does not check that the number names a defined member, so any number in the
            // table is passed through as it is.
            LogicMgr.GetInstance().UpdatePromptData( ( EnWndID )eventData.m_arrayChangeWnId[i] );
        }
    }


    /// <summary>
    /// some callbacks////
    /// </summary>
    private void OnUpdateCoin( object data )
    {
        // Every handler below has this shape: the object payload is ignored, and the lookup key is
        // the same string the handler is attached under in InitListener. Renaming an event means
        // changing the string here, in InitListener, in DestroyListener and in the dictionary
        // data.
        PromptEventData uinf = GetPromptEventData( "UPDATE_COIN" );
        UpdateEventData( uinf );
    }

    private void OnPlayerUpgrade( object data )
    {
        PromptEventData uinf = GetPromptEventData( "PLAYER_UPGRADE" );
        UpdateEventData( uinf );
    }

    private void OnUpdateBackpack( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_BACKPACK" );
        UpdateEventData( uinf );
    }

    /// <summary>
    /// The string MOSAILC_OVER appears in this lookup, in InitListener and in DestroyListener. All
    /// three must stay identical for the handler to be reached, to find its row, and to be removed.
    /// </summary>
    private void OnMosailcOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "MOSAILC_OVER" );
        UpdateEventData( uinf );
    }

    private void OnGemUpgradeOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPGRADE_GEM_OVER" );
        UpdateEventData( uinf );
    }

    private void OnChangeEquipOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "CHANGE_EQUIP_OVER" );
        UpdateEventData( uinf );
    }

    private void OnStrengthOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "STRENGTH_OVER" );
        UpdateEventData( uinf );
    }

    private void OnUpdateGiftList( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_GIFT_LIST" );
        UpdateEventData( uinf );
    }

    private void OnUpdateGiftItem( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_GIFT_ITEM" );
        UpdateEventData( uinf );
    }

    private void OnSignOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "SIGN_OVER" );
        UpdateEventData( uinf );
    }

    private void OnUpdateMailItem( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_MAIL_ITEM" );
        UpdateEventData( uinf );
    }

    private void OnUpdateMailList( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_MAIL_LIST" );
        UpdateEventData( uinf );
    }

    private void OnOperateMailOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "MAIL_OPERATE_OVER" );
        UpdateEventData( uinf );
    }

    private void OnLearnSkillSuccess( object data )
    {
        PromptEventData uinf = GetPromptEventData( "SKILL_LEARN_SUCCESS" );
        UpdateEventData( uinf );
    }

    private void OnResetSkillTimeOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "RESET_SKILL_TIME" );
        UpdateEventData( uinf );
    }

    private void OnGetDailyWorkOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "GET_DAILY_WORK_OVER" );
        UpdateEventData( uinf );
    }

    private void OnUpdateDailyList( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_DAILY_LIST" );
        UpdateEventData( uinf );
    }

    private void OnUpdateAchievementList( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPDATE_ACHIEVEMENT_LIST" );
        UpdateEventData( uinf );
    }

    private void OnSpriteEvolveOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "SPRITE_EVOLVE_OVER" );
        UpdateEventData( uinf );
    }

    /// <summary>
    /// The handler name ends in Over while the key is SPRITE_REFRESH_LIST. Only the string matters
    /// to the lookup, and it equals the name this handler is attached under.
    /// </summary>
    private void OnSpriteRefreshOver(object data)
    {
        PromptEventData uinf = GetPromptEventData("SPRITE_REFRESH_LIST");
        UpdateEventData(uinf);
    }

    private void OnHasTreasureOpen( object data )
    {
        PromptEventData uinf = GetPromptEventData( "HAS_FREE_TREASURE_OPEN" );
        UpdateEventData( uinf );
    }

    private void OnOpenTreasureOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "OPEN_TREASURE_OVER" );
        UpdateEventData( uinf );
    }

    private void OnTransfromSoulOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "RUNE_TRANSFORM_OVER" );
        UpdateEventData( uinf );
    }

    private void OnUpgradeSoulOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "RUNE_UPGRADE_OVER" );
        UpdateEventData( uinf );
    }

    private void OnRunneMarkOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "RUNE_MARK_OVER" );
        UpdateEventData( uinf );
    }

    private void OnUpgradeWingsOver( object data )
    {
        PromptEventData uinf = GetPromptEventData( "UPGRADE_WINGS_OVER" );
        UpdateEventData( uinf );
    }

    /// <summary>
    /// The method name plays no part in dispatch. EventsMgr calls this method because InitListener
    /// attached it under ON_LOTTERY_RESULT, and the lookup key repeats that same name.
    /// </summary>
    private void OnLotteryResult(object data)
    {
        PromptEventData uinf = GetPromptEventData("ON_LOTTERY_RESULT");
        UpdateEventData(uinf);
    }

    private void OnUpdateLotteryData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_LOTTERY_DATA");
        UpdateEventData(uinf);
    }

    private void OnRefreshMallData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_MALL_DATA");
        UpdateEventData(uinf);
    }

    /// <summary>
    /// The handler name says Legion while the key is UPDATE_REGION_INFO. The lookup uses only the
    /// string, which matches the attach name for this handler.
    /// </summary>
    private void OnRefreshLegionDate(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_REGION_INFO");
        UpdateEventData(uinf);
    }

    private void OnRefreshPraiseDate(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_PRAISE_INFO");
        UpdateEventData(uinf);
    }

    private void OnUpdateOnlineGift(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_ONLINE_GIFT");
        UpdateEventData(uinf);
    }

    private void OnRemoveBagInfo(object data)
    {
        PromptEventData uinf = GetPromptEventData("REMOVE_BAGINFO");
        UpdateEventData(uinf);
    }

    private void OnOpenMainUI(object data)
    {
        PromptEventData uinf = GetPromptEventData("OPEN_MAINUI");
        UpdateEventData(uinf);
    }

    /// <summary>
    /// Like the others, this handler never inspects data. Any payload sent with UPDATE_PSY_FAPAI,
    /// including null, leads to the same refresh of the windows configured for that key.
    /// </summary>
    private void OnPsyFapai(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_PSY_FAPAI");
        UpdateEventData(uinf);
    }

    private void OnUpdateDynamicActList(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_DYNAMIC_ACT_LIST");
        UpdateEventData(uinf);
    }

    private void OnUpdateDynamicActItem(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_DYNAMIC_ACT_ITEM");
        UpdateEventData(uinf);
    }


    /// <summary>
    /// The key REMOVE_DYNAMIC_LIST is the attached event name, not a name taken from the method.
    /// The table needs a row under exactly that string for any window to refresh.
    /// </summary>
    private void OnRemoveDynamicActList(object data)
    {
        PromptEventData uinf = GetPromptEventData("REMOVE_DYNAMIC_LIST");
        UpdateEventData(uinf);
    }

    private void OnUpdateRewardDataItem(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_REWARDDATA_ITEM");
        UpdateEventData(uinf);
    }

    private void OnRemoveRewardDataItem(object data)
    {
        PromptEventData uinf = GetPromptEventData("REMOVE_REWARDDATA_ITEM");
        UpdateEventData(uinf);
    }

    private void OnUpdateDigOreInfo(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_DIGORE_INFO");
        UpdateEventData(uinf);
    }

    /// <summary>
    /// If DictMgr has no UPDATE_AUGURY_INFO row, the lookup logs an error and UpdateEventData
    /// returns at once. No exception reaches EventsMgr.
    /// </summary>
    private void OnUpdateAuguryInfo(object data)
    {

        PromptEventData uinf = GetPromptEventData("UPDATE_AUGURY_INFO");
        UpdateEventData(uinf);
    }

    private void OnUpdateFbState(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_FB_STATE");
        UpdateEventData(uinf);
    }

    private void OnUpdatePsyCard(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_PSY_CARD_ATTENTION");
        UpdateEventData(uinf);
    }

    private void OnUpdateSignData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_SIGN_DATA");
        UpdateEventData(uinf);
    }

    private void OnUpdateMRData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_MR_DATA");
        UpdateEventData(uinf);
    }

    private void OnUpdateLegionContribute(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_LEGION_CONTRIBUTE");
        UpdateEventData(uinf);
    }

    private void OnUpdateRobLog(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_ROB_LOG");
        UpdateEventData(uinf);
    }

    private void OnUpdateFriendApplication(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_FRIEND_APPLICATION");
        UpdateEventData(uinf);
    }

    /// <summary>
    /// The lookup string and the attach string are both UPDATE_CAIPIAO_SCRATCH. The different
    /// method name only matters when searching for the handler in code.
    /// </summary>
    private void OnUpdateCaipiaoCount(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_CAIPIAO_SCRATCH");
        UpdateEventData(uinf);
    }

    private void OnChangeCommonAttrOver(object data)
    {
        PromptEventData uinf = GetPromptEventData("GET_COMMONATTR_OVER");
        UpdateEventData(uinf);
    }

    private void OnUpdateFriendData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_FRIEND_DATA");
        UpdateEventData(uinf);
    }

    private void OnEndlessTowerGiftReceived(object data)
    {
        PromptEventData uinf = GetPromptEventData("ON_ENDLESS_TOWER_GIFT_RECEIVED");
        UpdateEventData(uinf);
    }

    private void OnWorldbossFBChange(object data)
    {
        PromptEventData uinf = GetPromptEventData("ON_WORLDBOSS_FB_CHANGE");
        UpdateEventData(uinf);
    }

    private void OnWorldbossJLChange(object data)
    {
        PromptEventData uinf = GetPromptEventData("ON_WORLDBOSS_JL_CHANGE");
        UpdateEventData(uinf);
    }

    private void OnUpdateWantedData(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_TASK_WANTED_DATA");
        UpdateEventData(uinf);
    }

    private void OnUpdateGainHonour(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_GAIN_HONOUR");
        UpdateEventData(uinf);
    }

    private void OnUpdateMercenaryList(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_MERCENARY_DATA");
        UpdateEventData(uinf);
    }

    private void OnUpdatePetSoulValue(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_PETSOUL");
        UpdateEventData(uinf);
    }

    private void OnUpdateVipGift(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_VIPGIFT");
        UpdateEventData(uinf);
    }

    private void OnUpdateSeriesLoginUI(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_SERIESLOGIN");
        UpdateEventData(uinf);
    }

    /// <summary>
    /// This is the last handler. A new event follows the same three steps: add a handler with the
    /// lookup key, attach it in InitListener, and detach it in DestroyListener with the same string
    /// and method.
    /// </summary>
    private void OnUpdateLotteryPlatformUI(object data)
    {
        PromptEventData uinf = GetPromptEventData("UPDATE_LOTTERY_UI");
        UpdateEventData(uinf);
    }


    /// <summary>
    /// Registers every handler above with the EventsMgr singleton, each under the event name that
    /// equals its lookup key. It must run before those events are raised, or they reach no handler
    /// from this class. GetInstance is called again for each registration, and nothing is cached.
    /// </summary>
    public void InitListener() 
    {
        // Each call passes a method group, which creates a delegate bound to this instance. C#
        // delegates built from the same method on the same instance compare equal, so the matching
        // DetachEvent call can pass an equal delegate.
        EventsMgr.GetInstance().AttachEvent("UPDATE_COIN", OnUpdateCoin);
        EventsMgr.GetInstance().AttachEvent("PLAYER_UPGRADE", OnPlayerUpgrade);
        EventsMgr.GetInstance().AttachEvent("UPDATE_BACKPACK", OnUpdateBackpack);
        EventsMgr.GetInstance().AttachEvent("MOSAILC_OVER", OnMosailcOver);
        EventsMgr.GetInstance().AttachEvent("UPGRADE_GEM_OVER", OnGemUpgradeOver);
        EventsMgr.GetInstance().AttachEvent("CHANGE_EQUIP_OVER", OnChangeEquipOver);
        EventsMgr.GetInstance().AttachEvent("STRENGTH_OVER", OnStrengthOver);
        EventsMgr.GetInstance().AttachEvent("UPDATE_GIFT_LIST", OnUpdateGiftList);
        EventsMgr.GetInstance().AttachEvent("UPDATE_GIFT_ITEM", OnUpdateGiftItem);
        EventsMgr.GetInstance().AttachEvent("SIGN_OVER", OnSignOver);
        EventsMgr.GetInstance().AttachEvent("UPDATE_MAIL_ITEM", OnUpdateMailItem);
        EventsMgr.GetInstance().AttachEvent("UPDATE_MAIL_LIST", OnUpdateMailList);
        EventsMgr.GetInstance().AttachEvent("MAIL_OPERATE_OVER", OnOperateMailOver);
        EventsMgr.GetInstance().AttachEvent("SKILL_LEARN_SUCCESS", OnLearnSkillSuccess);
        EventsMgr.GetInstance().AttachEvent("RESET_SKILL_TIME", OnResetSkillTimeOver);
        EventsMgr.GetInstance().AttachEvent("GET_DAILY_WORK_OVER", OnGetDailyWorkOver);
        EventsMgr.GetInstance().AttachEvent("UPDATE_DAILY_LIST", OnUpdateDailyList);
        EventsMgr.GetInstance().AttachEvent("UPDATE_ACHIEVEMENT_LIST", OnUpdateAchievementList);
        EventsMgr.GetInstance().AttachEvent("SPRITE_EVOLVE_OVER", OnSpriteEvolveOver);
        // SPRITE_REFRESH_LIST is handled by OnSpriteRefreshOver. When adding or removing events,
        // match entries by the string, not by the handler name.
        EventsMgr.GetInstance().AttachEvent("SPRITE_REFRESH_LIST", OnSpriteRefreshOver);
        EventsMgr.GetInstance().AttachEvent("HAS_FREE_TREASURE_OPEN", OnHasTreasureOpen);
        EventsMgr.GetInstance().AttachEvent("OPEN_TREASURE_OVER", OnOpenTreasureOver);
        EventsMgr.GetInstance().AttachEvent("RUNE_TRANSFORM_OVER", OnTransfromSoulOver);
        EventsMgr.GetInstance().AttachEvent("RUNE_UPGRADE_OVER", OnUpgradeSoulOver);
        EventsMgr.GetInstance().AttachEvent("RUNE_MARK_OVER", OnRunneMarkOver);
        EventsMgr.GetInstance().AttachEvent("UPGRADE_WINGS_OVER", OnUpgradeWingsOver);
        EventsMgr.GetInstance().AttachEvent("ON_LOTTERY_RESULT", OnLotteryResult);
        EventsMgr.GetInstance().AttachEvent("UPDATE_LOTTERY_DATA", OnUpdateLotteryData);
        EventsMgr.GetInstance().AttachEvent("UPDATE_MALL_DATA", OnRefreshMallData);
        // UPDATE_REGION_INFO goes to OnRefreshLegionDate, whose lookup uses the same string.
        EventsMgr.GetInstance().AttachEvent("UPDATE_REGION_INFO", OnRefreshLegionDate);
        EventsMgr.GetInstance().AttachEvent("UPDATE_PRAISE_INFO", OnRefreshPraiseDate);
        EventsMgr.GetInstance().AttachEvent("UPDATE_ONLINE_GIFT", OnUpdateOnlineGift);
        EventsMgr.GetInstance().AttachEvent("REMOVE_BAGINFO", OnRemoveBagInfo);
        EventsMgr.GetInstance().AttachEvent("OPEN_MAINUI", OnOpenMainUI);
        EventsMgr.GetInstance().AttachEvent("UPDATE_PSY_FAPAI", OnPsyFapai);
        EventsMgr.GetInstance().AttachEvent("UPDATE_DYNAMIC_ACT_LIST", OnUpdateDynamicActList);
        EventsMgr.GetInstance().AttachEvent("UPDATE_DYNAMIC_ACT_ITEM", OnUpdateDynamicActItem);
        EventsMgr.GetInstance().AttachEvent("REMOVE_DYNAMIC_LIST", OnRemoveDynamicActList);
        EventsMgr.GetInstance().AttachEvent("UPDATE_REWARDDATA_ITEM", OnUpdateRewardDataItem);
        EventsMgr.GetInstance().AttachEvent("REMOVE_REWARDDATA_ITEM", OnRemoveRewardDataItem);
        EventsMgr.GetInstance().AttachEvent("UPDATE_DIGORE_INFO", OnUpdateDigOreInfo);
        EventsMgr.GetInstance().AttachEvent("UPDATE_AUGURY_INFO", OnUpdateAuguryInfo);
        EventsMgr.GetInstance().AttachEvent("UPDATE_FB_STATE", OnUpdateFbState);
        EventsMgr.GetInstance().AttachEvent("UPDATE_PSY_CARD_ATTENTION", OnUpdatePsyCard);
        EventsMgr.GetInstance().AttachEvent("UPDATE_SIGN_DATA", OnUpdateSignData);
        EventsMgr.GetInstance().AttachEvent("UPDATE_MR_DATA", OnUpdateMRData);
        EventsMgr.GetInstance().AttachEvent("UPDATE_LEGION_CONTRIBUTE", OnUpdateLegionContribute);
        EventsMgr.GetInstance().AttachEvent("UPDATE_ROB_LOG", OnUpdateRobLog);
        EventsMgr.GetInstance().AttachEvent("UPDATE_FRIEND_APPLICATION", OnUpdateFriendApplication);
        EventsMgr.GetInstance().AttachEvent("UPDATE_CAIPIAO_SCRATCH", OnUpdateCaipiaoCount);
        EventsMgr.GetInstance().AttachEvent("GET_COMMONATTR_OVER", OnChangeCommonAttrOver);
        EventsMgr.GetInstance().AttachEvent("UPDATE_FRIEND_DATA", OnUpdateFriendData);
        EventsMgr.GetInstance().AttachEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", OnEndlessTowerGiftReceived);
        EventsMgr.GetInstance().AttachEvent("ON_WORLDBOSS_FB_CHANGE", OnWorldbossFBChange);
        EventsMgr.GetInstance().AttachEvent("ON_WORLDBOSS_JL_CHANGE", OnWorldbossJLChange);
        EventsMgr.GetInstance().AttachEvent("UPDATE_TASK_WANTED_DATA", OnUpdateWantedData);
        EventsMgr.GetInstance().AttachEvent("UPDATE_GAIN_HONOUR", OnUpdateGainHonour);
        EventsMgr.GetInstance().AttachEvent("UPDATE_MERCENARY_DATA", OnUpdateMercenaryList);
        EventsMgr.GetInstance().AttachEvent("UPDATE_PETSOUL", OnUpdatePetSoulValue);
        EventsMgr.GetInstance().AttachEvent("UPDATE_VIPGIFT", OnUpdateVipGift);
        EventsMgr.GetInstance().AttachEvent("UPDATE_SERIESLOGIN", OnUpdateSeriesLoginUI);
        // The registrations end here. A handler added above but not attached here is never called,
        // and its key is never looked up.
        EventsMgr.GetInstance().AttachEvent("UPDATE_LOTTERY_UI", OnUpdateLotteryPlatformUI);

    }

    /// <summary>
    /// Undoes InitListener by passing the same event names and methods in the same order, so every
    /// attach has a matching detach. Call it on the same instance that ran InitListener, because
    /// the delegates are bound to that instance.
    /// </summary>
    public void DestroyListener() 
    {
        // Each line mirrors the AttachEvent line at the same position in InitListener. When an
        // event is added or renamed there, make the same change here, or that delegate is never
        // passed back for removal.
        EventsMgr.GetInstance().DetachEvent("UPDATE_COIN", OnUpdateCoin);
        EventsMgr.GetInstance().DetachEvent("PLAYER_UPGRADE", OnPlayerUpgrade);
        EventsMgr.GetInstance().DetachEvent("UPDATE_BACKPACK", OnUpdateBackpack);
        EventsMgr.GetInstance().DetachEvent("MOSAILC_OVER", OnMosailcOver);
        EventsMgr.GetInstance().DetachEvent("UPGRADE_GEM_OVER", OnGemUpgradeOver);
        EventsMgr.GetInstance().DetachEvent("CHANGE_EQUIP_OVER", OnChangeEquipOver);
        EventsMgr.GetInstance().DetachEvent("STRENGTH_OVER", OnStrengthOver);
        EventsMgr.GetInstance().DetachEvent("UPDATE_GIFT_LIST", OnUpdateGiftList);
        EventsMgr.GetInstance().DetachEvent("UPDATE_GIFT_ITEM", OnUpdateGiftItem);
        EventsMgr.GetInstance().DetachEvent("SIGN_OVER", OnSignOver);
        EventsMgr.GetInstance().DetachEvent("UPDATE_MAIL_ITEM", OnUpdateMailItem);
        EventsMgr.GetInstance().DetachEvent("UPDATE_MAIL_LIST", OnUpdateMailList);
        EventsMgr.GetInstance().DetachEvent("MAIL_OPERATE_OVER", OnOperateMailOver);
        EventsMgr.GetInstance().DetachEvent("SKILL_LEARN_SUCCESS", OnLearnSkillSuccess);
        EventsMgr.GetInstance().DetachEvent("RESET_SKILL_TIME", OnResetSkillTimeOver);
        EventsMgr.GetInstance().DetachEvent("GET_DAILY_WORK_OVER", OnGetDailyWorkOver);
        EventsMgr.GetInstance().DetachEvent("UPDATE_DAILY_LIST", OnUpdateDailyList);
        EventsMgr.GetInstance().DetachEvent("UPDATE_ACHIEVEMENT_LIST", OnUpdateAchievementList);
        EventsMgr.GetInstance().DetachEvent("SPRITE_EVOLVE_OVER", OnSpriteEvolveOver);
        EventsMgr.GetInstance().DetachEvent("SPRITE_REFRESH_LIST", OnSpriteRefreshOver);
        EventsMgr.GetInstance().DetachEvent("HAS_FREE_TREASURE_OPEN", OnHasTreasureOpen);
        EventsMgr.GetInstance().DetachEvent("OPEN_TREASURE_OVER", OnOpenTreasureOver);
        EventsMgr.GetInstance().DetachEvent("RUNE_TRANSFORM_OVER", OnTransfromSoulOver);
        EventsMgr.GetInstance().DetachEvent("RUNE_UPGRADE_OVER", OnUpgradeSoulOver);
        EventsMgr.GetInstance().DetachEvent("RUNE_MARK_OVER", OnRunneMarkOver);
        EventsMgr.GetInstance().DetachEvent("UPGRADE_WINGS_OVER", OnUpgradeWingsOver);
        EventsMgr.GetInstance().DetachEvent("ON_LOTTERY_RESULT", OnLotteryResult);
        EventsMgr.GetInstance().DetachEvent("UPDATE_LOTTERY_DATA", OnUpdateLotteryData);
        EventsMgr.GetInstance().DetachEvent("UPDATE_MALL_DATA", OnRefreshMallData);
        // Detached with the same pairing used when attaching: UPDATE_REGION_INFO with
        // OnRefreshLegionDate.
        EventsMgr.GetInstance().DetachEvent("UPDATE_REGION_INFO", OnRefreshLegionDate);
        EventsMgr.GetInstance().DetachEvent("UPDATE_PRAISE_INFO", OnRefreshPraiseDate);
        EventsMgr.GetInstance().DetachEvent("UPDATE_ONLINE_GIFT", OnUpdateOnlineGift);
        EventsMgr.GetInstance().DetachEvent("REMOVE_BAGINFO", OnRemoveBagInfo);
        EventsMgr.GetInstance().DetachEvent("OPEN_MAINUI", OnOpenMainUI);
        EventsMgr.GetInstance().DetachEvent("UPDATE_PSY_FAPAI", OnPsyFapai);
        EventsMgr.GetInstance().DetachEvent("UPDATE_DYNAMIC_ACT_LIST", OnUpdateDynamicActList);
        EventsMgr.GetInstance().DetachEvent("UPDATE_DYNAMIC_ACT_ITEM", OnUpdateDynamicActItem);
        EventsMgr.GetInstance().DetachEvent("REMOVE_DYNAMIC_LIST", OnRemoveDynamicActList);
        EventsMgr.GetInstance().DetachEvent("UPDATE_REWARDDATA_ITEM", OnUpdateRewardDataItem);
        EventsMgr.GetInstance().DetachEvent("REMOVE_REWARDDATA_ITEM", OnRemoveRewardDataItem);
        EventsMgr.GetInstance().DetachEvent("UPDATE_DIGORE_INFO", OnUpdateDigOreInfo);
        EventsMgr.GetInstance().DetachEvent("UPDATE_AUGURY_INFO", OnUpdateAuguryInfo);
        EventsMgr.GetInstance().DetachEvent("UPDATE_FB_STATE", OnUpdateFbState);
        EventsMgr.GetInstance().DetachEvent("UPDATE_PSY_CARD_ATTENTION", OnUpdatePsyCard);
        EventsMgr.GetInstance().DetachEvent("UPDATE_SIGN_DATA", OnUpdateSignData);
        EventsMgr.GetInstance().DetachEvent("UPDATE_MR_DATA", OnUpdateMRData);
        EventsMgr.GetInstance().DetachEvent("UPDATE_LEGION_CONTRIBUTE", OnUpdateLegionContribute);
        EventsMgr.GetInstance().DetachEvent("UPDATE_ROB_LOG", OnUpdateRobLog);
        EventsMgr.GetInstance().DetachEvent("UPDATE_FRIEND_APPLICATION", OnUpdateFriendApplication);
        EventsMgr.GetInstance().DetachEvent("UPDATE_CAIPIAO_SCRATCH", OnUpdateCaipiaoCount);
        EventsMgr.GetInstance().DetachEvent("GET_COMMONATTR_OVER", OnChangeCommonAttrOver);
        EventsMgr.GetInstance().DetachEvent("UPDATE_FRIEND_DATA", OnUpdateFriendData);
        EventsMgr.GetInstance().DetachEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", OnEndlessTowerGiftReceived);
        EventsMgr.GetInstance().DetachEvent("ON_WORLDBOSS_FB_CHANGE", OnWorldbossFBChange);
        EventsMgr.GetInstance().DetachEvent("ON_WORLDBOSS_JL_CHANGE", OnWorldbossJLChange);
        EventsMgr.GetInstance().DetachEvent("UPDATE_TASK_WANTED_DATA", OnUpdateWantedData);
        EventsMgr.GetInstance().DetachEvent("UPDATE_GAIN_HONOUR", OnUpdateGainHonour);
        EventsMgr.GetInstance().DetachEvent("UPDATE_MERCENARY_DATA", OnUpdateMercenaryList);
        EventsMgr.GetInstance().DetachEvent("UPDATE_PETSOUL", OnUpdatePetSoulValue);
        EventsMgr.GetInstance().DetachEvent("UPDATE_VIPGIFT", OnUpdateVipGift);
        EventsMgr.GetInstance().DetachEvent("UPDATE_SERIESLOGIN", OnUpdateSeriesLoginUI);
        // The last detach, matching the last attach in InitListener for UPDATE_LOTTERY_UI.
        EventsMgr.GetInstance().DetachEvent("UPDATE_LOTTERY_UI", OnUpdateLotteryPlatformUI);

    }
}
