/*
 * Singleton logic object for the sacrifice feature. It holds the formation being shown, the slot
 * and skill slot last clicked, wash counts and costs, spirit-deal remaining and buy counts, a deal
 * cooldown deadline and the wolf skill ids. Server results enter through InitCard, InitFM,
 * CallCard, SwitchCard, UpgradeCard, WashEdges, EquipSkill and the spirit-deal methods. These
 * update Card and CardFormation objects found through SacrificeCSVMgr and announce changes either
 * through updateHandler with a typed EventArgs subclass or through named EventsMgr events. The
 * tips popups route their change callbacks back to selectors that read cachSlot and cachSkillSlot,
 * so those must be set before a change is chosen.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoCmd;

public class SacrificeMgr : BaseLogic
{
    /// <summary>
    /// 当前页面 上阵牌阵
    /// </summary>
    public CardFormation currentFM;

    //单例
    private static SacrificeMgr Instance;
    /// <summary>
    /// Slot the user last clicked; SwitchCard and OnSwitchCard act on it rather than on a slot
    /// passed in.
    /// </summary>
    public CardSlot cachSlot; //当前点击的卡槽
    /// <summary>
    /// Skill slot index the user last clicked; Clear resets it to -1.
    /// </summary>
    public int cachSkillSlot;
    private int feeWashTimes = 0;
    private int washCost = 0;
    /// <summary>
    /// Read and cleared by CardSlot.EquipCard, which tries an automatic wolf-skill load on the next
    /// boss card equipped into an empty slot.
    /// </summary>
    public bool bAutoEquipSkill = false;
    //通灵发牌
    private int tongLingRemainTimes = 0;
    private int tongLingBuyTimes = 0;
    private List<String> tongLingTipsList;
    /// <summary>
    /// Absolute deadline in local system seconds, not a duration; see ResetFapaiCDTime.
    /// </summary>
    private int faPaiCDTime;
    /// <summary>
    /// True while the deal-ready notice is raised; UpdateFapaiTime checks it so the notice is not
    /// raised again each time it is called.
    /// </summary>
    public bool bFapaiTriggerFapaiEnt = false;
    public bool bCardAttentioned=false;

    //狼人技能
    private List<int> wolfSkillId = new List<int>();

    /// <summary>
    /// 消息定义 信息发生变化
    /// </summary>
    public event EventHandler updateHandler;

    /// <summary>
    /// Daily turn count from VIP level with integer division, capped at 3: VIP 0 or 1 gives 1, VIP
    /// 2 or 3 gives 2, VIP 4 and above give 3.
    /// </summary>
    public int TrunCardTimes
    {
        get
        {
            int vipLevel = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
            return Math.Min(3,vipLevel/2 + 1);
        }
    }

    /// <summary>
    /// 通灵发牌 次数
    /// </summary>
    public int TongLingRemainTimes
    {
        get { return tongLingRemainTimes; }
        set
        {
            // Like the other counters below, listeners are notified only when the value actually
            // changes.
            if (tongLingRemainTimes != value)
            {
                tongLingRemainTimes = value;
                if (updateHandler != null)
                {
                    updateHandler(this, new TontLingRemainTimesUpdateHandler(value)); 
                }
            }
        }
    }
    /// <summary>
    /// 次日还可购买次数
    /// </summary>
    public int TongLingBuyTimes
    {
        get { return tongLingBuyTimes; }
        set
        {
            if (tongLingBuyTimes != value)
            {
                tongLingBuyTimes = value;
                if (updateHandler != null)
                {
                    updateHandler(this, new BuyRemainTimesUpdateHandler(value));
                }
            }
        }
    }

    /// <summary>
    /// Tip list is built once from the tips table, keeping only entries of type 18, and cached.
    /// Later calls only pick an entry, with Random.Range's exclusive upper bound keeping the index
    /// inside the list.
    /// </summary>
    public string RandomTongLingTips
    {
        get
        {
            if (tongLingTipsList == null)
            {
                Dictionary<int, TipsTable> tipsTableDict = DictMgr.GetInstance().mTipsTable;
                tongLingTipsList = new List<string>();
                foreach (KeyValuePair<int, TipsTable> kvp in tipsTableDict)
                {
                    if (kvp.Value.type == 18)
                    {
                        tongLingTipsList.Add(kvp.Value.content);
                    }
                }

            }
            int pos = UnityEngine.Random.Range(0, tongLingTipsList.Count);
            return tongLingTipsList[pos];
        }
    }

    /// <summary>
    /// Stores now + time as the deadline. A zero time means the deal is ready, so the notice is
    /// raised; otherwise it is closed. The flag is cleared last in either branch, so the next
    /// UpdateFapaiTime call that finds the countdown at zero raises the notice again.
    /// </summary>
    public void ResetFapaiCDTime(int time)
    {
        faPaiCDTime = CommonMethod.CommonMethod_Time.GetLocSystemTime() + time;
        if (time == 0)
        {
           
            OpenCommonTips();
        }
        else
        {
            CloseCommonTips();
        }
    
        bFapaiTriggerFapaiEnt = false;
    }
    /// <summary>
    /// Formats the remaining seconds as mm:ss. The hour part is computed but not shown, e.g. 3725 s
    /// gives hour 1, minute 2, second 5, and the result is "02:05". Zero or negative time gives
    /// "00:00", which other methods compare against as a string.
    /// </summary>
    public string FaPaiCDTime
    {
        get
        {
            int restTime = faPaiCDTime - CommonMethod.CommonMethod_Time.GetLocSystemTime();
            if (restTime > 0)
            {
                int hour = restTime / 3600;
                int minute = (restTime - hour * 3600) / 60;
                int second = (restTime - hour * 3600 - minute * 60);
                return minute.ToString().PadLeft(2, '0') + ':' + second.ToString().PadLeft(2, '0');
            }
            else
                return "00:00";
        }
    }
    /// <summary>
    /// 洗边费
    /// </summary>
    public int WashCost {
        // WashCost and FeeWashTimes both raise XibianUpdateHandler with the new value, so a
        // listener cannot tell from the type which one changed.
        get { return washCost; } 
        set { 
            if (washCost != value)
            {
                washCost = value;
                if( updateHandler != null)
                {
                   updateHandler(this,new XibianUpdateHandler(value)); 
                }
            } 
        }
    }

 

    /// <summary>
    /// 免费洗边次数
    /// </summary>
    public int FeeWashTimes {
        get { return feeWashTimes; }
        set { 
            if (feeWashTimes != value)
            {
                feeWashTimes = value;
                if (updateHandler != null)
                {
                    updateHandler(this, new XibianUpdateHandler(value));
                }
            }
        }
    }

    /// <summary>
    /// Returns the live list, not a copy; InitFM and EquipSkill swap in whatever list they are
    /// given.
    /// </summary>
    public List<int> WolfSkillId
    {
        get { return wolfSkillId; }
    }

   public void  TryAutoEquipWolfSkill()
    {
       if (wolfSkillId != null)
       {
          // Checks slots 0 and 1 in order. A slot counts as free when the list is too short to
          // reach it or holds 0 there.
          for (int slot = 0; slot < 2; ++slot)
           {
               if (wolfSkillId.Count <= slot || wolfSkillId[slot] == 0)
               {
                   // A null list means no suitable boss card for that slot, and the loop moves on
                   // to the next slot.
                   List<Card> list = SacrificeCSVMgr.GetInstance().FindUnEquipBossCardList(slot);
                   if (list != null)
                   {
                       int carrer = PlayerManager.Instance.GetMainPlayerProp().career;
                       // Takes the first boss card's skill for the player's career and this slot
                       // and asks the server to load it; the break limits each call to one
                       // request.
                       int skillId = list[0].data.FindSkillIdByCarrerAndSlot(carrer,slot);
                       TestSacrifice.info("自动装上技能 职业 =+"+carrer + "skillId = " + skillId + " slot = " + slot);
                        SacrificeNetwork.GetInstance().OnReqLoadSkillMsg((uint)skillId,(uint)slot);
                       break;
                   }
               }
           }

        }
    }
  
    /// <summary>
    /// Lazily created singleton.
    /// </summary>
    public static SacrificeMgr GetInstance()
    {
        if (Instance == null)
        {
             Instance = new SacrificeMgr();
        }

        return Instance;
    }
    public void Init()
    {
        // Hooks backpack and level-up events so card chips and formation unlocks stay current
        // without the UI polling.
        EventsMgr.GetInstance().AttachEvent("UPDATE_BACKPACK", OnBagUpdateEventCallback);
        EventsMgr.GetInstance().AttachEvent("PLAYER_UPGRADE", OnPlayerLvEventCallback);
    }
    	
    public void OnBagUpdateEventCallback(System.Object data)
    {
	   // Event data is expected to be a BagItemInfo; only card items of the compose-card subtype
	   // go further.
	   BagItemInfo iteminfo = (BagItemInfo)data;
       if (iteminfo.itemData.m_Type == (int)ItemGeneType.ItemGeneType_Card
            && iteminfo.itemData.m_SubType == (int)kComposeType.EN_COMPOSE_CARD)
       {
          Card  card = SacrificeCSVMgr.GetInstance().FindCardByChipId(iteminfo.itemData.m_baseId);
           if (card != null)
           {
               // Clears the card's Num and fires the card attention event so attention markers
               // refresh.
               card.Num = 0;
               EventsMgr.GetInstance().TriigerEvent("UPDATE_PSY_CARD_ATTENTION",null);
           }
            
       }

    }

    public void OnPlayerLvEventCallback(System.Object data)
    {
        // Event data is unboxed as the new player level. Every qualifying formation is set to
        // unlocked, including ones already unlocked.
        Dictionary<int, CardFormation> dic = SacrificeCSVMgr.GetInstance().cardFMDict;
        foreach (KeyValuePair<int, CardFormation> kvp in dic)
        {
            // A level-up opens the formations whose open level the new level has reached.
            if (kvp.Value.fmCsvInfo.openLv <= (int)data)
            {
                kvp.Value.State = ECardFMState.EN_CARD_FM_STATE_UNLOCK;
            }
        }
    }
    /// <summary>
    /// 初始化卡牌信息
    /// </summary>
    /// <param name="cardInfoList">卡牌信息</param>
    public void InitCard(List<CardInfo> cardInfoList)
    {
        TestSacrifice.info("----------------------服务器下发卡牌信息----------------------");
        foreach (CardInfo ca in cardInfoList)
        {
            // Cards the table does not know are skipped. For known cards, the data is replaced
            // from the card dictionary using the server's comp_id, and the packed edge types are
            // unpacked into a byte array before Call marks the card as called.
            Card card = SacrificeCSVMgr.GetInstance().FindCardOnlyCardId((int)ca.comp_id);
            if (card != null)
            {
                card.data = DictMgr.GetInstance().m_cardDict[(int)ca.comp_id];

                card.SetUpgradeNumById((int)ca.comp_id);
                card.EdgeElem = SacrificeCSVMgr.GetInstance().ConvertIntToByteArray((int)ca.edge_types);
                card.Call();
                //展示数据
                card.ToString();
            }
        }
    }

    public void InitFM(List<SpreadInfo> fmList,List<int> skillId)
    {
        TestSacrifice.info("----------------------服务器下发牌阵信息----------------------");
        for (int index = 0; index < fmList.Count; ++index)
        {
            SpreadInfo fmInfo = fmList[index];
            // Unknown formation ids are skipped. Every formation the server sends is marked
            // unlocked and gets its attributes, then each listed card goes into its slot index and
            // its Num is cleared.
            CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById((int)fmInfo.id);
            if (fm == null)
            {
                continue;
            }
            fm.Attr = fmInfo.attr;
            fm.State = ECardFMState.EN_CARD_FM_STATE_UNLOCK;
            foreach (ProtoCmd.CardSlot slotInfo in fmInfo.card)
            {
                Card card = SacrificeCSVMgr.GetInstance().FindCardById((int)slotInfo.comp_id);
                if (card == null)
                {
                    continue;
                }
                fm.EquipCard((int)slotInfo.slot, card);
                card.Num = 0;

            }
        }
        // Replaces the skill list without raising an event, unlike EquipSkill.
        wolfSkillId = skillId;

    }

    /// <summary>
    /// 添加卡片
    /// </summary>
    /// <param name="card"></param>
    public void CallCard(CardInfo card)
    {

        // Marks the card called and refreshes its upgrade and edge data. It then sends a
        // CalledCardNumUpdateHandler with no payload and fires the card attention event.
        Card callCard = SacrificeCSVMgr.GetInstance().FindCardById((int)card.comp_id);
        if (callCard != null)
        {
            callCard.Call();
            callCard.SetUpgradeNumById((int)card.comp_id);
            callCard.EdgeElem = SacrificeCSVMgr.GetInstance().ConvertIntToByteArray((int)card.edge_types);
             if (updateHandler != null)
             {
                 updateHandler(this, new CalledCardNumUpdateHandler());
             }
            EventsMgr.GetInstance().TriigerEvent("UPDATE_PSY_CARD_ATTENTION", null);
        }
        
    }



    /// <summary>
    /// 切换卡片
    /// </summary>
    /// <param name="fmId"></param>
    public void SwitchCard(int fmId, int cardId, int slot, List<int> skillId)
    {
        CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById(fmId);
      {
          // slot -1 means only take the card off the clicked slot.
          if (slot == -1) //卸下卡
          {
              cachSlot.UnEquipCard();
          }
          else //切换卡
          {
              // The clicked slot is emptied before the new card is equipped into slot index slot.
              // When that is the same slot, EquipCard takes its empty-slot path, which may trigger
              // the automatic wolf-skill load for a boss card.
              cachSlot.UnEquipCard();

              Card card = SacrificeCSVMgr.GetInstance().FindCardById(cardId);
              fm.slotList[slot].EquipCard(card);
          }
      }

      // A null skill list leaves wolf skills and their event untouched.
      if (skillId != null)
      {
          this.EquipSkill(skillId);
      }
 
    }



    public void UpgradeCard(int cardId)
    {

        Card card = SacrificeCSVMgr.GetInstance().FindCardOnlyCardId(cardId);

        // Only cards below quality 4 take the new data; the attention event and log run for every
        // card.
        if (card.data.quality < 4)
        {
            card.data = DictMgr.GetInstance().m_cardDict[cardId];
            card.SetUpgradeNumById(card.data.id);
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PSY_CARD_ATTENTION", null);
        TestSacrifice.info("卡牌升级成功" + card.ToString());
    }

    /// <summary>
    /// 洗边
    /// </summary>
    public void WashEdges(CardInfo card)
    {
        Card tempCard = SacrificeCSVMgr.GetInstance().FindCardById((int)card.comp_id);
        // Edge types arrive packed in an int and are unpacked into a byte array; the event sent
        // afterwards carries count 0.
        byte[] elem =  SacrificeCSVMgr.GetInstance().ConvertIntToByteArray((int)card.edge_types);
        tempCard.EdgeElem = elem;
        if (updateHandler != null)
        {
            updateHandler(this, new XibianUpdateHandler(0));
        }
        TestSacrifice.info("洗边成功: " + tempCard.ToString());
        
    }

    /// <summary>
    /// 装上技能
    /// </summary>
    /// <param name="skillId"></param>
    public void EquipSkill(List<int> skillId)
    {
        // Stores the given list reference and passes the same list to listeners.
        wolfSkillId = skillId;

        if (updateHandler != null)
        {
            updateHandler(this, new WolfSkillUpdateHandler(wolfSkillId));
        }

    }


    /// <summary>
    /// 卡牌升级预览提示
    /// </summary>
    /// <param name="card"></param>
    public void OnClickCardUpgradeTips(Card card)
    {
        // Only cards below quality 4 get a preview. It compares the card with the dictionary entry
        // at id + 1, and the popup is placed at z -100 in front of the centre anchor.
        if (card.data.quality < 4)
        {
            GameObject prefabTips = CommonTool.LoadResource("Prefabs/UI_New/ToolTips/card_compare_tips") as GameObject;
            GameObject newTips = UnityEngine.Object.Instantiate(prefabTips) as GameObject;
            newTips.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
            newTips.transform.localPosition = (Vector3.zero + new Vector3(0, 0, -100));
            newTips.transform.localScale = Vector3.one;

            CardCompareUI mgr = newTips.GetComponent<CardCompareUI>();
           
            CardCSVInfo cardInfo = DictMgr.GetInstance().m_cardDict[card.data.id + 1];
            Card compareCard = new Card(cardInfo);
            mgr.Init(card, compareCard);


        }

    }

    /// <summary>
    /// 单张卡片提示
    /// </summary>
    /// <param name="card"></param>
    public void OnClickCardTips(Card card,MonoBehaviour context ,int fmId = 0,bool bshowBtn =true)
    {
        // The card may be null here; it is only logged when present, and the popup still opens.
        if (card != null)
        {
            TestSacrifice.info("<tips> 卡片信息 = " + card.ToString() + "阵型 = " + fmId);
        }
        GameObject prefabTips = CommonTool.LoadResource("Prefabs/UI_New/ToolTips/FrameTips") as GameObject;
        GameObject newTips = UnityEngine.Object.Instantiate(prefabTips) as GameObject;
        newTips.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        newTips.transform.localPosition = Vector3.zero;
        
        newTips.transform.localScale = Vector3.one;

        TipsFrame tipsFrame = newTips.GetComponent<TipsFrame>();

       FateTips tip =  tipsFrame.Init(card, fmId,context,null,bshowBtn);
       // Assigned with =, so each new tip has exactly one change-card callback.
       tip.m_changeCard = new FateTips.OnClickChangeCard(OnSwitchCard);
    }

    private void OnSwitchCard(Card card, int fmId)
    {
       // Lists cards that are not held and match the type of the card in cachSlot, then opens a
       // selector for that slot and formation.
       List<Card> list =  SacrificeCSVMgr.GetInstance().FindUnHoldCardListByType(cachSlot.Card.Type);
       Selector.GetSingleton().CrateCardSelector(cachSlot,fmId, list);
    }

    /// <summary>
    /// 技能提示
    /// </summary>
    /// <param name="id"></param>
    public void OnClickSkillTips(int id)
    {
        TestSacrifice.info("<显示技能tips>");
        GameObject prefabTips = CommonTool.LoadResource("Prefabs/UI_New/ToolTips/FrameTips") as GameObject;
        GameObject newTips = UnityEngine.Object.Instantiate(prefabTips) as GameObject;
        newTips.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        newTips.transform.localPosition = Vector3.zero;

        newTips.transform.localScale = Vector3.one;

        TipsFrame tipsFrame = newTips.GetComponent<TipsFrame>();

       FeteSkillTips tip = tipsFrame.Init(id);
       // Registers with +=, on a freshly created tip.
       tip.m_OnChangeSkill += new FeteSkillTips.OnChangeSkill(OnSwitchSkill);
    }

    private void OnSwitchSkill()
    {
        // Uses cachSkillSlot, so the slot index must be set before the change button is pressed.
        List<Card> list = SacrificeCSVMgr.GetInstance().FindUnEquipBossCardList(cachSkillSlot);
        Selector.GetSingleton().CreateSkillSelector(cachSkillSlot, list);
    }

    /// <summary>
    /// 通灵发牌
    /// </summary>
    /// <param name="cardIDList"></param>
    public void OnTonglingFP(List<uint> cardIDList)
    {
        if (updateHandler != null)
        {
            // TongLingCardFPUpdateHandler reads the first five ids from this list.
            updateHandler(this, new TongLingCardFPUpdateHandler(cardIDList));
        }
    }

    /// <summary>
    /// 购买通灵发牌
    /// </summary>
    /// <param name="cardId"></param>
    public void OnTongLingCP(uint cardId)
    {
        if (updateHandler != null)
        {
            updateHandler(this, new TongLingCardCPUpdateHandler(cardId));
        }
    }

    /// <summary>
    /// Reads per-quality counts from global values, defaulting to 0. Quality 0 logs an error and
    /// returns 0, as does any quality outside 0 to 4.
    /// </summary>
    public int GetCardNumByQuality(int quality)
    {
        switch (quality)
        {
            case 0:
                Debug.LogError("掉落了白色卡牌");
                return 0;
            case 1:
                {
                    return GlobalValueMgr.GetInt("TONGLING_GREEN_NUM", 0);
                }
            case 2:
                {
                    return GlobalValueMgr.GetInt("TONGLING_BLUE_NUM", 0);
                }
            case 3:
                {
                    return GlobalValueMgr.GetInt("TONGLING_PURPLE_NUM", 0);
                }
            case 4:
                {
                   return GlobalValueMgr.GetInt("TONGLING_GOLD_NUM", 0);
                }
            default:
                return 0;
        }
    }

    /// <summary>
    /// Resets only the flags and the cached skill slot and clears SacrificeCSVMgr; counters,
    /// cooldown and wolf skills keep their values.
    /// </summary>
    public void Clear()
    {
        bFapaiTriggerFapaiEnt = false;
        bAutoEquipSkill = false;
        cachSkillSlot = -1;
        SacrificeCSVMgr.GetInstance().Clear();
    }

    public void UpdateCardAttention()
    {
      
    }

    public void UpdateFapaiTime()
    {
        // Raises the ready notice once when the countdown reaches 00:00. After that the flag
        // blocks further calls until CloseCommonTips or ResetFapaiCDTime clears it.
        if (!SacrificeMgr.GetInstance().bFapaiTriggerFapaiEnt)
        {
            string time = SacrificeMgr.GetInstance().FaPaiCDTime;
            if (time.Equals("00:00"))
            {
                OpenCommonTips();
            }
        }
    }

    public void CloseCommonTips()
    {
        // The flag is cleared before the event, while OpenCommonTips sets it after, so listeners
        // handling the event always read false.
        bFapaiTriggerFapaiEnt = false;
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PSY_FAPAI", null);
    }

    public void OpenCommonTips()
    {
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PSY_FAPAI", null);
        bFapaiTriggerFapaiEnt = true;
    }


    /// <summary>
    /// Returns 1 to show a prompt and 0 otherwise. The deal prompt needs the countdown at zero and
    /// at least one purchase left; the card prompt follows the CSV manager's attention state.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int isShow = 0;
        switch (type)
        {
            case PromptSubType.Psy_chouPai:
                string time =  FaPaiCDTime;
                if (time.Equals("00:00") && tongLingBuyTimes > 0)
                {
                    isShow = 1;
                }
                break;
            case PromptSubType.Psy_card:
                if(SacrificeCSVMgr.GetInstance().IsCardAttentionState())
                {
                    isShow = 1;
                }
                break;
        }
        return isShow;
    }

    public override void UpdatePrompt()
    {

        // updateUI is false, so only prompt data is refreshed and no UI message is sent.
        UpdatePromptByWndID(EnWndID.eSacrifice_psy, false);
        UpdatePromptByWndID(EnWndID.eSacrifice_psy, false);
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool b = UpdatePromptData(wId);
        // The UI is notified only when the caller asks for it and UpdatePromptData returns true.
        if (updateUI && b)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.MSG_WELFARE_UPDATE_PROMPT, null);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    /// <summary>
    /// 消息定义 狼人技能发生变化
    /// </summary>
    public class WolfSkillUpdateHandler : EventArgs
    {
        /// <summary>
        /// Holds the same list reference passed to EquipSkill.
        /// </summary>
        public readonly List<int> wolfSkillId;

        public WolfSkillUpdateHandler(List<int> wolfSkillId)
        {
            this.wolfSkillId = wolfSkillId;
        }
    }

    /// <summary>
    /// 洗边刷新消息
    /// </summary>
    public class XibianUpdateHandler : EventArgs
    {
        public readonly int count;
        public XibianUpdateHandler(int count)
        {
            this.count = count;
        }
    }

    /// <summary>
    /// 通灵 购买卡片消息
    /// </summary>
    public class TongLingCardCPUpdateHandler : EventArgs
    {
        public readonly Card card;
        public TongLingCardCPUpdateHandler(uint cardIdx)
        {
            // Builds a fresh Card from the dictionary entry for the bought id.
            CardCSVInfo info = DictMgr.GetInstance().m_cardDict[(int)cardIdx];
            card = new Card(info);
        }
    }

    /// <summary>
    /// 通灵 发牌剩余消息
    /// </summary>
    public class TontLingRemainTimesUpdateHandler : EventArgs
    {
        public readonly int times;
        public TontLingRemainTimesUpdateHandler(int times)
        {
            this.times = times;
        }
    }

    /// <summary>
    /// 通灵 购买剩余次数消息
    /// </summary>
    public class BuyRemainTimesUpdateHandler : EventArgs
    {
        public readonly int times;
        public BuyRemainTimesUpdateHandler(int times)
        {
            this.times = times;
        }
    }
    /// <summary>
    /// 通灵 发牌消息
    /// </summary>
    public class TongLingCardFPUpdateHandler : EventArgs
    {
        /// <summary>
        /// Always sized 5; the constructor reads exactly the first five ids from the list and
        /// builds a new Card for each.
        /// </summary>
        public readonly Card[] cardArray = new Card[5];
        public TongLingCardFPUpdateHandler(List<uint> cardListIdx)
        {
            TestSacrifice.info("-------------->通灵发牌<--------------");
            for (int i = 0, count = cardArray.Length; i < count; ++i)
            {
                int cardId = (int)cardListIdx[i];
                TestSacrifice.info("----------------->下发牌的id : " + cardId);
                CardCSVInfo info = DictMgr.GetInstance().m_cardDict[cardId];

                Card card = new Card(info);
                TestSacrifice.info("通灵发牌 : " + card.ToString());
                cardArray[i] = card;
            }
        }
    }
    /// <summary>
    /// Carries no data; its type alone tells listeners that the called card count changed.
    /// </summary>
    public class CalledCardNumUpdateHandler : EventArgs
    {
        public CalledCardNumUpdateHandler()
        {
        }
    }
}
