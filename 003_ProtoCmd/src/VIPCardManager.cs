/*
 * Keeps display entries for two cards, a month card and a lifetime card, built from the server's
 * gift lists, and sends claims for their gifts. Refresh picks the gift list of type 114 and
 * rebuilds m_cardList with one DailyState per card, month card first. UpdateGiftState later
 * patches one entry's state and notifies the gift activity window. The static fields pair each
 * card id with its gift id.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPCardManager  {

    private static VIPCardManager instance;

    /// <summary>
    /// 月卡ID
    /// </summary>
    public static readonly int monthCardID = 24;
    /// <summary>
    /// 终身卡ID
    /// </summary>
    public static readonly int lifeLongCardID = 25;
    /// <summary>
    /// 月卡礼包ID
    /// </summary>
    private static readonly uint monthCardGiftID = 140001;
    /// <summary>
    /// 终身卡礼包ID
    /// </summary>
    private static readonly uint lifeLongCardGiftID = 140003;
    /// <summary>
    /// 奖励类型
    /// </summary>
    private static readonly int prizeType = 3;



    /// <summary>
    /// 卡列表
    /// </summary>
    public List<ProtoCmd.DailyState> m_cardList = new List<ProtoCmd.DailyState>();

    /// <summary>
    /// 礼包列表
    /// </summary>
    private ProtoCmd.GiftList giftList;

    public static VIPCardManager GetSingleton()
    {
        if (instance == null)
        {
            instance = new VIPCardManager();
        }
        return instance;
    }

    public VIPCardManager()
    {
       
    }

    /// <summary>
    /// 显示卡状态
    /// </summary>
    /// <param name="rev"></param>
    public void Refresh(ProtoCmd.RefreshAllGiftListClientCmd rev)
    {
        // The card list is rebuilt from scratch, but giftList is not reset, so a message without a
        // type-114 list reuses the previous one.
        m_cardList.Clear();
        for (int i = 0; i < rev.list.Count; i++)
        {
            if (rev.list[i].type == 114)
            {
                giftList = rev.list[i];
                break;
            }
        }

        // This order fixes the entries: the month card at index 0 and the lifetime card at index
        // 1.
        CheckGiftSate(monthCardGiftID, monthCardID);
        CheckGiftSate(lifeLongCardGiftID, lifeLongCardID);

    }

    /// <summary>
    /// 验证卡状态
    /// </summary>
    private void CheckGiftSate(uint giftId, int taskId)
    {
        int state = 0;
        if(giftList != null)
        {
            if (giftList.active_list.Contains(giftId) == true)
            {
                state = 1;
            }
            // Taken is checked after active, so a gift in both lists ends at state 2.
            if (giftList.taken_list.Contains(giftId) == true)
            {
                state = 2;
            }
        }

        ProtoCmd.DailyState status = new ProtoCmd.DailyState();
        status.id = taskId;
        status.state = state;                                                   //状态 0不可领取 1可领取 2已领取  
        status.type1 = prizeType;                                                //奖励类型1
        // The reward value is the first reward count of the gift's table entry, which must exist.
        status.num1 = DictMgr.GetInstance().m_dicGiftData[giftId].m_lstRewardCount[0];  //奖励值
        status.type2 = 0;                                                       //奖励类型2
        status.num2 = 0;                                                        //奖励值
        // count is 0 when the gift cannot be claimed and 1 in every other state.
        status.count = state == 0 ? state : 1;                                  //次数
       
        m_cardList.Add(status);
    }

    /// <summary>
    /// 领取卡礼包
    /// </summary>
    public void RequestGetGift(uint cardId)
    {
        // Card id 24 maps to the month gift; any other id maps to the lifetime gift.
        uint giftId = cardId == 24 ? monthCardGiftID : lifeLongCardGiftID;
        ProtoCmd.PickCommonGiftClientCmd pickCommonGiftC = new ProtoCmd.PickCommonGiftClientCmd();
        pickCommonGiftC.gift_id = giftId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PickCommonGiftClientCmd_C, pickCommonGiftC);
    }

    /// <summary>
    /// 更新礼包
    /// </summary>
    /// <param name="rev"></param>
    public void UpdateGiftState(ProtoCmd.UpdateGiftStatusClientCmd rev)
    {
        // Updates for any other gift are ignored.
        if (rev.gift_id != monthCardGiftID && rev.gift_id != lifeLongCardGiftID)
        {
            return;
        }

        int index = rev.gift_id == monthCardGiftID ? monthCardID : lifeLongCardID;
        for (int i = 0; i < m_cardList.Count; i++)
        {
            if (m_cardList[i].id == index)
            {
                m_cardList[i].state = (int)rev.status;
                break;
            }
        }

        // The window is notified even when no entry matched, as happens before the first Refresh.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift_Activity, EnWndMsgID.WndMsg_ResetGiftState);
    }


}
