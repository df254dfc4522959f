/*
 * Drives the lottery wheel window. InitLotteryItemUI places the current circle's ten slot items
 * around the wheel, and the start button asks the server to open the last circle in
 * LotteryMgr.index. The reply reaches StartLottery through LotteryMgr with the winning slot.
 * Update then advances the spin each frame: state 1 moves the focus marker in 36-degree steps,
 * state 2 waits two seconds, and state 3 shows the reward tip and prepares the next draw. The
 * static fLastAngle and iLastIndex keep the stop position, so the next spin starts where the last
 * one ended.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using EngineX;

public class LotteryPlatform : WndBase
{
    public GameObject m_goButtonStartLottery;
    public GameObject m_goButtonGetAllLottery;
    public GameObject m_goButtonRefreshLottery;
    public GameObject m_goLotteryRoot;
    public GameObject m_goLotteryMovefocus;
    public GameObject m_goButtonRefuseClickOnOtherButton;
    public GameObject m_goCloseButton;

    public GameObject m_RechargeButton;
    public GameObject m_RechargeLotteryUI;

    /// <summary>
    /// Set by the first instance to run Start; LotteryMgr calls StartLottery through this, so it
    /// must be set before a draw reply arrives.
    /// </summary>
    public static LotteryPlatform Instance { get; set; }

    public UILabel m_labelLotteyTitle;
    public UILabel m_labelLotteyDescit;
    public UILabel m_labelLotterRemain;
    public LotteryItemDataStruct m_lotteryDate;

    /// <summary>
    /// Spin tuning: full turns before stopping, acceleration and deceleration per second, and the
    /// speed floor in slots per frame.
    /// </summary>
    public int m_iLoopCount = 5;
    public float m_fAccAddSpeed = 0.06f;
    public float m_fAccReduceSpeed = 0.06f;
    public float m_fMinSpeed = 0.01f;
    public float fLotteryDeltaTime = 0.02f;
    public GameObject MaskDisable;
    /// <summary>
    /// 0 idle, 1 spinning, 2 waiting after the stop, 3 showing the result; UpdataShowLottery acts
    /// only on 1 and 3.
    /// </summary>
    private int m_iLotteyState;

    /// <summary>
    /// Distance travelled in the current spin, counted in slots.
    /// </summary>
    private float m_fMoveDetaCount;
    private float m_fMoveSpeed;
    private float m_fMoveTarget;
    private float m_fAddSpeedMoveTarget;
    private int m_indexInGetLottery;
    private List<PropItemLottery> m_listLottery = new List<PropItemLottery>();
    private static float fLastAngle;//上一次停止时候的角度
    private static int iLastIndex;
    public static bool IsShowTips = false;

    private bool flag = false;
    private int iMoveDetaCount;
    /// <summary>
    /// Slot shown on the previous frame, used to play the tick sound once per slot change.
    /// </summary>
    private int i_LastIndex;
    public float fCurLotterTime;

    void Start()
    {
        if (Instance == null) Instance = this;
        InitLotteryItemUI();
    }

    void OnEnable()
    {
        IsShowTips = true;
    }

    void OnDisable()
    {
        IsShowTips = false;
    }

    void OnDestroy()
    {
        IsShowTips = false;
    }

    public void InitLotteryItemUI()
    {
        RegistButton();
        float[] posX = { 44.35136f, 131.7718f, 224.4914f, 314.3146f, 343.796f, 313.2971f, 227.8524f, 130.5817f, 43.63858f, 18.74f };
        float[] posY = { 63.56272f, 130.8557f, 128.6237f, 66.69968f, -35.73943f, -127.7508f, -192.4815f, -184.9465f, -125.5981f, -29.59331f };
        int LastId = 0;

        // The circle is chosen as follows: the last notified id if any remains, otherwise the
        // first circle whose required level exceeds the player's level. If none exceeds it, the
        // last circle in dictionary order is used. For example, with levels 10, 20 and 30 and a
        // player at level 15, the level-20 circle is chosen; at level 40 the level-30 circle is.
        if (LotteryMgr.Instance.index.Count > 0)
        {
            LotteryMgr.Instance.IndexNum = (int)LotteryMgr.Instance.index[LotteryMgr.Instance.index.Count - 1];
        }
        else
        {
            FightProp Pt = PlayerManager.Instance.GetMainActorView().attProp as FightProp;
            int Level = 0;
            foreach (LotteryTeasureData lottery in LotteryMgr.Instance.LotteryTeasureDic.Values)
            {
                Level = (int)lottery.m_Playerlevel;
                LastId = (int)lottery.m_idLotteryCircleID;
                if (Level > Pt.level)
                {
                    LotteryMgr.Instance.IndexNum  = (int)lottery.m_idLotteryCircleID;
                    flag = true;
                    break;
                }
                else
                {
                    flag = false;
                }
            }

            if (!flag)
            {
                LotteryMgr.Instance.IndexNum = LastId;
            }
        }

        // Throws KeyNotFoundException if IndexNum has no slot list.
        for (int i = 0; i < LotteryMgr.Instance.m_listLotteryItemData[LotteryMgr.Instance.IndexNum].Count; i++)
        {

            GameObject goItem = null;
            // Existing children are reused in order and new prop items are created only when there
            // are too few; posX and posY hold ten positions, one per slot.
            if (m_goLotteryRoot.transform.childCount > i)
            {
                goItem = m_goLotteryRoot.transform.GetChild(i).gameObject;
            }
            else
            {
                PropItemLottery prop = PropItemMgr.Instance.AddPropItem<PropItemLottery>(PropItemType.Lottery, m_goLotteryRoot, true);
                goItem = prop.gameObject;
            }

            goItem.name = "item" + i;
            goItem.transform.localPosition = new Vector3(posX[i],posY[i],-1f );

            PropItemLottery itemProp = goItem.GetComponent<PropItemLottery>();
            itemProp.SetDataLottery(LotteryMgr.Instance.m_listLotteryItemData[LotteryMgr.Instance.IndexNum][i]);
            m_listLottery.Add(itemProp);
        }

        m_goLotteryMovefocus.transform.localScale = Vector3.one;
        // Restores the marker to the angle where the previous spin stopped.
        m_goLotteryMovefocus.transform.localEulerAngles = new Vector3(0, 0, fLastAngle);//选中框恢复到上一次停留的地方
    }


    public void StartLottery(int index)
    {
        // InitStartLottery zeroes m_fMoveTarget, so the target must be computed after it.
        InitStartLottery();
        // Distance is measured from the last stop. With m_iLoopCount 5, winning slot 7 and last
        // stop 2, the target is 50 + 7 - 2 = 55 slots, five full turns plus five slots. The first
        // third, about 18.3 slots, accelerates; speed then holds until about 36.7 slots, after
        // which it slows.
        m_fMoveTarget = 10 * m_iLoopCount + index - iLastIndex;
        m_fAddSpeedMoveTarget = m_fMoveTarget / 3;
        UpdataShowLottery();
    }

    private void InitStartLottery()
    {
        m_fMoveSpeed = 0;
        m_fMoveDetaCount = 0;
        m_fMoveTarget = 0;
        m_iLotteyState = 1;
    }

    void UpdataShowLottery()
    {
        switch (m_iLotteyState)
        {
            case 1:
                if (m_fMoveDetaCount < m_fAddSpeedMoveTarget)
                {
                    // Speed is in slots per frame and is only changed in the first and last
                    // thirds, so the middle third runs at constant speed.
                    m_fMoveSpeed += Time.deltaTime * m_fAccAddSpeed;
                }
                else if (m_fMoveDetaCount > 2 * m_fAddSpeedMoveTarget)
                {
                    m_fMoveSpeed -= Time.deltaTime * m_fAccReduceSpeed;
                    // The floor keeps the speed positive so the spin always reaches its target.
                    m_fMoveSpeed = Mathf.Max(m_fMoveSpeed, m_fMinSpeed);//最小速度
                }
                m_fMoveDetaCount += m_fMoveSpeed;
                if (m_fMoveDetaCount >= m_fMoveTarget)
                {
                    m_iLotteyState = 2;
                    // State 2 has no case below, so the marker stays put until DelayGetLottery
                    // sets state 3 two seconds later.
                    Invoke("DelayGetLottery", 2);
                    // Snaps to the exact winning slot; slot p sits at -36p degrees, for example
                    // slot 7 at -252.
                    m_goLotteryMovefocus.transform.localEulerAngles = new Vector3(0, 0, -m_lotteryDate.m_iPosition * 36);//转到对应位置
                }
                else
                {
                    // The whole number of slots travelled, taken modulo 10, is the offset from the
                    // last stop; a tick sound plays each time that offset changes.
                    int iItemNum = (int)m_fMoveDetaCount;
                    
                    iItemNum = iItemNum  % 10;
                    if (iItemNum != i_LastIndex)
                    {
                        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["LUNPAN"]);
                    }
                    m_goLotteryMovefocus.transform.localEulerAngles = new Vector3(0, 0, -iItemNum * 36f + fLastAngle);//按36度一步走
                    i_LastIndex = iItemNum;
                }
                break;
            case 3:
                // Throws KeyNotFoundException if the won item id is missing from ItemDic.
                string itemName = GlobalDataMgr.instance.ItemDic[LotteryMgr.Instance.ItemID].m_name;
                TipsMessageMgr.GetInstance().DisplayTipsById(5000, itemName, LotteryMgr.Instance.ItemNum);
                LotteryMgr.Instance.ShowIndex = 0;
                if (LotteryMgr.Instance.ShowIndex == 0)
                {
                    MaskDisable.gameObject.SetActive(false);
                }
                Debug.Log("抽中:m_iPosition" + m_lotteryDate.m_iPosition + " m_iID:" + m_lotteryDate.m_iID);
                ResetUIAffterLottery();
                m_iLotteyState = 0;

                // Once no draws remain, a new compass is requested from the server.
                if (LotteryMgr.Instance.GetRestLotteryCount() <= 0)
                {
                    OnRefrashLottery(null);
                }
                break;
        }

    }

    private void DelayGetLottery()
    {
        m_iLotteyState = 3;
        m_goLotteryMovefocus.GetComponent<TweenScale>().enabled = false;//终点缩放
    }


    /// <summary>
    /// 开启抽奖后，重置UI界面信息
    /// </summary>
    public void ResetUIAffterLottery()
    {
        // Stores the stop slot and angle statically so the next spin and a reopened window
        // continue from here.
        fLastAngle = -m_lotteryDate.m_iPosition * 36f;
        iLastIndex = m_lotteryDate.m_iPosition;
        m_lotteryDate.m_bIsEmpty = true;

        SetButton(true);
        m_labelLotterRemain.text = string.Format(LanguageMgr.Instance.GetText("LEVEL_DRAW_REMAIN_NUM"), LotteryMgr.Instance.index.Count);
        // With draws left, the wheel is rebuilt for the newest circle; with none left, the start
        // button stays disabled.
        if(LotteryMgr.Instance.index.Count != 0)
        {
            LotteryMgr.Instance.IndexNum = (int)LotteryMgr.Instance.index[LotteryMgr.Instance.index.Count - 1];
            InitLotteryItemUI();
        }
        else
        {
            SetButton(false);
        }
    }

    public void RegistButton()
    {
        UIEventListener.Get(m_goButtonStartLottery).onClick = OnStartLottery;
        UIEventListener.Get(m_goButtonRefuseClickOnOtherButton).onClick = OnRefuseClickOnOtherButton;
        UIEventListener.Get(m_goCloseButton).onClick = OnRefuseClickOnOtherButton;
        UIEventListener.Get(m_RechargeButton).onClick = OnClickShowRecharge;
        UIEventListener.Get(MaskDisable).onClick = OnMaskDescription;

        m_RechargeButton.GetComponentInChildren<UILabel>().text = LanguageMgr.Instance.GetText("LEVEL_DRAW_RECORD");
    }

    private void OnMaskDescription(GameObject go)
    {
        TipsMessageMgr.GetInstance().DisplayTipsById(110000);
    }

    private void OnStartLottery(GameObject go)
    {
        // Opens the newest circle; MaskDisable blocks other clicks and the button stays off until
        // ResetUIAffterLottery re-enables it.
        if (LotteryMgr.Instance.index.Count > 0)
        {
            MaskDisable.gameObject.SetActive(true);
            ProtoCmd.ReqOpenTreasureClientCmd Req = new ProtoCmd.ReqOpenTreasureClientCmd();
            Req.id = LotteryMgr.Instance.index[LotteryMgr.Instance.index.Count - 1];
            GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ReqOpenTreasureClientCmd_C, Req);
            SetButton(false);
        }
		else
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(1561);
		}
    }
    public void OnClickShowRecharge(GameObject go)
    {
        m_RechargeLotteryUI.SetActive(true);
        m_RechargeLotteryUI.GetComponent<LotteryRechargeUI>().InitData();
    }

    public void SetButton(bool avtive)
    {
        m_goButtonStartLottery.GetComponent<UIImageButton>().isEnabled = avtive;
    }

    private void OnGetAllLottery(GameObject go)
    {
        SetButton(false);
        ProtoCmd.ReqCompassLotteryClientCmd Req = new ProtoCmd.ReqCompassLotteryClientCmd();
        Req.is_full = 1;

        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ReqCompassLotteryClientCmd_C, Req);
    }

    private void OnRefrashLottery(GameObject go)
    {
        SetButton(false);

        ProtoCmd.ReqRefreshCompassClientCmd Req = new ProtoCmd.ReqRefreshCompassClientCmd();
        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ReqRefreshCompassClientCmd_C, Req);
    }

    private void OnRefuseClickOnOtherButton(GameObject go)
    {

        // The close button and the refuse button both hide this window.
        UIManager.GetInstance().HideWndUI(EnWndID.eWitch_LuckJoy,true);
    }


    void Update()
    {
        UpdataShowLottery();

    }


    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_SYSTEM_CONTINUEATTRIBUTESCOMPLETECHIEVE:
                UIManager.GetInstance().HideWndUI(EnWndID.eWitch_LuckJoy,true);
                break;
        }
        // Returns true for every message, handled or not.
        return true;
    }
    //-----------------------------------------------------------

    public override void OnInitUIData()
    {
        // The lottery-UI event is triggered before base initialisation and before the labels are
        // filled.
        EventsMgr.GetInstance().TriigerEvent("UPDATE_LOTTERY_UI");
        this.m_goButtonRefuseClickOnOtherButton.gameObject.SetActive(true);
        base.OnInitUIData();
        gameObject.transform.localPosition = new Vector3(0, 0, -40f);
        m_labelLotteyTitle.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_RULE");
        m_labelLotteyDescit.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_RULE_TEXT");
        m_labelLotterRemain.text = string.Format(LanguageMgr.Instance.GetText("LEVEL_DRAW_REMAIN_NUM"), LotteryMgr.Instance.index.Count);
    }
}
