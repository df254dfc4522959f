/*
 * Drives the wash-edge panel for one card: the player may lock up to two of its four sides, sees
 * the diamond and rune cost, and sends a wash request for the unlocked sides. Init resets the lock
 * count and costs, shows the card with its neighbouring slots, and wires every button to
 * OnClickCallBack. After a request, the card view's updateSlot event starts a timed chain of
 * effects that re-lights borders, re-checks the wash button and refreshes the detail panel.
 * RefreshCost recomputes the cost after each lock change and on SacrificeMgr fee updates while the
 * panel is shown.
 */
using System;
using UnityEngine;

public class XiBianUI : MonoBehaviour 
{
    private const int XiBianFuID = 1700001;//洗边符文id

    public GameObject btn_lock_up;
    public GameObject btn_lock_down;
    public GameObject btn_lock_left;
    public GameObject btn_lock_right;

    public GameObject btn_xibian;
    public GameObject btn_close;

    public UILabel lb_cost_diamond;
    public UILabel lb_diamonds;
    public UILabel lb_items;
    
    public GameObject sp_diamond;
    public GameObject sp_item;

    public CardTemplateInFM cardTempInFM;


    public TweenPosition tweenPos;

    public GameObject go_lock_up_state;
    public GameObject go_lock_down_state;
    public GameObject go_lock_left_state;
    public GameObject go_lock_right_state;

    Card card;

    /// <summary>
    /// Number of sides currently locked, from 0 up to max_lock_count; each lock costs one rune
    /// item.
    /// </summary>
    int lockCount = 0;
    int max_lock_count = 2;
    int costDiamond;
    int costItem;

    public GameObject effect_xibian_req;
    public GameObject effect_xibian_suc;

    CardSlot[] nearSlots;

    private string strFuwenIconName;

    UIImageButton xibianImgBtn;

    CardFMDetailUI detailUI;

    public GameObject m_ItemGuideBtnPos; 

    /// <summary>
    /// Delay in seconds shared by the success effect and the request-effect close timer.
    /// </summary>
    float effReqMissTime = 0;



    void Start()
    {
        // Re-runs Init with the Card passed to the RefreshXiBianUI event.
        EventsMgr.GetInstance().AttachEvent("RefreshXiBianUI", Refresh);
    }

    void OnDestroy()
    {
        // Unsubscribes both handlers so the managers hold no reference to a destroyed panel.
        SacrificeMgr.GetInstance().updateHandler -= FeeUpdateEvent;
        EventsMgr.GetInstance().DetachEvent("RefreshXiBianUI", Refresh);
    }

    public void Refresh(object data)
    {
        Card card = (Card)data;
        Init(card);
    }

    public void Init(Card card)
    {
        this.card = card;
        lockCount = 0;
        costDiamond = 0;
        costItem = 0;
        // Fetched before RefreshCost, which sets the wash button's enabled state.
        xibianImgBtn = btn_xibian.GetComponent<UIImageButton>();
        SetLockVisiable(true);
        NGUITools.SetActive(effect_xibian_req, false);
        NGUITools.SetActive(effect_xibian_suc, false);

        // Runs before the null-card check, so the cost labels are reset even when no card is
        // given.
        RefreshCost();

        if (this.card == null)
        {
            TestSacrifice.error("卡牌为空，无法进行洗边");
            return;
        }
        int FmId = SacrificeMgr.GetInstance().currentFM.fmCsvInfo.fmId;
        CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById(FmId);

        CardSlot cachSlot = SacrificeMgr.GetInstance().cachSlot;
        nearSlots = fm.FindNearSlotWithSort(cachSlot);
        cardTempInFM.Init(card, nearSlots);//展示卡片
        

        // UpdateSlots runs when the card view reports new slots and starts the effect chain;
        // PlayTweenPos(false) removes it.
        cardTempInFM.updateSlot += UpdateSlots;

        PlayTweenPos(true);
        //默认加的锁不锁
        go_lock_up_state.SetActive(false);
        go_lock_down_state.SetActive(false);
        go_lock_left_state.SetActive(false);
        go_lock_right_state.SetActive(false);
       
        //锁的点击响应
        UIEventListener.Get(btn_lock_up).onClick = OnClickCallBack;
        UIEventListener.Get(btn_lock_down).onClick = OnClickCallBack;
        UIEventListener.Get(btn_lock_left).onClick = OnClickCallBack;
        UIEventListener.Get(btn_lock_right).onClick = OnClickCallBack;

        //洗边按钮响应
        ActiveXibianBtn();
        UIEventListener.Get(btn_xibian).onClick = OnClickCallBack;

        //关闭按钮
        UIEventListener.Get(btn_close).onClick = OnClickCallBack;

        
    }

    void UpdateSlots()
    {
        // The config value is in hundredths of a second; for example, 150 gives a 1.5 second wait
        // before the success effect.
        effReqMissTime = GlobalValueMgr.GetInt("VORTEX_TIME_DELAY") * 0.01f;
        Invoke("PlaySucEffect", effReqMissTime);
    }

    void PlaySucEffect()
    {
        NGUITools.SetActive(effect_xibian_suc, true);
        // Falls back to the config delay if the field is still zero, then closes the request
        // effect after that delay and the success effect after one second.
        if (effReqMissTime == 0)
        {
            effReqMissTime = GlobalValueMgr.GetInt("VORTEX_TIME_DELAY") * 0.01f;
        }
        Invoke("CloseReqEffect", effReqMissTime);
        Invoke("CloseSucEffect", 1f);
    }

    void CloseReqEffect()
    {
        if (effect_xibian_req.activeSelf)
        {
            NGUITools.SetActive(effect_xibian_req, false);
        }
    }

    void ActiveXibianBtn()
    {
        // Disabled when the card's IsAllBorderOriange reports true; otherwise enabled without
        // looking at cost.
        if (card.IsAllBorderOriange())
        {
            xibianImgBtn.isEnabled = false;
        }
        else
        {
            xibianImgBtn.isEnabled = true;
        }
    }
    void CloseSucEffect()
    {
        if (effect_xibian_suc.activeSelf )
        {
            NGUITools.SetActive(effect_xibian_suc, false);
            cardTempInFM.LightBorderByNearSlots(nearSlots);
            ActiveXibianBtn();
            // The sibling cardFM_detail panel is looked up once and cached.
            if (detailUI == null)
            {
                detailUI = transform.parent.FindChild("cardFM_detail").GetComponent<CardFMDetailUI>();
            }
            detailUI.RefreshInfo();
        }  
    }

    //UI响应：点击
    void OnClickCallBack(GameObject btn)
    {
        if (btn == btn_lock_up)
        {
            CalcLockTimes(go_lock_up_state);
        }
        else if (btn == btn_lock_down)
        {
            CalcLockTimes(go_lock_down_state);
        }
        else if (btn == btn_lock_left)
        {
            CalcLockTimes(go_lock_left_state);
        }
        else if (btn == btn_lock_right)
        {
            CalcLockTimes(go_lock_right_state);
        }
        else if (btn == btn_xibian)
        {
            int washEdgeValue = GetWashEdge();
            // A value of -1 means all four sides are locked, so no request is sent.
            if (washEdgeValue == -1)
            {
                TestSacrifice.info("（洗边UI）边被全部锁定，无法洗边");
                return;
            }
            TestSacrifice.info("（洗边UI）点击洗边按钮-发送洗边请求");
            // The request effect shows only when diamonds and runes suffice, but the request is
            // sent either way and the button stays disabled until a later refresh re-enables it.
            if (XibianCostEnable())
            {
                NGUITools.SetActive(effect_xibian_req, true);
            }
            xibianImgBtn.isEnabled = false;
            SacrificeNetwork.GetInstance().OnReqWashCardEdgeMsg((uint)card.data.id, (uint)washEdgeValue);

        }
        else if (btn == btn_close)
        {
            TestSacrifice.info("（洗边UI）关闭");
            PlayTweenPos(false);
        }
    }

    //判断洗边需要的符文是够足够，边是否可以洗
    bool XibianCostEnable()
    {
        int itemCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(XiBianFuID);
        if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= costDiamond && itemCount >= costItem)
        {
            return true;
        }
        return false;
    }

    //判断是否超过最大的锁次数
    void CalcLockTimes(GameObject go)
    {
        // Unlocking hides the lock flag, lowers the count and shows all four lock buttons again.
        // Locking is allowed only below the maximum; for example, going from 1 to 2 reaches the
        // limit and hides the buttons of open sides, so only a locked side can still be clicked.
        if (go.activeSelf)
        {
            if (lockCount <= max_lock_count && lockCount >= 0)
            {
                lockCount--;
                go.SetActive(false);
                SetLockVisiable(true);
            }
            else
            {
                SetLockVisiable(false);
                TestSacrifice.info("（洗边UI）已经达到了最大锁边数 = " + max_lock_count);
            }

        }
        else
        {
            if (lockCount < max_lock_count && lockCount >= 0)
            {
               
                lockCount++;
                go.SetActive(true);
                if (lockCount >= max_lock_count)
                {
                    SetLockVisiable(false);
                }
                else
                {
                    SetLockVisiable(true);
                }
            } 
        }
        // Costs follow the new lock count.
        RefreshCost();
    }

    //配置锁的显示
    void SetLockVisiable(bool bActive)
    {
        if (bActive)
        {
            btn_lock_up.SetActive(true);
            btn_lock_down.SetActive(true);
            btn_lock_left.SetActive(true);
            btn_lock_right.SetActive(true);
        }
        else
        {
            // Only buttons whose side is not locked are hidden, so locked sides can still be
            // unlocked.
            if (!go_lock_up_state.activeSelf)
            {
                btn_lock_up.SetActive(false);
            }
            if (!go_lock_down_state.activeSelf)
            {
                btn_lock_down.SetActive(false);
            }
            if (!go_lock_left_state.activeSelf)
            {
                btn_lock_left.SetActive(false);
            }
            if (!go_lock_right_state.activeSelf)
            {
                btn_lock_right.SetActive(false);
            }
        }

    }

    //tween动效
    public void PlayTweenPos(bool bPlay)
    {
        tweenPos.Play(bPlay);
        if (bPlay)
        {
            // FeeUpdateEvent is subscribed while the panel is shown and removed when it is hidden.
            SacrificeMgr.GetInstance().updateHandler += FeeUpdateEvent;
        }
        else
        {
            cardTempInFM.updateSlot -= UpdateSlots;
            SacrificeMgr.GetInstance().updateHandler -= FeeUpdateEvent;
        }
    }

    public void FeeUpdateEvent(System.Object data, EventArgs args)
    {
        // Unity's overloaded == makes a destroyed component compare equal to null, so a late event
        // on a destroyed panel does nothing.
        if(this == null)
        {
            return;
        }
        RefreshCost();
        // When the bag lacks runes for the chosen locks, the time-limited trigger check for
        // washing edges runs.
        if (costItem > BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(XiBianFuID))
        {
            TimeLimitedSys.Instance.CheckTriggerTimelimited(ProtoCmd.SysTriggerType.SysTriggerType_WashEdge, ProtoCmd.TriggerType.TriggerType_Sys);
        }
    }

    void RefreshCost()
    {
        lb_cost_diamond.text = string.Empty;
        // One rune per locked side; for example, two locks need two runes plus the diamond
        // WashCost.
        costItem = lockCount;
        // Free only when free washes remain and nothing is locked; any lock makes the wash paid
        // even with free washes left.
        costDiamond = (SacrificeMgr.GetInstance().FeeWashTimes > 0 && lockCount == 0) ? 0 : SacrificeMgr.GetInstance().WashCost;
        if (XibianCostEnable())
        {
            xibianImgBtn.isEnabled = true;
        }
        else
        {
            xibianImgBtn.isEnabled = false;
        }
        // Free-wash path: item and diamond icons are hidden and the remaining free count is shown.
        // costDiamond is zero on this path.
        if (SacrificeMgr.GetInstance().FeeWashTimes > 0 && lockCount == 0)
        {
            sp_diamond.SetActive(false);
            sp_item.SetActive(false);
            lb_cost_diamond.text += LanguageMgr.Instance.GetText("AUTO_32") + SacrificeMgr.GetInstance().FeeWashTimes;
            OnRefreshItemGuide(false);
        }
        else
        {
            sp_diamond.SetActive(true);
            sp_item.SetActive(true);
            costDiamond = SacrificeMgr.GetInstance().WashCost;
            string strDescContent = LanguageMgr.Instance.GetText("XIBIAN_XIAOHAO");
            lb_cost_diamond.text = strDescContent;
            lb_diamonds.text = costDiamond.ToString();
            // Shows needed over owned runes, for example "x 2/5".
            lb_items.text = "x " + costItem + "/" + BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(XiBianFuID);
            OnRefreshItemGuide(true);
        }
        
        
    }

    //计算洗边是否锁边，返回洗边的字节对应的int值
    int GetWashEdge()
    {
        bool bCanWash = false;
        //上右下左的顺序，不锁定就是1，锁定就是0
        byte[] washBits = new byte[4]; 
        if (go_lock_up_state.activeSelf)
        {
            washBits[0] = 0;
            TestSacrifice.info("（洗边UI）上边锁定");
        }
        else
        {
            washBits[0] = 1;
            bCanWash = true;
        }

        if (go_lock_right_state.activeSelf)
        {
            washBits[1] = 0;
            TestSacrifice.info("（洗边UI）右边锁定");
        }
        else
        {
            washBits[1] = 1;
            bCanWash = true;
        }

        if (go_lock_down_state.activeSelf)
        {
            washBits[2] = 0;
            TestSacrifice.info("（洗边UI）下边锁定");
        }
        else
        {
            washBits[2] = 1;
            bCanWash = true;
        }

        if (go_lock_left_state.activeSelf)
        {
            washBits[3] = 0;
            TestSacrifice.info("（洗边UI）左边锁定");
        }
        else
        {
            washBits[3] = 1;
            bCanWash = true;
        }

        if (bCanWash)
        {
            // For example, with the top locked and the others open the bits are {0,1,1,1}, which
            // ConvertByteToInt turns into the edge value sent with the request.
            int value = SacrificeCSVMgr.GetInstance().ConvertByteToInt(washBits);
           return value;
        }
        return -1;
    }

    private void OnRefreshItemGuide(bool bShow=true)
    {
        int numHave = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(XiBianFuID);
        // The guide is hidden when the player owns at least one rune and enough for the locks;
        // with none owned it shows even at zero cost, except on the free path where bShow is
        // false.
        if (0 < numHave && numHave >= costItem)
        {
            m_ItemGuideBtnPos.SetActive(false);
        }
        else
        {
            if (bShow)
            {
                m_ItemGuideBtnPos.SetActive(true);
                ItemGuideElem.Setup(m_ItemGuideBtnPos, XiBianFuID);
            }
            else
            {
                m_ItemGuideBtnPos.SetActive(false);
            }
        }
    }

    void OnClickItemGuide(GameObject go)
    {
        ItemGuide.Show(XiBianFuID);
    }
}
