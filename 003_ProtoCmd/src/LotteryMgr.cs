/*
 * Holds client state for the treasure-circle lottery. InitNetWork loads the TreasureCircle CSV
 * into LotteryTeasureDic, builds per-circle slot lists in m_listLotteryItemData and registers two
 * server-response handlers. The notify handler replaces index, the list of circle ids still
 * drawable, and may open the lottery window once the player is in the main city. The open handler
 * finds the won slot and starts the spin on LotteryPlatform.Instance. The CSV load must precede
 * InitLotteryItemData, and both must run before a reply arrives, since the open handler and the
 * window read these tables.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;


/// <summary>
/// One slot on a circle: m_iPosition is its column order from 0 to 9, index is the circle id and
/// m_iCount the quantity.
/// </summary>
public class LotteryItemDataStruct
{
    public int m_iPosition;
    public bool m_bIsEmpty;
    public int index;
    public int m_iID;
    public int m_iCount = 1;
    public ItemData itemInfo;
}

public class LotteryMgr : BaseLogic
{

    /// <summary>
    /// Created on first read of Instance; after the setter stores null, the next read makes a
    /// fresh, empty manager.
    /// </summary>
    private static LotteryMgr instance;
    public static LotteryMgr Instance//实例属性
    {
        get
        {
            //如果为空就创建一个实例  
            if (instance == null)
            {
                instance = new LotteryMgr();
            }
            return instance;
        }
        set
        {
            instance = value;
        }
    }
    private List<uint> m_listLotteryCost = new List<uint>();
    //抽奖刷新价格
    public uint m_UintRefreshCost
    {
        get;
        private set;
    }
    //一键领取价格
    public uint m_UintGetAllCost
    {
        get;
        private set;
    }
    //一键领取价格集合
    public List<uint> m_listGetAllCost
    {
        get;
        private set;
    }

    /// <summary>
    /// Circle ids the server reports as still drawable; the last entry is treated as the current
    /// circle everywhere it is read.
    /// </summary>
    public List<uint> index = new List<uint>();
    public int ShowIndex;
    public int WishScore;
    public int IndexNum;
    public int ItemID;
    public int ItemNum;
    public Dictionary<int, LotteryTeasureData> LotteryTeasureDic = new Dictionary<int, LotteryTeasureData>();
    /// <summary>
    /// Circle id to its ten slot entries in CSV column order.
    /// </summary>
    public Dictionary<int, List<LotteryItemDataStruct>> m_listLotteryItemData = new Dictionary<int, List<LotteryItemDataStruct>>();
    public List<TreasureItem> itemCollection = new List<TreasureItem>();
    public long m_iNextRefreshTime;

    public void InitNetWork()
    {
        index.Clear();
        LoadLotteryTeastureDataCsv();
        InitLotteryItemData();

        GameNetwork.m_service.RegParseFun(OnNotifyTreasureClient, CmdNumber.RspNotifyTreasureClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnOpenTreasureClient, CmdNumber.RspOpenTreasureClientCmd_S);
    }

    bool OnNotifyTreasureClient(Message message)
    {
        Debug.LogError("OnNotifyTreasureClient");
        RspNotifyTreasureClientCmd Msg = (RspNotifyTreasureClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspNotifyTreasureClientCmd));
        // The list from the message replaces the old one rather than being merged into it.
        index = Msg.ids;
        if (index.Count > 0)
        {
            // The newest id becomes the current circle; an empty list leaves IndexNum unchanged.
            IndexNum = (int)index[index.Count - 1];
        }
        // The window is opened automatically only when the global SHOW_LOTTERY_UI value is
        // non-zero.
        if (GlobalValueMgr.GetInt("SHOW_LOTTERY_UI", 0) != 0)
        {
            ShowLotteryPlatformUI();
        }

        EventsMgr.GetInstance().TriigerEvent("UPDATE_LOTTERY_UI");

        return true;
    }

    public void ShowLotteryPlatformUI()
    {
        GlobalRuntimeDataMgr.GetInstance().StartCoroutine(ShowLotteryPlatform());
    }

    System.Collections.IEnumerator ShowLotteryPlatform()
    {
        // Polls every 0.1 seconds until the player is in the main city, then shows the window.
        while (!GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
        {
            yield return new WaitForSeconds(0.1f);
        }
        UIManager.GetInstance().ShowWndUI(EnWndID.eWitch_LuckJoy, true, false);
                         
    }



    bool OnOpenTreasureClient(Message message)
    {
        RspOpenTreasureClientCmd Msg = (RspOpenTreasureClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspOpenTreasureClientCmd));
        ShowIndex = (int)Msg.id;
        WishScore = (int)Msg.score;
        this.itemCollection = Msg.items;

        // For each won item, the slots of circle ShowIndex are scanned for the first with the same
        // id; an unknown circle id throws KeyNotFoundException. Each match starts a spin at that
        // slot, overwrites ItemID and ItemNum and removes IndexNum from index. With several won
        // items, only the last match's values remain. For example, an item found at slot 7 calls
        // StartLottery(7).
        for(int j = 0; j < itemCollection.Count; j++)
        {
            for (int i = 0; i < m_listLotteryItemData[ShowIndex].Count; i++)
            {
                if (m_listLotteryItemData[ShowIndex][i].m_iID == this.itemCollection[j].id)
                {
                    LotteryPlatform.Instance.StartLottery(m_listLotteryItemData[ShowIndex][i].m_iPosition);
                    LotteryPlatform.Instance.m_lotteryDate = m_listLotteryItemData[ShowIndex][i];
                    ItemID = (int)this.itemCollection[j].id;
                    ItemNum = (int)this.itemCollection[j].num;
                    // List.Remove drops only the first occurrence of the current circle id.
                    index.Remove((uint)IndexNum);
                    EventsMgr.GetInstance().TriigerEvent("UPDATE_LOTTERY_UI");
                    break;
                }
            }
        }

        return true;
    }


    public void InitLotteryItemData()
    {
        m_listLotteryItemData.Clear();
        foreach (LotteryTeasureData lotteryItem in LotteryTeasureDic.Values)
        {

            List<LotteryItemDataStruct> listLotteryItemData = new List<LotteryItemDataStruct>();

            // The constructor always fills exactly ten entries, so every circle gets ten slots.
            for (int i = 0; i < lotteryItem.itemId.Length; i++)
            {
                LotteryItemDataStruct lotteryData = new LotteryItemDataStruct();
                lotteryData.m_iID = lotteryItem.itemId[i];
                lotteryData.m_iCount = lotteryItem.num[i];
                lotteryData.m_iPosition = i;
                lotteryData.index = (int)lotteryItem.m_idLotteryCircleID;
                // A slot whose item is missing from ItemDic is only logged and still added.
                if (!GlobalDataMgr.instance.ItemDic.ContainsKey(lotteryData.m_iID))
                {
                    Debug.LogError("配表错误没有此物ITEM" + lotteryData.m_iID);
                }
                listLotteryItemData.Add(lotteryData);
            }
            m_listLotteryItemData.Add((int)lotteryItem.m_idLotteryCircleID, listLotteryItemData);
        }
    }

    public void LoadLotteryTeastureDataCsv()
    {
        LotteryTeasureDic.Clear();
        string data = AssetMgr.Instance.GetCsvData("TreasureCircle");
        EngineX.Utility.ReadCsvTools csvTool = new EngineX.Utility.ReadCsvTools(data, 2, 4, 1);
        for (int i = 0; i < csvTool.GetRowsCount(); i++)
        {
            LotteryTeasureData lottery = new LotteryTeasureData(csvTool, i);
            // Dictionary.Add throws if the CSV holds two rows with the same ID.
            LotteryTeasureDic.Add((int)lottery.m_idLotteryCircleID, lottery);
        }

    }


    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int promptValue = 0;
        switch (type)
        {
            case PromptSubType.LotteryPlatformUI:
                promptValue = GetLotteryPromptValue();
                break;
        }

        return promptValue;
    }
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool update = UpdatePromptData(wId);
        // The main-city menu and frame prompt are refreshed only when a refresh was requested and
        // UpdatePromptData reports a change.
        if (updateUI && update)
        {
            Debug.LogError("updateUI " + updateUI);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MINIMENU_ROOLET_TAB);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }

    }
    public override void UpdatePrompt()
    {
        // Periodic updates recompute the prompt data without forcing a UI refresh.
        this.UpdatePromptByWndID(EnWndID.eWitch_LuckJoy,false);
    }

    int GetLotteryPromptValue()
    {
        
        // Yields 1 while any draw remains and 0 otherwise, matching GetRestLotteryCount.
        if (index.Count == 0)
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// The compass draws the player still has: one per circle the server notified.
    /// </summary>
    public int GetRestLotteryCount()
    {
        return index.Count;
    }
}

public class LotteryTeasureData
{
    public uint m_idLotteryCircleID;
    public uint m_idLotteryBoxID;
    public uint m_Playerlevel;
    public int[] itemId;
    public int[] num;

    public LotteryTeasureData(EngineX.Utility.ReadCsvTools data, int col)
    {
        // Ten slots per row; the parameter named col is used as the row index. Slot i comes from
        // column i + 3. Each cell is "id;count", so a cell "1001;5" gives itemId 1001 and num 5. A
        // cell without ';' throws IndexOutOfRangeException, and a non-numeric part throws
        // FormatException.
        int itemNum = 10;
        itemId = new int[itemNum];
        num = new int[itemNum];
        m_idLotteryCircleID = uint.Parse(data.GetDataByRowAndName(col, "ID"));
        m_idLotteryBoxID = uint.Parse(data.GetDataByRowAndName(col, "TreasureID"));
        m_Playerlevel = uint.Parse(data.GetDataByRowAndName(col, "Level"));
        string dataText;
        for (int i = 0; i < itemNum; i++)
        {
            dataText = data.GetDataByRowAndCol(col, i + 3);
            string[] items = dataText.Split(';');
            itemId[i] = int.Parse(items[0]);
            num[i] = int.Parse(items[1]);
        }
    }
}
