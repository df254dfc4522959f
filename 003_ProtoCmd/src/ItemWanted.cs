/*
 * One bounty entry in the home-page list. Init fills title, progress, multiplier, stars, two
 * reward icons and the button label from the server record and its table row, then starts or
 * restarts a one-second repeating timer. While the state is None, the timer counts down the
 * cooldown before a new bounty can be taken; while it is Accept, it counts down the remaining
 * time. When a countdown ends, or in any other state, the timer stops and resetBtnState recomputes
 * the button. The confirm button then quick-links, claims, accepts or requests a cooldown
 * reduction, depending on curState.
 */
using UnityEngine;
using ProtoCmd;
using EngineX.TimeSystem;

/// <summary>
/// 首页悬赏列表单项
/// </summary>
public class ItemWanted : MonoBehaviour
{
    /// <summary>
    /// 悬赏唯一id
    /// </summary>
    private uint m_uID;
    /// <summary>
    /// Server state copied in Init; resetBtnState, CountDownAction and OnClickWantedConfirm all
    /// branch on it, and only Init assigns it.
    /// </summary>
    private OfferRewardState curState;

    /// <summary>
    /// 悬赏名称
    /// </summary>
    public UILabel m_labelWantedName;
    /// <summary>
    /// 悬赏内容描述
    /// </summary>
    public UILabel m_labelWantedDesc;
    /// <summary>
    /// 悬赏倍数
    /// </summary>
    public UILabel m_labelWantedRewardNum;
    /// <summary>
    /// 悬赏剩余时间（时，分）
    /// </summary>
    public UILabel m_labelWantedLimitTime;
    /// <summary>
    /// 悬赏确认按钮
    /// </summary>
    public GameObject m_buttonWantedConfirm;
    /// <summary>
    /// 悬赏推荐星级图片
    /// </summary>
    public UISprite m_spriteStar1, m_spriteStar2, m_spriteStar3;

    /// <summary>
    /// 刷新倒计时按钮文本
    /// </summary>
    public UILabel m_labelBtnDesc, m_labelBtnTime;

    /// <summary>
    /// 奖励容器
    /// </summary>
    public GameObject m_goItemRewardRoot;

    /// <summary>
    /// Both come from the table row and are passed to WantedQuickLink.
    /// </summary>
    private uint m_uWantedType;
    private uint m_uWantedTypeID;

    /// <summary>
    /// 倒计时时间戳
    /// </summary>
    private uint m_uLimitTime;

    /// <summary>
    /// 倒计时
    /// </summary>
    private EngineX.TimeSystem.Timer wantedRefreshTimer;

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(m_buttonWantedConfirm).onClick = OnClickWantedConfirm;
    }

    /// <summary>
    /// 更新ItemWanted具体信息
    /// </summary>
    /// <param name="data"></param>
    /// <param name="csvData"></param>
    public void Init(OfferRewardData data, OfferRewardCSVData csvData)
    {
        m_uID = data.id;
        m_uWantedType = csvData.m_uWantedType;
        m_uWantedTypeID = csvData.m_uWantedTypeID;

        m_labelWantedName.text = csvData.m_strTitle;
        if(data.value >= csvData.m_uTypeValue)
        {
            m_labelWantedDesc.text = csvData.m_strDesc + "([00ff00]" + data.value + "/" + csvData.m_uTypeValue + "[ffffff])";
        }
        else
        {
            m_labelWantedDesc.text = csvData.m_strDesc + "([ff0000]" + data.value + "/" + csvData.m_uTypeValue + "[ffffff])";
        }
        //悬赏按钮上的奖励倍数
        m_labelWantedRewardNum.text = LanguageMgr.Instance.GetText("XUANSHANG_REWARD_MUL", data.star);
        SetStarNum(data.star);
        m_uLimitTime = data.finish_time;

        //确认按钮状态
        curState = data.state;
        resetBtnState();

        //悬赏奖励道具
        PropItem reward1 = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_goItemRewardRoot, true);
        PropItem reward2 = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_goItemRewardRoot, true);
        reward2.gameObject.transform.localPosition = new Vector3(110, 0, 0);

        setRewardItem((int)data.reward_id1, data.reward_num1, reward1);
        setRewardItem((int)data.reward_id2, data.reward_num2, reward2);

        //悬赏倒计时
        if (wantedRefreshTimer == null)
        {
            wantedRefreshTimer = TimerManager.GetInstance().StartTimer(1.0f, 9999, CountDownAction);
        }
        else
        {
            wantedRefreshTimer.Restart();
        }
    }

    /// <summary>
    /// goodId is either an item id, which must be present in ItemDic because that lookup is
    /// unguarded, or a currency reward type that GiftMgr maps to an item id. For currencies, -1 or
    /// an unknown id leaves the item untouched; otherwise the icon is replaced by the currency
    /// sprite. The count is shown as plain text.
    /// </summary>
    private void setRewardItem(int goodId, uint count, PropItem propitem)
    {
        if (GiftDataItem.IsGoodItem((int)goodId))
        {
            ItemData tempDt = GlobalDataMgr.instance.ItemDic[(int)goodId];
            propitem.SetData(tempDt);
            propitem.SetLabelCount(count.ToString());
        }
        else
        {
            int id = GiftMgr.GetInstance().getGiftCurrencyItemId((GiftItemData.RewardType)goodId);
            if (id != -1)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)id))
                {
                    ItemData tempDt = GlobalDataMgr.instance.ItemDic[id];
                    propitem.SetData(tempDt);
                    GiftMgr.GetInstance().SetGiftCurrencyTypeSprite((GiftItemData.RewardType)goodId, propitem.m_spriteProp);
                    propitem.SetLabelCount(count.ToString());
                }
            }
        }
    }

    //根据服务器的状态显示内容
    private void resetBtnState()
    {
        switch(curState)
        {
            case OfferRewardState.OfferRewardState_Accept:
                m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_GO");
                break;
            case OfferRewardState.OfferRewardState_Finish:
                m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_REWARD");
                break;
            case OfferRewardState.OfferRewardState_Done:
                m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_FINISH");
                m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = false;
                break;
            case OfferRewardState.OfferRewardState_Fail:
                m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_MISSION_FAILURE");
                m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = false;
                break;
            default:
                if (WantedMgr.GetInstance().IsPlayerHasWantedTask())
                {
                    m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_HAVE_OTHER");
                    m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = false;
                }
                else
                {
                    if (WantedMgr.GetInstance().IsTimeCanGetNewWanted())
                    {
                        m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_GET_MISSION");
                    }
                    else
                    {
                        m_labelBtnDesc.text = LanguageMgr.Instance.GetText("XUANSHANG_COOL_TIME", GlobalValueMgr.GetInt("OFFER_REWARD_CD_COST", 0));
                    }
                }
                break;
        }
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    private void CountDownAction()
    {
        if(curState == OfferRewardState.OfferRewardState_None)
        {
            if (!WantedMgr.GetInstance().IsTimeCanGetNewWanted())
            {
                //冷却时间
                m_labelBtnTime.text = CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady(WantedMgr.GetInstance().UCurCDTime);
            }
            else
            {
                //冷却时间结束
                m_labelBtnTime.text = string.Empty;
                // The cooldown is over, so ticking stops and resetBtnState switches the label to
                // the accept text.
                wantedRefreshTimer.Stop();
                resetBtnState();
            }
        }
        else if( curState == OfferRewardState.OfferRewardState_Accept)
        {
            if (!CommonMethod.CommonMethod_Time.IsTimeUp(m_uLimitTime))
            {
                m_labelWantedLimitTime.text = CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady(m_uLimitTime);
            }
            else
            {
                // Time is up on an accepted bounty, so the countdown stops and the button label is
                // recomputed.
                wantedRefreshTimer.Stop();
                resetBtnState();
            }     
        }
        else
        {
            wantedRefreshTimer.Stop();
            resetBtnState();
        }
    }

    /// <summary>
    /// Stops the timer so its callback no longer runs against this destroyed entry's labels.
    /// </summary>
    void OnDestroy()
    {
        if (wantedRefreshTimer != null)
            wantedRefreshTimer.Stop();
    }

    /// <summary>
    /// 设置星级数
    /// </summary>
    /// <param name="i"></param>
    void SetStarNum(uint i)
    {
        switch(i)
        {
            case 1:
                m_spriteStar1.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                m_spriteStar2.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_dark";
                m_spriteStar3.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_dark";
                break;
            case 2:
                m_spriteStar1.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                m_spriteStar2.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                m_spriteStar3.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_dark";
                break;
            case 3:
                m_spriteStar1.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                m_spriteStar2.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                m_spriteStar3.gameObject.GetComponent<UISprite>().spriteName = "littleicon_star_liang";
                break;
        }
    }

    /// <summary>
    /// Accept asks WantedMgr to jump to the task and uses its result as the button's enabled state.
    /// Finish sends the claim and disables the button. Otherwise the player accepts the bounty when
    /// the cooldown is over, or requests a cooldown reduction without disabling the button.
    /// </summary>
    void OnClickWantedConfirm(GameObject go)
    {
        switch (curState)
        {
            case OfferRewardState.OfferRewardState_Accept:
                m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = quickLink();
                break;
            case OfferRewardState.OfferRewardState_Finish:
                //领取奖励
                WantedNetwork.GetInstance().SendMessageToTakeOfferReward(m_uID);
                m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = false;
                break;
            default:
                if (WantedMgr.GetInstance().IsTimeCanGetNewWanted())
                {
                    //接受悬赏任务
                    WantedNetwork.GetInstance().SendMessageToAcceptOfferReward(m_uID);
                    m_buttonWantedConfirm.GetComponent<UIImageButton>().isEnabled = false;
                }
                else
                {
                    //重置悬赏任务时间
                    WantedNetwork.GetInstance().SendMessageToReduceOfferRewardCD();
                }
                break;

        }
    }

    bool quickLink()
    {
        return WantedMgr.GetInstance().WantedQuickLink(m_uWantedType, m_uWantedTypeID);
    }
}
