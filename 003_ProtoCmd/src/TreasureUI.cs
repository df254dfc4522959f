/*
 * Runs a draw ("wish") window that offers single and ten-time draws from two chests, plus a small
 * button subclass that only tweens when its delegate approves the click. A draw click starts a
 * coroutine that checks free status or balance, disables the four draw buttons, optionally waits
 * out an animation and sends the lottery request. The result comes back through ShowTreasureGetUI,
 * which lays the received items out in a separate popup and then re-enables the buttons. Chest
 * index 0 in TreasureData.m_listTreasureChestInfo pairs with request type 2, and index 1 pairs
 * with type 3. Closing the popup by any route returns to the list and raises one tip per received
 * item; some routes also fly the wish-score sprite first.
 */
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;
using TreasureData = DLL_Data.TreasureData;



/// <summary>
/// UIButtonTween subclass whose OnClick runs the base tween only when clickEvent returns true.
/// clickEvent is called without a null check, so it has to be set before the first click.
/// </summary>
public class TweenButtonEx : UIButtonTween
{
    /// <summary>
    /// Gate callback; returning false suppresses the tween for that click.
    /// </summary>
    public delegate bool OnButtonClick();

    public OnButtonClick clickEvent = null;

    public override void OnClick()
    {
        if(this.clickEvent())
        {
            base.OnClick();
        }
    }
}

public class TreasureUI : WndBase {
    /// <summary>
    /// Seconds the pre-draw animation plays before the request is sent; canClick stays false for
    /// this span.
    /// </summary>
    const float m_fAnimationShowTime = 2.5f;
    /// <summary>
    /// Holds the last draw click handler, so the repeat button in the result popup can replay the
    /// same chest and count.
    /// </summary>
    public System.Action<GameObject> OnClickReTreasure;
    public GameObject m_goListRoot;
    /// <summary>
    /// Result popup. Start moves it under this window's parent, which is why OnDestroy destroys it
    /// explicitly.
    /// </summary>
    public GameObject m_goTreasureGetInterface;
    public GameObject m_goTreasuerRoot1;
    public UISprite m_spriteTreasureMask;
    public GameObject m_goButtonSure;
    public GameObject m_goButtonReTreasure;
    public UILabel m_labelReTreasureButton;
    public UISprite m_spritePriceIcon;
    public UILabel m_labelReTreasureCost;
    /// <summary>
    /// Shown by ShowOpenTreasureAnim and hidden again when the result layout starts.
    /// </summary>
    public GameObject m_goColliderForReturnButton;

    /// <summary>
    /// Built lazily by GetItemRoot and destroyed at the start of each result, so icons from earlier
    /// draws do not pile up.
    /// </summary>
    GameObject m_goItemRoot;

    Animator m_AnimTreasure;

    
    /// <summary>
    /// Recreated for every multi-item result and destroyed once the mask has worked through
    /// m_listGoodItem.
    /// </summary>
    GameObject m_goTreasuerRoot2;
    public GameObject m_goButtonGetOneGold;
    public GameObject m_goButtonGetTenGold;
    public GameObject m_goButtonGetOneDiamond;
    public GameObject m_goButtonGetTenDiamond;

    public UILabelAndSprite m_labelSpriteGetOneGold;
    public UILabelAndSprite m_labelSpriteGetTenGold;
    public UILabelAndSprite m_labelSpriteGetOneDiamond;
    public UILabelAndSprite m_labelSpriteGetTenDiamond;

    public UILabel m_labelGetOneGoldDesc;
    public UILabel m_labelGetTenGoldDesc;
    public UILabel m_labelGetOneDiamondDesc;
    public UILabel m_labelGetTenDiamondDesc;

    public UILabel m_labelFreeGold;
    public UILabel m_labelFreeDiamond;

    public UICheckbox m_checkBoxSkipAnimate;

    public TreasureAnimation m_treasureAniamtion;

	//开启许愿等级
	public GameObject m_btnOnOpen;
	public UILabel m_labelNoOpen;
    bool m_bShowMuiltiItem = true;
    /// <summary>
    /// Set when a request is sent and cleared by onMoveOver after it raises UPDATE_WISH_SCORE, so
    /// the event fires at most once per request.
    /// </summary>
    public bool m_bIsDailyUpdateWishScore = false;

    /// <summary>
    /// Last received items; the close, repeat and mask handlers turn each one into a tip.
    /// </summary>
    List<LotteryItem> list_LotteryItem = new List<LotteryItem>();

    /// <summary>
    /// Start assigns this only when it is empty, so the first instance to start keeps it.
    /// </summary>
    public static TreasureUI Instance { get; set; }

	/// <summary>
	/// Records which single-draw button was clicked last. The default TREASURE_NO means init writes
	/// neither remaining-count line.
	/// </summary>
	public enum TreasureTypeSelf
	{
		TREASURE_NO = 0,
		TREASURE_BRONZE = 1,
		TREASURE_SILVER = 2,
	}

    //许愿树积分
    public GameObject m_goWishScore;
    public UILabel m_labelGetWishScore;
    public UISprite m_spriteWishScore;

    public UILabel LabelRemainTimes;
    public UILabel LabelRemainTimes2;

    /// <summary>
    /// Set only by the single-draw handlers, so a ten-draw click leaves the previous value in
    /// place.
    /// </summary>
    private TreasureTypeSelf treasureTypeSelf;

    /// <summary>
    /// Registers the click handlers, detaches the result popup and fills the texts that do not
    /// change between draws.
    /// </summary>
    void Start () {
        if( Instance == null )
        {
            Instance = this;
        }
        
        UIEventListener.Get(m_goButtonSure).onClick += CloseTreasureGetUI;
        UIEventListener.Get(m_goButtonReTreasure).onClick += ReTreasure;
        UIEventListener.Get(m_spriteTreasureMask.gameObject).onClick += OnClickMask;
        UIEventListener.Get(m_goButtonGetOneGold).onClick += OnClickGetOneGold;
        UIEventListener.Get(m_goButtonGetTenGold).onClick += OnClickGetTenGold;
        UIEventListener.Get(m_goButtonGetOneDiamond).onClick += OnClickGetOneDiamond;
        UIEventListener.Get(m_goButtonGetTenDiamond).onClick += OnClickGetTenDiamond;
        // Reparenting to the window's parent takes the popup out of this hierarchy. z -90 places
        // it in front, and it starts hidden.
        m_goTreasureGetInterface.transform.parent = this.transform.parent;
        m_goTreasureGetInterface.transform.localPosition = new Vector3(0,0,-90);
        m_goTreasureGetInterface.transform.localScale = Vector3.one;
        m_goTreasureGetInterface.SetActive(false);
        
        // Ten-draw captions are set once here from each chest's ten_draw_cost. The single-draw
        // captions are rebuilt in init because they depend on free status.
        m_labelSpriteGetTenGold.AddString(LanguageMgr.Instance.GetText("NVSHENG_XUYUAN_GOLD", 10, TreasureData.m_listTreasureChestInfo[0].ten_draw_cost), true);
        m_labelSpriteGetTenDiamond.AddString(LanguageMgr.Instance.GetText("NVSHENG_XUYUAN_DIAMOND", 10, TreasureData.m_listTreasureChestInfo[1].ten_draw_cost), true);
        
        m_labelGetTenGoldDesc.text = LanguageMgr.Instance.GetText("NVSHENG_PRAY_10_GOLD_DESC");
        m_labelGetTenDiamondDesc.text = LanguageMgr.Instance.GetText("NVSHENG_PRAY_10_DIAMOND_DESC");

        // The checkbox starts from the shared TreasureData flag, but
        // sendMessageToReqTreasureLottery reads the checkbox, not the flag.
        m_checkBoxSkipAnimate.isChecked = TreasureData.m_bSkipAnimate;

        // ShowOpenTreasureAnim indexes this list and ResetButton walks it, so both see only
        // entries added after this point.
        m_listItemTreasure.Clear();

        m_spriteWishScore.atlas = IconMgr.GetInstance().LoadAtlasByIconId(61);
        m_spriteWishScore.spriteName = IconMgr.GetInstance().GetSpriteName(61);
        m_spriteWishScore.MakePixelPerfect();
    }
    /// <summary>
    /// Window init hook; each time the window data is initialised, init refreshes the labels and
    /// buttons.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();

        init();
    }

    /// <summary>
    /// Rebuilds the single-draw captions for the current free status and refreshes the
    /// remaining-count line of the last chosen chest. It then re-enables all four buttons and lets
    /// checkBtnEnable hide the diamond pair if the level is too low. canClick is reset so an
    /// animation lock does not carry over.
    /// </summary>
    private void init()
    {
        canClick = true;
        m_treasureAniamtion.Reset();
        // A free single draw shows the free label in place of the price caption.
        if (CheckIsFree (TreasureData.m_listTreasureChestInfo [0])) 
        {
            m_labelFreeGold.gameObject.SetActive(true);
            m_labelSpriteGetOneGold.gameObject.SetActive(false);

            
            m_labelFreeGold.text = LanguageMgr.Instance.GetText ("NVSHENG_FOR_FREE");
        }
        else
        {
            m_labelFreeGold.gameObject.SetActive (false);
            m_labelSpriteGetOneGold.gameObject.SetActive(true);
            // Runs only when the last single draw was from chest 0.
            if (treasureTypeSelf == TreasureTypeSelf.TREASURE_BRONZE)//铜墙铁壁
            {
                uint cntgold = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(203);
				// The counter modulo 10 gives progress through a cycle of ten. A counter of 23
				// gives 3, so the label shows 10 - 3 = 7; a counter of 20 gives 0 and shows 10.
				int a = ((int)cntgold) % 10;

                LabelRemainTimes.text = string.Format(LanguageMgr.Instance.GetText("NVSHENG_PRAY_TENTH"), 10 - a);
                // The other chest's line is cleared so that only one remaining count is shown.
                LabelRemainTimes2.text = string.Empty;
            }
            m_labelSpriteGetOneGold.AddString(LanguageMgr.Instance.GetText("NVSHENG_XUYUAN_GOLD",1,TreasureData.m_listTreasureChestInfo[0].draw_cost),true);
        }

        if (CheckIsFree (TreasureData.m_listTreasureChestInfo [1])) 
        {
            m_labelFreeDiamond.gameObject.SetActive(true);
            m_labelSpriteGetOneDiamond.gameObject.SetActive (false);
            m_labelFreeDiamond.text = LanguageMgr.Instance.GetText ("NVSHENG_FOR_FREE");
        } 
        else
        {
			
            m_labelFreeDiamond.gameObject.SetActive(false);
            m_labelSpriteGetOneDiamond.gameObject.SetActive(true);
            // Mirrors the chest 0 branch, using the other counter and clearing the first label
            // instead.
            if (treasureTypeSelf == TreasureTypeSelf.TREASURE_SILVER)//金玉满堂
            {
                uint cntdiamand = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(204);
                int a = ((int)cntdiamand) % 10;
                LabelRemainTimes2.text = string.Format(LanguageMgr.Instance.GetText("NVSHENG_GOLD_TEHTH"), 10 - a);

                LabelRemainTimes.text = string.Empty;
            }
            m_labelSpriteGetOneDiamond.AddString(LanguageMgr.Instance.GetText("NVSHENG_XUYUAN_DIAMOND", 1, TreasureData.m_listTreasureChestInfo[1].draw_cost), true);
        }
        // All four buttons are enabled before checkBtnEnable runs. Calling it last keeps the level
        // gate in force, since it may hide the diamond pair again.
        m_goButtonGetOneGold.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetOneDiamond.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetTenGold.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetTenDiamond.GetComponent<UIImageButton>().isEnabled = true;

        checkBtnEnable();
    }

    /// <summary>
    /// 根据当前玩家等级和许愿开启等级判断是否可以开启第二页
    /// </summary>
    private void checkBtnEnable()
    {
        // A missing config value falls back to level 0, which every level meets, so the diamond
        // buttons show.
        int limitLev = GlobalValueMgr.GetInt("HIGHWISHING_LEVEL", 0);
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        // At or above the limit, the locked prompt is hidden and both diamond buttons shown. Below
        // it, they are hidden and the prompt shows the required level.
        if (prop.level >= limitLev)//达到并可以开启
        {
            m_btnOnOpen.SetActive(false);
            m_goButtonGetOneDiamond.gameObject.SetActive(true);
            m_goButtonGetTenDiamond.gameObject.SetActive(true);
        }
        else//未达到，不能开启
        {
            m_btnOnOpen.SetActive(true);
            m_goButtonGetOneDiamond.gameObject.SetActive(false);
            m_goButtonGetTenDiamond.gameObject.SetActive(false);
            m_labelNoOpen.text = string.Format(LanguageMgr.Instance.GetText("HIGH_NVSHENG_LEVEL"), limitLev);
        }
    }


    /// <summary>
    /// Refreshes the single-draw description labels only on frames whose count is a multiple of
    /// ten, so they lag the cooldown by at most nine frames.
    /// </summary>
    void Update ()
    {
        if (Time.frameCount % 10 != 0)
        {
            return ;
        }

        TreasureChestInfo ft = TreasureData.m_listTreasureChestInfo [0]; 
		var cd1 = GetLeftCDTime (ft);
		// While the cooldown runs, the label shows the countdown. Otherwise it shows remaining
		// free draws as left and max (max 3, drawn 1 gives 2 of 3), or the all-used text.
		if (cd1 > 0) {
			m_labelGetOneGoldDesc.text =LanguageMgr.Instance.GetText("NVSHENG_TIME_FOR_FREE_GOLD", GetLeftTimeString (ft));
		} else {
			if (CheckIsFree (ft)) {
				m_labelGetOneGoldDesc.text = LanguageMgr.Instance.GetText ("NVSHENG_FREE_LEFT_COUNT", 
					ft.max_free_draw_cnt - ft.free_drawn_cnt, ft.max_free_draw_cnt);
			} else {
				m_labelGetOneGoldDesc.text = LanguageMgr.Instance.GetText ("NVSHENG_FOR_FREE_IS_OUT");
			}
		}


        TreasureChestInfo st = TreasureData.m_listTreasureChestInfo [1]; 
		var cd2 = GetLeftCDTime (st);
		if (cd2 > 0) {
			// Both chests use the same countdown text key.
			m_labelGetOneDiamondDesc.text =LanguageMgr.Instance.GetText("NVSHENG_TIME_FOR_FREE_GOLD", GetLeftTimeString (st));
		} else {
			if (CheckIsFree (st)) {
				m_labelGetOneDiamondDesc.text = LanguageMgr.Instance.GetText ("NVSHENG_FREE_LEFT_COUNT", 
					st.max_free_draw_cnt - st.free_drawn_cnt, st.max_free_draw_cnt);
			} else {
				m_labelGetOneDiamondDesc.text = LanguageMgr.Instance.GetText ("NVSHENG_FOR_FREE_IS_OUT");
			}
		}

    }

	/// <summary>
	/// Formats the clamped cooldown seconds from GetLeftCDTime.
	/// </summary>
	private string GetLeftTimeString(TreasureChestInfo info){
		int tmpTime = GetLeftCDTime (info);
		return CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime(tmpTime);
	}

    /// <summary>
    /// Each draw handler stores itself in OnClickReTreasure for the repeat button and starts the
    /// request coroutine. Single draws pass the chest's current free status; ten draws are always
    /// sent as paid.
    /// </summary>
    void OnClickGetOneGold(GameObject go)
    {
        OnClickReTreasure = OnClickGetOneGold;
		// Selects which remaining-count line init writes after this draw.
		treasureTypeSelf = TreasureTypeSelf.TREASURE_BRONZE;
        StartCoroutine(sendMessageToReqTreasureLottery(2, false, CheckIsFree (TreasureData.m_listTreasureChestInfo [0])));
    }

    void OnClickGetTenGold(GameObject go)
    {
        OnClickReTreasure = OnClickGetTenGold;
		StartCoroutine(sendMessageToReqTreasureLottery(2, true, false));
    }

    void OnClickGetOneDiamond(GameObject go)
    {
        OnClickReTreasure = OnClickGetOneDiamond;
		treasureTypeSelf = TreasureTypeSelf.TREASURE_SILVER;
		StartCoroutine(sendMessageToReqTreasureLottery(3, false, CheckIsFree (TreasureData.m_listTreasureChestInfo [1])));
    }

    void OnClickGetTenDiamond(GameObject go)
    {
        OnClickReTreasure = OnClickGetTenDiamond;
		StartCoroutine(sendMessageToReqTreasureLottery(3, true, false));
    }

    bool canClick = true;
	/// <summary>
	/// Request coroutine. It exits while an earlier animation holds canClick false, or when a paid
	/// draw cannot be afforded. Otherwise it disables every draw button, plays the 2.5 s animation
	/// unless skipping is checked, records the draw kind in TreasureData and sends the command.
	/// </summary>
	IEnumerator sendMessageToReqTreasureLottery(uint tresureType, bool isTen, bool isFree)
    {
		
        if (!canClick)
        {
            yield break;
        }

        // Free draws skip the balance check entirely.
        if( !isFree && !isEnoughtMoney(tresureType, isTen) )
        {
            yield break;
        }

        // The buttons stay disabled until DelayShowTreasureGetUI or init enables them again.
        m_goButtonGetOneDiamond.GetComponent<UIImageButton>().isEnabled = false;
        m_goButtonGetOneGold.GetComponent<UIImageButton>().isEnabled = false;
        m_goButtonGetTenDiamond.GetComponent<UIImageButton>().isEnabled = false;
        m_goButtonGetTenGold.GetComponent<UIImageButton>().isEnabled = false;

        if (!m_checkBoxSkipAnimate.isChecked)
        {
            // canClick guards only the animation wait. With skip checked, the request goes out in
            // the same frame and canClick stays true.
            canClick = false;
            AudioManager.PlayAudioByKey("UICLIPS_PAI_ZIDONG");
            m_treasureAniamtion.BeginAnimte();
            yield return new WaitForSeconds(m_fAnimationShowTime);
            canClick = true;
        }

        // Maps request type 2 to 0 and type 3 to 1, matching the chest list index.
        // DelayShowTreasureGetUI reads m_bIsLastTimeTen to caption the repeat button.
        TreasureData.m_iLastTimeType = (int)tresureType - 2;
        TreasureData.m_bIsLastTimeTen = isTen;

        ReqTreasureChestLotteryClientCmd req = new ReqTreasureChestLotteryClientCmd();
        req.is_ten = isTen;
        req.type = tresureType;
        req.is_free = isFree;
        // Marks that the next wish-score flight should raise the score-update event.
        m_bIsDailyUpdateWishScore = true;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqTreasureChestLotteryClientCmd_C, req);
    }

    /// <summary>
    /// Picks the chest entry (type 2 uses index 0, type 3 uses index 1) and its single or ten cost,
    /// then compares the player's Diamond balance with strict greater-than. A balance equal to the
    /// cost fails: cost 100 with balance 100 returns false. Each failing branch shows tip id 31; a
    /// type other than 2 or 3 returns false with no tip.
    /// </summary>
    private bool isEnoughtMoney(uint tresureType, bool isTen )
    {
        if (tresureType == 2 && isTen)
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond > TreasureData.m_listTreasureChestInfo[0].ten_draw_cost)
            {
                return true;
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(31);
            }
        }
        else if (tresureType == 2 && !isTen)
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond > TreasureData.m_listTreasureChestInfo[0].draw_cost)
            {
                return true;
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(31);
            }
        }
        else if (tresureType == 3 && isTen)
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond > TreasureData.m_listTreasureChestInfo[1].ten_draw_cost)
            {
                return true;
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(31);
            }
        }
        else if (tresureType == 3 && !isTen)
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond > TreasureData.m_listTreasureChestInfo[1].draw_cost)
            {
                return true;
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(31);
            }
        }

        return false;
    }

	/// <summary>
	/// A draw is free only when the cooldown has run out and free draws remain. With 2 drawn of a
	/// max of 2, it is not free even with no cooldown.
	/// </summary>
	private bool CheckIsFree(TreasureChestInfo m_treasureInfo)
	{
		bool isFree = false;
		if (GetLeftCDTime (m_treasureInfo) <= 0 &&
			m_treasureInfo.free_drawn_cnt < m_treasureInfo.max_free_draw_cnt) 
		{
			isFree = true;
		}
		return isFree;
	}

	/// <summary>
	/// Returns the server's left_cd_time minus whole seconds elapsed since the time stored for this
	/// chest type, clamped at zero. Left 300, stored 100.0, now 160.4 gives 300 - 60 = 240; now 500
	/// gives -100, clamped to 0. m_dicTimeGetTreasures must hold an entry for the chest's type.
	/// </summary>
	private int GetLeftCDTime(TreasureChestInfo m_treasureInfo)
	{
		int curTime = (int)m_treasureInfo.left_cd_time - Mathf.RoundToInt( Time.realtimeSinceStartup - TreasureData.m_dicTimeGetTreasures[m_treasureInfo.type]);
		if(curTime < 0)
		{
			curTime = 0;
		}
		return curTime;
	}
	/// <summary>
	/// The result popup was moved out of this hierarchy in Start, so it has to be destroyed here
	/// together with the window.
	/// </summary>
	void OnDestroy()
	{
		Destroy (m_goTreasureGetInterface);

	}

    public void ControlText()
    {
        LabelRemainTimes.text = string.Empty;
        LabelRemainTimes2.text = string.Empty;
    }

    /// <summary>
    /// OnClickMask consumes this queue one object at a time; it is cleared whenever a multi-item
    /// result is laid out.
    /// </summary>
    List<GameObject> m_listGoodItem = new List<GameObject>();
    /// <summary>
    /// 显示许愿抽奖的界面
    /// </summary>
    /// <param name="listLottery">许愿得到的奖励</param>
    public void ShowTreasureGetUI(List<LotteryItem> listLottery, TreasureChestInfo treanInfo, List<TreasureChestLotteryCrit> crits, uint wishScore)
    {
        // Entry point for a received result. A score of zero hides the score widget, which also
        // makes playMoveAnimation do nothing, so no score event is raised for that result.
        if (wishScore == 0)
        {
            m_goWishScore.SetActive(false);
        }
        else
        {
            m_goWishScore.SetActive(true);
            m_labelGetWishScore.text = wishScore.ToString();
        }
        // Kept for the tips raised when the popup is closed or the draw repeated.
        list_LotteryItem = listLottery;
        StartCoroutine(DelayShowTreasureGetUI(listLottery, treanInfo, crits));
    }
    /// <summary>
    /// Clones the chest animator from m_listItemTreasure[typeID] under this window and runs two
    /// iTween value tweens. One moves it from x = -200 + 200 * typeID (typeID 1 starts at 0, typeID
    /// 2 at 200) to the centre over 0.5 s. The other drives scale and spin over 0.8 s and then
    /// calls OpenThreasure.
    /// </summary>
    void ShowOpenTreasureAnim(int typeID)
    {
        // The collider blocks the return button while the chest plays; DelayShowTreasureGetUI
        // hides it again.
        m_goColliderForReturnButton.SetActive(true);
        GameObject goTreasure = ((GameObject)Instantiate(m_listItemTreasure[typeID].m_aniTreasure.gameObject));

        m_AnimTreasure = goTreasure.GetComponent<Animator>();
        m_AnimTreasure.transform.parent = this.transform;
        m_AnimTreasure.transform.localScale = Vector3.one * 4000;

        Vector3 from = new Vector3(-200 + 200 * typeID, 50, -200);
        Vector3 to = new Vector3(0, -50, -200);


        m_goListRoot.SetActive(false);
        // iTween looks these callbacks up by name on this GameObject, so the strings must match
        // UpdateMoveAnim, UpdateOpenAnim and OpenThreasure.
        iTween.ValueTo(gameObject, iTween.Hash("from", from, "to", to, "onupdate", "UpdateMoveAnim", "time", 0.5f));
        iTween.ValueTo(gameObject, iTween.Hash("from", 1f, "to", 0f, "onupdate", "UpdateOpenAnim", "oncomplete", "OpenThreasure" , "time", 0.8f));
    }
    

    void UpdateMoveAnim(Vector3 pos)
    {
        m_AnimTreasure.transform.localPosition = pos;
    }

    void UpdateOpenAnim(float value)
    {
        // The tween value falls from 1 to 0, so scale grows from 4000 to 8000 (0.5 gives 6000).
        // Meanwhile the chest spins -860 degrees per second about world up.
        m_AnimTreasure.transform.localScale = Vector3.one * ((1-value) * 4000 + 4000);
        m_AnimTreasure.transform.Rotate(Vector3.up, (-860) * Time.deltaTime, Space.World);
    }

    /// <summary>
    /// Plays the open sound, sets the Animator's Open flag and, 0.5 s later, activates the
    /// particles via Invoke, which also finds the method by name.
    /// </summary>
    void OpenThreasure()
    {
        AudioManager.PlayAudioByKey("UICLIPS_BAOXIANGKAIQI");
        m_AnimTreasure.SetBool("Open", true);
        Invoke("DelayShowParticle", 0.5f);
    }

    void DelayShowParticle()
    {
        // Includes inactive children, so particles disabled in the prefab are switched on and
        // played.
        ParticleSystem[] parSys = m_AnimTreasure.GetComponentsInChildren<ParticleSystem>(true);
        foreach (var parSysEntry in parSys)
        {
            parSysEntry.gameObject.SetActive(true);
            parSysEntry.Play();
        }
    }

    /// <summary>
    /// Builds the result popup. It clears the previous item root, then captions and prices the
    /// repeat button for the last draw. It adds one icon per known item id, pausing m_fShowGoodTime
    /// between icons so they appear one after another. While it runs, m_goTreasuerRoot1 stays
    /// hidden, which makes a mask click do nothing; at the end it restores the buttons and the
    /// level gate.
    /// </summary>
    IEnumerator DelayShowTreasureGetUI(List<LotteryItem> listLottery, TreasureChestInfo treanInfo, List<TreasureChestLotteryCrit> crits)
    {
        AudioManager.PlayAudioByKey("UICLIPS_BAOXIANGKAIQI");

        m_goColliderForReturnButton.SetActive(false);

        // Destroy is deferred to the end of the frame, so the field is nulled at once and
        // GetItemRoot builds a fresh root.
        if (m_goItemRoot != null)
        {
            Destroy(m_goItemRoot);
            m_goItemRoot = null;
        }

        // The repeat-button text and price follow the draw kind recorded when the request was
        // sent.
        if (TreasureData.m_bIsLastTimeTen)
        {
            m_labelReTreasureButton.text = LanguageMgr.Instance.GetText("NVSHENG_RE_PRAY_TEN");
            m_labelReTreasureCost.text = treanInfo.ten_draw_cost.ToString();
        }
        else
        {
            m_labelReTreasureButton.text = LanguageMgr.Instance.GetText("NVSHENG_RE_PRAY_ONE");
            m_labelReTreasureCost.text = treanInfo.draw_cost.ToString();
        }

        // Cost type 0 takes the first sprite at 25x26; any other type takes the second at 33x26.
        if (treanInfo.draw_cost_type == 0)
        {
            m_spritePriceIcon.spriteName = "littleicon_jinbi";
            m_spritePriceIcon.transform.localScale = new Vector3(25,26,1);
        }
        else
        {
            m_spritePriceIcon.spriteName = "zichan_icon_bluediamond";
            m_spritePriceIcon.transform.localScale = new Vector3(33, 26, 1);
        }

        // Only multi-item results get a fresh m_goTreasuerRoot2. DestroyImmediate removes the old
        // one at once, before the new root is created.
        if (listLottery.Count > 1)
        {
            if (m_goTreasuerRoot2 != null)
            {
                DestroyImmediate(m_goTreasuerRoot2);
            }
            m_goTreasuerRoot2 = new GameObject("Root");
            m_goTreasuerRoot2.transform.parent = m_goTreasureGetInterface.transform;
            m_goTreasuerRoot2.transform.localPosition = Vector3.zero;
            m_goTreasuerRoot2.transform.localScale = Vector3.one;
            m_listGoodItem.Clear();
        }

        m_goTreasureGetInterface.SetActive(true);
        m_goTreasuerRoot1.SetActive(false);
        GetItemRoot().SetActive(true);

        // Ids missing from ItemDic are skipped without a pause, but positions still use i, which
        // leaves that grid cell empty.
        for (int i = 0; i < listLottery.Count; i++)
        {
            LotteryItem item = listLottery[i];
            if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)item.id))
            {
                PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, GetItemRoot(), true);
                ItemData itemData = GlobalDataMgr.instance.ItemDic[(int)item.id];
                propItem.SetData(itemData);
                propItem.SetLabelCount(item.num.ToString());
                if (listLottery.Count == 1)
                {
                    propItem.transform.localPosition = new Vector3(0, 0, -5);
                }
                else
                {
                    // Lays icons out in five columns 170 apart from x -330, and rows 125 apart
                    // from y 125. i = 7 gives column 2, row 1, so (10, 0); i = 0 gives (-330,
                    // 125).
                    propItem.transform.localPosition = new Vector3(-330 + 170 * (i % 5), 125 - 125 * (i / 5), -5);
                }

                if (crits.Count != 0)
                {
                    for (int j = 0; j < crits.Count; j++)
                    {
                        // The first crit entry for this item with a multiplier above 1 adds an
                        // overlay at the item's position showing the multiplier; later matches are
                        // ignored.
                        if (crits[j].crit_item == item.id && crits[j].crit_num > 1)
                        {
                            GameObject goNoticeEarn = (GameObject)CommonTool.AddGameObject("Prefabs/UI_New/PropItem/NoticeEarn", GetItemRoot(), "NoiceEarn");
                            goNoticeEarn.transform.localPosition = propItem.transform.localPosition;
                            goNoticeEarn.transform.localScale = new Vector3(1, 1, 1);
                            goNoticeEarn.GetComponentInChildren<UILabel>().text = string.Format(LanguageMgr.Instance.GetText("NVSHENG_PRAY_NOTICE"), crits[j].crit_num);
                            break;
                        }
                    }
                }
                // The pause is taken only for icons that were shown.
                yield return new WaitForSeconds(m_fShowGoodTime);
                
            }
            
        }

        m_bShowMuiltiItem = true;
        
        // Root1 is shown again so mask clicks can close the popup. If objects are queued, the item
        // root is hidden and root1 made transparent until the mask has worked through the queue.
        m_goTreasuerRoot1.SetActive(true);
        if (m_listGoodItem.Count > 0)
        {
            GetItemRoot().SetActive(false);
            m_goTreasuerRoot1.GetComponent<UIPanel>().alpha = 0;
        }
        // Re-enables the draw buttons that the request coroutine disabled; checkBtnEnable then
        // reapplies the level gate.
        m_goButtonGetOneDiamond.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetOneGold.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetTenDiamond.GetComponent<UIImageButton>().isEnabled = true;
        m_goButtonGetTenGold.GetComponent<UIImageButton>().isEnabled = true;

        checkBtnEnable();
    }

    /// <summary>
    /// Pause in seconds between item icons.
    /// </summary>
    float m_fShowGoodTime = 0.1f;
    
    /// <summary>
    /// iTween onupdate target for the mask fade in OnClickMask.
    /// </summary>
    void UpdateTreasurePanelAlpha(float f_alpha)
    {
        m_spriteTreasureMask.alpha = f_alpha;
    }

    /// <summary>
    /// Confirm button and key close. Resets the animation, clears the remaining-count lines, flies
    /// the wish score, returns to the list and shows a tip for each received item known to ItemDic.
    /// </summary>
    void CloseTreasureGetUI(GameObject go)
    {
        m_treasureAniamtion.Reset();
        LabelRemainTimes.text = string.Empty;
        LabelRemainTimes2.text = string.Empty;
        playMoveAnimation();
        m_goListRoot.SetActive(true); 
        m_goTreasureGetInterface.SetActive(false);

        for (int i = 0; i < list_LotteryItem.Count; i++)
        {
            LotteryItem item = list_LotteryItem[i];
            if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)item.id))
            {
                var rooItem = GlobalDataMgr.instance.ItemDic[(int)item.id];
                TipsMessageMgr.GetInstance().DisplayTipsByItemData(rooItem, (int)item.num);
            }
        }
    }
    /// <summary>
    /// Same as CloseTreasureGetUI but without the wish-score flight, so this path does not raise
    /// the score-update event.
    /// </summary>
    void CloseTreasureGetUI_New(GameObject go)
    {
        m_treasureAniamtion.Reset();
        LabelRemainTimes.text = string.Empty;
        LabelRemainTimes2.text = string.Empty;
        m_goListRoot.SetActive(true);
        m_goTreasureGetInterface.SetActive(false);

        for (int i = 0; i < list_LotteryItem.Count; i++)
        {
            LotteryItem item = list_LotteryItem[i];
            if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)item.id))
            {
                var rooItem = GlobalDataMgr.instance.ItemDic[(int)item.id];
                TipsMessageMgr.GetInstance().DisplayTipsByItemData(rooItem, (int)item.num);
            }
        }
    }

    /// <summary>
    /// Lazily creates the container for item icons under the popup, on the popup's layer and
    /// slightly in front at z -0.2.
    /// </summary>
    GameObject GetItemRoot()
    {
        if (m_goItemRoot == null)
        {
            m_goItemRoot = new GameObject("ItemRoot");
            m_goItemRoot.transform.parent = m_goTreasureGetInterface.transform;
            m_goItemRoot.layer = m_goTreasureGetInterface.layer;
            m_goItemRoot.transform.localPosition = new Vector3(0, 0, -0.2f);
            m_goItemRoot.transform.localScale = Vector3.one;
        }
        return m_goItemRoot;
    }

    /// <summary>
    /// Repeat button. Replays the stored draw handler to start a new request, then closes the popup
    /// and reports the items in list_LotteryItem as tips.
    /// </summary>
    void ReTreasure(GameObject go)
    {
        // Null until a draw button has been clicked.
        if (OnClickReTreasure != null)
        {
            OnClickReTreasure(go);
        }

        playMoveAnimation();
        m_bShowMuiltiItem = false;

        m_goListRoot.SetActive(true); 
        m_goTreasureGetInterface.SetActive(false);

        for (int i = 0; i < list_LotteryItem.Count; i++)
        {
            LotteryItem item = list_LotteryItem[i];
            if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)item.id))
            {
                var rooItem = GlobalDataMgr.instance.ItemDic[(int)item.id];
                TipsMessageMgr.GetInstance().DisplayTipsByItemData(rooItem, (int)item.num);
            }
        }
    }
    /// <summary>
    /// Chest entries, hidden from the inspector.
    /// </summary>
    [HideInInspector]
    public List<ItemTreasure> m_listItemTreasure = new List<ItemTreasure>();
    /// <summary>
    /// Mask click. With objects queued in m_listGoodItem, it destroys the front one and shows the
    /// next. When the queue empties, it restores root1's opacity, shows the items and removes
    /// m_goTreasuerRoot2. Each step fades the mask from 0 to 0.75 over 0.3 s. With nothing queued,
    /// it closes the popup, but only once root1 is active, that is after the item layout has
    /// finished.
    /// </summary>
    void OnClickMask(GameObject go)
    {
        LabelRemainTimes.text = string.Empty;
        LabelRemainTimes2.text = string.Empty;

        if (m_listGoodItem.Count > 0)
        {
            GameObject goDestroy = m_listGoodItem[0];
            m_listGoodItem.RemoveAt(0);
            Destroy(goDestroy);
            if (m_listGoodItem.Count > 0)
            {
                m_listGoodItem[0].SetActive(true);
            }
            else
            {
                m_goTreasuerRoot1.GetComponent<UIPanel>().alpha = 1;
                GetItemRoot().SetActive(true);
                Destroy(m_goTreasuerRoot2);
            }

            iTween.ValueTo(gameObject, iTween.Hash("from", 0f, "to", 0.75f, "onupdate", "UpdateTreasurePanelAlpha", "time", 0.3f));
        }
        else
        {
            if (!m_goTreasuerRoot1.activeSelf)
            {
                return;
            }
            m_goListRoot.SetActive(true);
            m_goTreasureGetInterface.SetActive(false);
        }

        // Tips are raised on every mask click that gets this far, including each queue step.
        playMoveAnimation();

        for (int i = 0; i < list_LotteryItem.Count; i++)
        {
            LotteryItem item = list_LotteryItem[i];
            if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)item.id))
            {
                var rooItem = GlobalDataMgr.instance.ItemDic[(int)item.id];
                TipsMessageMgr.GetInstance().DisplayTipsByItemData(rooItem, (int)item.num);
            }
        }
    }

    /// <summary>
    /// 获得积分后，积分飞入许愿界面积分框
    /// </summary>
    private void playMoveAnimation()
    {
        // Flies only when a score was shown: the sprite moves to the score frame's sprite over 0.5
        // s, and onMoveOver runs at the end. Nothing happens if the frame property is not found.
        if (m_goWishScore.activeSelf)
        {
            UIFramePlayerProperty fpp = UIFrameMgr.GetInstance().GetProperty((int)EnumImageType.MAINBG_XY_ICON);
            if (fpp != null)
            {
                UISprite toTrans = fpp.m_spritePropert;
                FadeMoveEffect.Begin(m_spriteWishScore, toTrans.transform, 0.5f, onMoveOver, 1);
            }
        }
    }

    /// <summary>
    /// Destroys the object handed back at the end of the move and, at most once per request, raises
    /// UPDATE_WISH_SCORE with 0.
    /// </summary>
    private void onMoveOver(GameObject obj)
    {
        Destroy(obj);

        if (m_bIsDailyUpdateWishScore)
        {
            m_bIsDailyUpdateWishScore = false;
            EventsMgr.GetInstance().TriigerEvent("UPDATE_WISH_SCORE", (object)0);
        }
    }

    /// <summary>
    /// 进入界面，倒计时刷新许愿倒计时,当打开界面，和进行抽奖操作的时候调用
    /// </summary>
    public void UpdataTreasureUI()
    {
        // Clears both count lines before init, which refills at most one of them.
        LabelRemainTimes.text = string.Empty;
        LabelRemainTimes2.text = string.Empty;
        init();
    }

    /// <summary>
    /// Re-enables every non-null chest entry.
    /// </summary>
    public void ResetButton()
    {
        if (m_listItemTreasure != null)
        {
            int count = m_listItemTreasure.Count;
            for (int i = 0; i < count; i++)
            {
                if (m_listItemTreasure[i] != null)
                {
                    m_listItemTreasure[i].SetButtonEnable(true);
                }
            }
        }
    }

    /// <summary>
    /// Window message hook. The key and click close messages close the popup with and without the
    /// score flight; every message returns true.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID) {
            case EnWndMsgID.WND_MSG_COMMON_ONKEY_NEW_CALLBACK:
                CloseTreasureGetUI(null);
                break;
            case EnWndMsgID.WND_MSG_COMMON_ONCLICK_NEW_CALLBACK:
                CloseTreasureGetUI_New(null);
                break;
        }

        return true;
    }
}
