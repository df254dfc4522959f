/*
 * Keeps the client's copy of each shop's contents and drives buying and refreshing against the
 * server through one lazily created instance. Shop data enters m_dicMallData in two ways:
 * LoadStableMarketData builds the fixed shops from a CSV table, and OnReceiveMallData stores the
 * server's reply to RequestOpenMall together with the local time it arrived. The handlers
 * registered in InitNetwork update that data, the per-item buy record list and the red-dot values,
 * then send refresh messages to the shop windows. The purchase methods check the player's balance
 * locally and send a buy command only when every check passes, while UpdateMallRefreshData turns
 * an expired countdown into a red dot.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using EngineX.Utility;
using DTO;
using EngineX.Game;
using UnityEngine;

public class MallManager : BaseLogic
{

    /// <summary>
    /// Holds buy records from the server, with at most one entry per id because addBuyRecord
    /// replaces a matching entry instead of appending a second one.
    /// </summary>
    private List<StableMarketBuyClientCmd> m_lstBuyRecord = new List<StableMarketBuyClientCmd>();

    private static MallManager instance;
    public Dictionary<MallType, RespondMallOpenClientCmd> m_dicMallData;             //商城数据
    /// <summary>
    /// Holds, for each mall type, the Time.realtimeSinceStartup value at which its data last
    /// arrived. GetRemainTime subtracts the time elapsed since then from the server's remain_time.
    /// </summary>
    public Dictionary<MallType, float> m_dicMallTimeUp;
    /// <summary>
    /// Red-dot value per mall type. OnReceiveMallData sets it to 0 when a type is first added, and
    /// OnReceiveRefreshMallInfo and updateMallData set it to 1. A missing key reads as 0 through
    /// GetMallPromptValue.
    /// </summary>
    public Dictionary<MallType, int> m_dicPromptValue;

    /// <summary>
    /// Set to true when a mall type is first received. updateMallData clears it once that mall's
    /// countdown reaches zero, so each countdown raises the red dot only once.
    /// </summary>
    public Dictionary<MallType, bool> m_dicMallUpdateFlag;

    /// <summary>
    /// Returns the num of the first record whose id matches. It returns 0 for an unknown id, an
    /// empty list or a null list, so the caller cannot tell "never bought" apart from "no record".
    /// </summary>
    public int GetStaticShopBuyCount(uint Id)
    {
        if (null==m_lstBuyRecord || m_lstBuyRecord.Count==0)
        {
            return 0;
        }

        foreach (var item in m_lstBuyRecord)
        {
            if (item.id == Id)
            {
                return (int)item.num;
            }
        }

        return 0;
    }

    /// <summary>
    /// Linear search by id that returns the record's position, or -1 when no record matches or the
    /// list is empty. It assumes the list is not null, which addBuyRecord ensures before calling
    /// it.
    /// </summary>
    int hasBuyRecord(StableMarketBuyClientCmd info)
    {
        if (m_lstBuyRecord.Count==0)
        {
            return -1;
        }

        int index = -1;
        for ( index = 0; index < m_lstBuyRecord.Count; ++index )
        {
            var content = m_lstBuyRecord[index];
            if (content.id==info.id)
            {
                return index;
            }
        }

        return -1;
    }

    /// <summary>
    /// Inserts or overwrites a record keyed by id. A later record for the same id replaces the
    /// earlier one completely, so its num is taken as the new total rather than added to the old
    /// value.
    /// </summary>
    void addBuyRecord(StableMarketBuyClientCmd info)
    {
        if (null == m_lstBuyRecord)
        {
            m_lstBuyRecord = new List<StableMarketBuyClientCmd>();
        }

        var index = hasBuyRecord(info);

        if (index == -1)
        {
            m_lstBuyRecord.Add(info);
        }
        else
        {
            m_lstBuyRecord[index] = info;
        }
    }

    /// <summary>
    /// Empties the buy record list. SetDefaultData calls it when data is reset, and so does the
    /// server's clear message.
    /// </summary>
    void cleanBuyRecord()
    {
        if (null!=m_lstBuyRecord && m_lstBuyRecord.Count>0)
        {
            m_lstBuyRecord.Clear();
        }
    }

    /// <summary>
    /// Private so that GetSingleton is the only way to create an instance; all four dictionaries
    /// start empty.
    /// </summary>
    private MallManager()
    {
        m_dicMallData = new Dictionary<MallType, RespondMallOpenClientCmd>();
        m_dicMallTimeUp = new Dictionary<MallType, float>();
        m_dicMallUpdateFlag = new Dictionary<MallType, bool>();
        m_dicPromptValue = new Dictionary<MallType, int>();
    }

    /// <summary>
    /// 注册网络协议事件
    /// </summary>
    public void InitNetwork()
    {
        // Each handler parses its message and returns true. Server messages of these command
        // numbers reach this class only after this method has registered them.
        GameNetwork.m_service.RegParseFun(OnReceiveMallOperateResult, CmdNumber.RespondMallOperateClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveMallData, CmdNumber.RespondMallOpenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveUpdateMallItem, CmdNumber.UpdateMallItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveRefreshMallInfo, CmdNumber.NotifyMallCanRefreshClientCmd_S);
        GameNetwork.m_service.RegParseFun(onRefreshMallItemBuyRecordList, CmdNumber.RefreshMallItemBuyRecordListClientCmd_S);
        GameNetwork.m_service.RegParseFun(onUpdateMallItemBuyRecordList, CmdNumber.UpdateMallItemBuyRecordClientCmd_S);
        GameNetwork.m_service.RegParseFun(onCleanMallItemBuyRecord, CmdNumber.ClearMallItemBuyRecordListClientCmd_S);
    }

    /// <summary>
    /// Maps each shop-related prompt subtype to the red-dot value of its mall type. Any subtype not
    /// listed yields 0.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int nValue = 0;
        switch (type)
        {
            case PromptSubType.Mall_Common:
                nValue = GetMallPromptValue(MallType.MallType_Common);
                break;
            case PromptSubType.Mall_Area:
                nValue = GetMallPromptValue(MallType.MallType_Arena);
                break;
            case PromptSubType.Mall_Rune:
                nValue = GetMallPromptValue(MallType.MallType_Rune);
                break;
            case PromptSubType.Legion_Shop:
                nValue = GetMallPromptValue(MallType.MallType_Guild);
                break;
        }
        return nValue;
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // UpdatePromptData comes from the base class. The main city icons and the current frame
        // are refreshed only when the caller asks for a UI update and that call reports a change.
        bool bPromptChange = UpdatePromptData(wId);

        if (updateUI && bPromptChange)
        {
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    /// <summary>
    /// 更新红点
    /// </summary>
    public override void UpdatePrompt()
    {
    }

    /// <summary>
    /// 获取商店红点
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private int GetMallPromptValue(MallType type)
    {
        // Returns 0 for a mall type that has never been received or flagged, instead of letting
        // the dictionary lookup throw.
        if (!m_dicPromptValue.ContainsKey(type))
            return 0;
        return m_dicPromptValue[type];
    }

    /// <summary>
    /// 还原数据
    /// </summary>
    public override void SetDefaultData()
    {
        // Clears only the buy records. Mall data, timestamps, update flags and red-dot values stay
        // as they are.
        base.SetDefaultData();
        this.cleanBuyRecord();
    }

    /// <summary>
    /// 加载常驻商城数据
    /// </summary>
    public void LoadStableMarketData()
    {
        // The Stable_Common key serves as the "already loaded" marker. The other four stable keys
        // are added in the same step at the end, so all five appear together.
        if (m_dicMallData.ContainsKey(MallType.MallType_Stable_Common))
        {
            //已经加载过无需加载
            return;
        }
        string tigerBalms = "StableMarket";
        string tigerBalmData = AssetMgr.Instance.GetCsvData(tigerBalms);
        var stableMarketData = new RespondMallOpenClientCmd();
        stableMarketData.is_refresh_limit = false;

        var shenShop = new RespondMallOpenClientCmd();
        shenShop.is_refresh_limit = false;

        var cangShop = new RespondMallOpenClientCmd();
        cangShop.is_refresh_limit = false;

        var huangShop = new RespondMallOpenClientCmd();
        huangShop.is_refresh_limit = false;

        var xuanShop = new RespondMallOpenClientCmd();
        xuanShop.is_refresh_limit = false;

        // Each row below is parsed field by field, and a malformed number throws a FormatException
        // from int.Parse or UInt32.Parse. Because the dictionary entries are added only after the
        // loop, a throw leaves nothing added, and a later call starts again from the beginning.
        var reader = new ReadCsvTools(tigerBalmData, 2, 4, 1);

        int rowNum = reader.GetRowsCount();
        for (int i = 0; i < rowNum; ++i)
        {
            MallType i_mallType = (MallType)(int.Parse(reader.GetDataByRowAndName(i, "MallType")));
            StaticMallItemData item = new StaticMallItemData();
            item.id = UInt32.Parse(reader.GetDataByRowAndName(i, "ID"));
            item.item_baseid = UInt32.Parse(reader.GetDataByRowAndName(i, "ItemID"));
            item.money_type = UInt32.Parse(reader.GetDataByRowAndName(i, "MoneyType"));
            // Items from the table always start with is_sell set to false, whatever the CSV
            // contains.
            item.is_sell = false;
            item.num = UInt32.Parse(reader.GetDataByRowAndName(i, "Num"));
            item.price = UInt32.Parse(reader.GetDataByRowAndName(i, "Price"));

            item.m_nBuyVip = int.Parse(reader.GetDataByRowAndName(i, "BuyVipLevel"));
            item.m_iShowScore = int.Parse(reader.GetDataByRowAndName(i, "ShowScore"));
            item.m_PvpScore = int.Parse(reader.GetDataByRowAndName(i, "PvpScore"));
            item.m_nViewVip = int.Parse(reader.GetDataByRowAndName(i, "ShowVipLevel"));
            item.m_iViewLevel = int.Parse(reader.GetDataByRowAndName(i, "ShowLevel"));
            item.m_CornerMark = reader.GetDataByRowAndName(i, "Pic");
            item.m_iBuyCountEveryday = int.Parse(reader.GetDataByRowAndName(i, "DayLimit"));
            item.m_iDiscouts = int.Parse(reader.GetDataByRowAndName(i, "Discout"));
            item.money_type2 = UInt32.Parse(reader.GetDataByRowAndName(i, "MoneyType2"));
            item.price2 = UInt32.Parse(reader.GetDataByRowAndName(i, "Price2"));

            item.m_hideTag = int.Parse(reader.GetDataByRowAndName(i, "Hide"));

            // A row whose MallType matches none of the five stable types below is read but
            // dropped.
            MallType mallTyle = i_mallType;

            if (mallTyle == MallType.MallType_Stable_Common)
            {
                stableMarketData.item_list.Add(item);
            }
            else if (mallTyle == MallType.MallType_Stable_Fashion)
            {
                shenShop.item_list.Add(item);
            }
            else if (mallTyle == MallType.MallType_Stable_Area)
            {
                cangShop.item_list.Add(item);
            }
            else if (mallTyle == MallType.MallType_Stable_Wish)
            {
                huangShop.item_list.Add(item);
            }
            else if (mallTyle == MallType.MallType_Stable_Activity)
            {
                xuanShop.item_list.Add(item);
            }
        }
        // Dictionary.Add throws if a key is already present, so these five lines rely on the
        // earlier guard and on no stable type having arrived by another route.
        m_dicMallData.Add(MallType.MallType_Stable_Common, stableMarketData);
        m_dicMallData.Add(MallType.MallType_Stable_Fashion, shenShop);
        m_dicMallData.Add(MallType.MallType_Stable_Area, cangShop);
        m_dicMallData.Add(MallType.MallType_Stable_Wish, huangShop);
        m_dicMallData.Add(MallType.MallType_Stable_Activity, xuanShop);
    }

    public void LoadMallData()
    {
        // Sends two open requests. Their replies arrive later through OnReceiveMallData, so
        // m_dicMallData is not yet filled when this method returns.
        RequestOpenMall(4);
        RequestOpenMall(5);
    }

    /// <summary>
    /// Creates the instance on first use and returns the same one afterwards.
    /// </summary>
    public static MallManager GetSingleton()
    {
        if (instance == null)
        {
            instance = new MallManager();
        }
        return instance;
    }

    private void UpdateMallItem(UpdateMallItemClientCmd info)
    {
        EventsMgr.GetInstance().TriigerEvent(string.Empty, null);
        // The command's type is cast straight to MallType. An update for a mall that has not been
        // received or loaded is logged and dropped.
        if (!m_dicMallData.ContainsKey((MallType)info.type))
        {
            Debug.Log("UpdateMallItem: 没找到对应的商城类型:" + info.type);
            return;
        }
        List<MallItemBaseData> iList = m_dicMallData[(MallType)info.type].item_list;
        int iCount = iList.Count;
        for (int i = 0; i < iCount; i++)
        {
            // Items are matched by item_baseid, not by id, and only the first match is updated.
            // The break stops the search there.
            if (iList[i].item_baseid == info.data.item_baseid)
            {
                iList[i].is_sell = info.data.is_sell;
                iList[i].discount = info.data.discount;
                iList[i].money_type = info.data.money_type;
                iList[i].num = info.data.num;
                iList[i].price = info.data.price;
                iList[i].rune_data = info.data.rune_data;
                break;
            }
        }
        // The activity mall window is notified whenever it exists, but the main mall window only
        // while it is visible.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_REFRESH, info.type);
        }

        if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_REFRESH, info.type);
        }
    }
    /// <summary>
    /// Returns true together with the refresh cost, or false together with a message. The diamond
    /// balance is compared only when is_refresh_limit is set and refreshes remain. When refresh is
    /// not limited, the method returns true with refresh_money and checks no balance. Example:
    /// limited, 2 refreshes left, cost 50, 30 diamonds gives false with table entry 82.
    /// </summary>
    public bool CheckCanRefreshStoreData(MallType iStoreType, ref string resultMsg, ref uint iCostMoney)
    {
        if (!m_dicMallData.ContainsKey(iStoreType))
        {
            resultMsg = "没找到对应StoreType,检查m_dicMallData";
            return false;
        }
        if (m_dicMallData[iStoreType].is_refresh_limit)
        {
            if (m_dicMallData[iStoreType].remain_refresh_num > 0)
            {
                if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < m_dicMallData[iStoreType].refresh_money)
                {
                    resultMsg = DictMgr.GetInstance().mMessageTipsTable[82].text;
                    return false;
                }
                iCostMoney = m_dicMallData[iStoreType].refresh_money;
                return true;
            }
            else
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26002].text;
                return false;
            }
        }
        iCostMoney = m_dicMallData[iStoreType].refresh_money;
        return true;
    }

    /// <summary>
    /// Sends only the request. The new item list comes back through the open-mall or item-update
    /// messages, and the operation result arrives through OnReceiveMallOperateResult.
    /// </summary>
    public void RequestRefreshMall(MallType iStoreType)
    {
        RefreshMallClientCmd cmd = new RefreshMallClientCmd();
        cmd.type = (uint)iStoreType;
        GameNetwork.Instance.SendCmd(CmdNumber.RefreshMallClientCmd_C, cmd);
    }
    
    public void RequestOpenMall(int type)
    {
        MallOpenClientCmd cmd = new MallOpenClientCmd();
        cmd.type = (uint)type;
        GameNetwork.Instance.SendCmd(CmdNumber.MallOpenClientCmd_C, cmd);
    }

    /// <summary>
    /// Counts down from the server's remain_time by the local time elapsed since the data arrived.
    /// Example: remain_time 300, received at 100.0s, now 250.4s gives 300 - round(150.4) = 150. At
    /// 500s the result is -100, which is clamped to 0. A mall lacking either entry also gives 0.
    /// </summary>
    public int GetRemainTime(MallType shopType)
    {
        if (!m_dicMallData.ContainsKey(shopType) || !m_dicMallTimeUp.ContainsKey(shopType))
        {
            return 0;
        }
        var iSec = (int)m_dicMallData[shopType].remain_time - Mathf.RoundToInt(Time.realtimeSinceStartup - m_dicMallTimeUp[shopType]);
        iSec = (iSec < 0) ? 0 : iSec;
        return iSec;
    }

    /// <summary>
    /// Checks both price slots against the player's balances and sends the buy command only if no
    /// check failed. Every check runs, so when several fail, resultMsg keeps the message from the
    /// last one. A first money_type outside the four handled kinds goes unchecked. A second one
    /// outside them fails, unless it is MoneyType_None.
    /// </summary>
    public int RequestBuyItem(MallItemBaseData item, int num, out string resultMsg, MallType mallType)
    {
        int nRes = 0;
        resultMsg = string.Empty;

        // Both totals are computed in int before being compared. Example: price 20, price2 5, num
        // 3 gives 60 and 15.
        int iMoneys = (int)item.price * num;
        int iMoneys2 = (int)item.price2 * num;

        if (item.money_type == (uint)MoneyType.MoneyType_Money)//铜钱
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)iMoneys)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[11003].text;
                nRes = -1;
            }
        }
        else if (item.money_type == (uint)MoneyType.MoneyType_Diamond)//钻石
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)iMoneys)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[82].text;
                nRes = -1;
            }
        }
        else if (item.money_type == (uint)MoneyType.MoneyType_ArenaCredits)
        {
            if (PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < iMoneys)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26003].text;
                nRes = -1;
            }
        }
        else if (item.money_type == (uint)MoneyType.MoneyType_WishScore)
        {
            FightProp fightProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);

            if (fightProp.m_uWishScore < iMoneys)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[38].text;
                nRes = -1;
            }
        }

        if (item.money_type2 == (uint)MoneyType.MoneyType_Money)//铜钱
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)iMoneys2)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[11003].text;
                nRes = -1;
            }
        }
        else if (item.money_type2 == (uint)MoneyType.MoneyType_Diamond)//钻石
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)iMoneys2)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[82].text;
                nRes = -1;
            }
        }
        else if (item.money_type2 == (uint)MoneyType.MoneyType_ArenaCredits)
        {
            if (PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < iMoneys2)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26003].text;
                nRes = -1;
            }
        }
        else if (item.money_type2 == (uint)MoneyType.MoneyType_WishScore)
        {
            FightProp fightProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);

            if (fightProp.m_uWishScore < iMoneys2)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[38].text;
                nRes = -1;
            }
        }
        else if (item.money_type2 != (uint)MoneyType.MoneyType_None)
        {
            resultMsg = "货币类型错误:" + item.money_type + item.money_type2;
            nRes = -1;
        }


        if (nRes!=0)
        {
            return nRes;
        }



        // Static shops are bought by the item's id through the stable-market command. All other
        // shops use item_baseid plus the mall type.
        if (CommonTool.IsStaticShop(mallType))//常驻商城  其他都是动态
        {
            StableMarketBuyClientCmd cmd = new StableMarketBuyClientCmd();
            cmd.id = (uint)item.id;
            cmd.num = (uint)num;

            GameNetwork.Instance.SendCmd(CmdNumber.StableMarketBuyClientCmd_C, cmd);
        }
        else
        {
            MallItemBuyClientCmd cmd = new MallItemBuyClientCmd();
            cmd.item_baseid = item.item_baseid;
            cmd.type = (uint)mallType;
            cmd.num = (uint)num;

            GameNetwork.Instance.SendCmd(CmdNumber.MallItemBuyClientCmd_C, cmd);
        }        

        return nRes;
    }
    /// <summary>
    /// Single-item purchase in which the currency to check is chosen by store type. Only the
    /// common-style stores look at money_type. In those stores a money_type other than copper or
    /// diamond passes without any check. Store types not listed here fail, with both a log line and
    /// a message.
    /// </summary>
    public int RequestBuyItem(MallType iStoreType, MallItemBaseData item, out string resultMsg)
    {
        int nRes = 0;
        resultMsg = string.Empty;
        if (iStoreType == MallType.MallType_Common ||
            iStoreType == MallType.MallType_Mystery ||
            iStoreType == MallType.MallType_Yinghun)	//普通商城 //神秘商店同样购买铜钱  
        {
            if (item.money_type == (uint)MoneyType.MoneyType_Money)//铜钱
            {
                if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < item.price)
                {
                    resultMsg = DictMgr.GetInstance().mMessageTipsTable[11003].text;
                    nRes = -1;
                }
            }
            else if (item.money_type == (uint)MoneyType.MoneyType_Diamond)//钻石
            {
                if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < item.price)
                {
                    resultMsg = DictMgr.GetInstance().mMessageTipsTable[82].text;
                    nRes = -1;
                }
            }
        }
        else if (iStoreType == MallType.MallType_Arena)//竞技商城
        {
            FightProp fightProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            if (fightProp.AthleticsPoint < item.price)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26003].text;
                nRes = -1;
            }
        }
        else if (iStoreType == MallType.MallType_Rune)//战魂商城(魂符碎片)
        {
            EquSoulManager mgr = EquSoulManager.GetSingleton();
            if (mgr.Chips < item.price)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26004].text;
                nRes = -1;
            }
        }
        else if (iStoreType == MallType.MallType_Guild) //军团
        {
            int chengboPoint = LegionMgr.Instance.LegionCTB;
            if (chengboPoint < item.price)
            {
                resultMsg = DictMgr.GetInstance().mMessageTipsTable[26006].text;
                nRes = -1;
            }
        }
        // 转魂
        else if(iStoreType == MallType.MallType_FaBao)
        {
            // In this branch money_type is read as the bag item's base id and price as the number
            // of those items required. Example: money_type 1001, price 3 and 2 such items in the
            // bag give -1, with that item's name in the message.
            int iCurFaBaoCount = (int)item.money_type; 
            
            int itemBaseId = iCurFaBaoCount;

            int itemCount = BagDataMgr.GetInstance().GetBagInfoNumByBaseId(itemBaseId);

            if (itemCount < item.price)
            {
                resultMsg = GlobalDataMgr.instance.ItemDic[itemBaseId].m_name + LanguageMgr.Instance.GetText("AUTO_299");
                nRes = -1;
            }
        }  
        else 
        {
            Debug.Log("error storetype:" + iStoreType);
            resultMsg = "商城类型错误:" + iStoreType;
            nRes = -1;
        }
        if (nRes != 0)
        {
            return nRes;
        }

        // This command carries no num field, so the purchase is for a single unit.
        MallItemBuyClientCmd cmd = new MallItemBuyClientCmd();
        cmd.item_baseid = item.item_baseid;
        cmd.type = (uint)iStoreType;

        GameNetwork.Instance.SendCmd(CmdNumber.MallItemBuyClientCmd_C, cmd);
        return nRes;
    }

    bool OnReceiveMallOperateResult(Message message)
    {
        RespondMallOperateClientCmd rev = (RespondMallOperateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RespondMallOperateClientCmd));
        MallOperateType operateType = (MallOperateType)rev.op_type;
        // Op types other than buy and refresh are ignored, but the shop windows below are still
        // told to refresh their items.
        switch (operateType)
        {
            case MallOperateType.MallOperateType_Buy:
                HandleBuyResult(rev);
                break;
            case MallOperateType.MallOperateType_Refresh:
                HandleRefreshResult(rev);
                break;
            default:
                break;

        }
        if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH, null);
        }
        if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH, null);
        }
        return true;
    }

    void HandleBuyResult(RespondMallOperateClientCmd rev)
    {
        Debug.Log("HandleBuyResult");
        if (rev.ret == 0)
        {
            Debug.Log("购买成功!");
        }
        else
        {
            // A nonzero ret is passed straight to the tips table as a message id.
            TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.ret);
        }
    }

    void HandleRefreshResult(RespondMallOperateClientCmd rev)
    {
        Debug.Log("HandleRefreshResult");
        if (rev.ret == 0)
        {
            Debug.Log("刷新成功!");
        }
    }

    //检测刷新的可用性
    public bool CheckActivityMall(List<ActivityData> actList)
    {
        // Returns false for an empty list, and a null list throws.
        int count = actList.Count;
        for (int i = 0; i < count; i++)
        {
            if (actList[i].type == 17)//手动刷新
            {
                return true;
            }
        }
        return false;
    }

    bool OnReceiveMallData(Message message)
    {
        RespondMallOpenClientCmd rev = (RespondMallOpenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RespondMallOpenClientCmd));
        MallType iMallType = (MallType)rev.type;
        // The first reply for a mall type creates its entries in all three per-type dictionaries
        // and clears its red dot. A later reply replaces only the data and the timestamp. This
        // leaves the update flag and the red dot as they were.
        if (!m_dicMallData.ContainsKey(iMallType))
        {
            m_dicMallData.Add(iMallType, rev);
            m_dicMallTimeUp.Add(iMallType, Time.realtimeSinceStartup);
            m_dicMallUpdateFlag.Add(iMallType, true);
            m_dicPromptValue[iMallType] = 0;

        }
        else
        {
            m_dicMallData[iMallType] = rev;
            m_dicMallTimeUp[iMallType] = Time.realtimeSinceStartup;
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_MALL_DATA", null);
        {
            if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_REFRESH, rev.type);
            }

            if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_REFRESH, rev.type);
            }
        }
        return true;
    }

    bool OnReceiveUpdateMallItem(Message message)
    {
        UpdateMallItemClientCmd rev = (UpdateMallItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateMallItemClientCmd));
        UpdateMallItem(rev);
        return true;
    }

    //通知可刷新数据
    bool OnReceiveRefreshMallInfo(Message message)
    {
        NotifyMallCanRefreshClientCmd rev = (NotifyMallCanRefreshClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(NotifyMallCanRefreshClientCmd));
        int count = rev.type.Count;
        for (int i = 0; i < count; i++)
        {
            uint type = rev.type[i];
            // Each listed type is marked with a red dot, even if that mall's data has never been
            // received.
            m_dicPromptValue[(MallType)(int)type] = 1;
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_MALL_DATA", null);
        return true;
    }

    bool onRefreshMallItemBuyRecordList(Message message)
    {
        RefreshMallItemBuyRecordListClientCmd rev = (RefreshMallItemBuyRecordListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshMallItemBuyRecordListClientCmd));

        // Records are merged into the list, not swapped in as a whole. Ids absent from this
        // message keep their earlier records.
        for (int i = 0; i < rev.buy_record.Count; ++i )
        {
            addBuyRecord(rev.buy_record[i]);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }
        if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }
        return true;
    }

    bool onUpdateMallItemBuyRecordList(Message message)
    {
        UpdateMallItemBuyRecordClientCmd rev = (UpdateMallItemBuyRecordClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateMallItemBuyRecordClientCmd));
        // A single record is upserted by id, which replaces any earlier count for that id.
        addBuyRecord(rev.buy_record);

        if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }

        if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }

        return true;
    }

    bool onCleanMallItemBuyRecord(Message message)
    {
        // The message content is parsed but not used. Receiving this message empties the whole
        // record list.
        ClearMallItemBuyRecordListClientCmd rev = (ClearMallItemBuyRecordListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ClearMallItemBuyRecordListClientCmd));
        cleanBuyRecord();

        if (UIManager.GetInstance().hasWndUI(EnWndID.eActivityMall))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }
        if (UIManager.GetInstance().IsVisable(EnWndID.eMall_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH);
        }
        return true;
    }

    /// <summary>
    /// Runs the countdown check for the four malls whose red dots CheckSubFunctionPrompt reports.
    /// </summary>
    public void UpdateMallRefreshData()
    {
        updateMallData(MallType.MallType_Common);
        updateMallData(MallType.MallType_Arena);
        updateMallData(MallType.MallType_Rune);
        updateMallData(MallType.MallType_Guild); //  添加军团商店自动刷新
    }

    private void updateMallData(MallType type)
    {
        // Skips a mall that has never been received, and one whose countdown has already fired.
        if (!m_dicMallUpdateFlag.ContainsKey(type))
        {
            return;
        }
        if (!m_dicMallUpdateFlag[type])
        {
            return;
        }
        // Zero covers both an expired countdown and missing timing data, but the flag check above
        // means the data exists here.
        int remainTime = GetRemainTime(type);
        if (remainTime == 0)
        {
            m_dicMallUpdateFlag[type] = false;
            m_dicPromptValue[type] = 1;
            EventsMgr.GetInstance().TriigerEvent("UPDATE_MALL_DATA", null);         //传递普通商店、竞技商店、战魂商店
        }
    }

    public object baseId { get; set; }
}
