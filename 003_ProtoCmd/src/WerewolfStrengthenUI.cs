#region 名字空间和类摘要
/*-----------------------------------------------------
 * 
 * filename:		WerewolfStrengthenUI.cs
 * date:			2014.9.3
 * version:			
 * 
 * description:		狼人装备强化界面
 * 
 * ---------------------------------------------------*/
#endregion

using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WerewolfStrengthenUI : MonoBehaviour
{
    #region 静态常量

    /// <summary>
    /// Number of stars shown per equip. Strengthen levels above this turn stars gold from the left;
    /// for example, level 8 gives 2 gold and 4 silver.
    /// </summary>
    const int MAX_STAR_NUM = 6; //最后星星数量

    #endregion

    #region 字值定义
    /// <summary>
    /// NGUI color formats; the red one marks a diamond cost the player can't pay.
    /// </summary>
    const string LABEL_COLOR_RED = "[ff0000]{0}[-]";     //改变文本颜色的字符串格式
    const string LABEL_COLOR_IDLE = "[acfefc]{0}[-]";

    public WerewolfEquipItem m_currentEquip;        //当前装备
    public WerewolfEquipItem m_newEquip;            //强化后装备

    public PhalanxBox m_phaStar;                    //星星容器
    public UILabel m_labLuckyValue;                 //当前装备幸运值
    public UILabel m_labCostNum;                    //钻石消耗数量

    public UIImageButton m_btnStrengthen;           //点击强化按钮

    public UICheckbox m_checkboxPlayFx;             //是否播放特效

    public GameObject m_goStartFx;                  //开始强化特效
    public GameObject m_goStrengthenFx;             //强化中特效
    public GameObject m_goEndFx;                    //强化结束特效

    BagItemInfo m_currentEquipData;                 //当前装备数据
    public BagItemInfo m_newEquipData;              //强化装备数据

    string m_strBtnTextTakeDown = string.Empty;

    /// <summary>
    /// Replaced in Awake by the global value, which also falls back to 12.
    /// </summary>
    private int m_iMaxStrengthenLevel = 12;         //最大强化等级

    public float m_fStartFxTime = 0.3f;             //开始特效播放时间
    public float m_fStrengthenFxTime = 0.4f;        //强化中特效播放时间
    public float m_fEndFxTime = 0.4f;               //结束特效播放时间

    /// <summary>
    /// Delay between stars in showStarFx, so a full row takes about six times this value.
    /// </summary>
    public float m_fShowStarTime = 0.1f;            //星星出现时间间隔

    #endregion

    #region Unity回调

    void Awake()
    {
        m_strBtnTextTakeDown = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_TAKE_DOWN");
        m_iMaxStrengthenLevel = GlobalValueMgr.GetInt("WERWOLFEQUIP_STRENGTH_MAX",12);
    }

    void Start()
    {
        // Both equip slots share one click handler.
        UIEventListener.Get(this.m_btnStrengthen.gameObject).onClick += this.onClickStrengthen;
        m_currentEquip.m_Click += onClickEquip;
        m_newEquip.m_Click += onClickEquip;
    }

    void OnDestroy()
    {
        UIEventListener.Get(this.m_btnStrengthen.gameObject).onClick -= this.onClickStrengthen;
        m_currentEquip.m_Click -= onClickEquip;
        m_newEquip.m_Click -= onClickEquip;
    }
    #endregion

    #region 公有接口
    public void Init()
    {
        this.m_currentEquip.SetDefaultValue();
        this.m_newEquip.SetDefaultValue();
        this.m_labLuckyValue.text = "0";
        this.m_labCostNum.text = "0";

        updateBtnState();
        updateStar(0);

        this.m_goStartFx.SetActive(false);
        this.m_goStrengthenFx.SetActive(false);
        this.m_goEndFx.SetActive(false);

        // Going through the property runs its setter, which resets the current slot, both labels,
        // the stars and the button state.
        this.CurrentEquipData = null;
    }

    void onClickStrengthen(GameObject go)
    {
        if (this.m_currentEquipData != null)
        {
            // Sends a request only while below the max level. The button stays disabled until the
            // finished item is set back through CurrentEquipData, whose updateInfo reruns
            // updateBtnState.
            if (this.m_iMaxStrengthenLevel > this.m_currentEquipData.commAttr.strength_lv)
            {
                //发消息进行强化
                GameItemNetWork.GetInstance().SendStrengthenWerewolfEquip((uint)this.m_currentEquipData.m_id);
                this.m_btnStrengthen.isEnabled = false;

                AudioManager.PlayAudioByKey("PUTONGQIANGHUA");
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(1376);
            }
        }
    }

    #endregion

    #region 属性
    public BagItemInfo CurrentEquipData
    {
        get { return m_currentEquipData; }
        // A non-null value clears the new-equip slot first, which sets the stars to 0; updateInfo
        // then redraws them for the current level. In the reverse order the stars would be left at
        // 0.
        set
        {
            m_currentEquipData = value;
            if (value != null)
            {
                m_currentEquip.SetData(m_currentEquipData);
                this.NewEquipData = null;
            }
            else
            {
                m_currentEquip.SetDefaultValue();
            }
            updateInfo();
        }
    }

    public BagItemInfo NewEquipData
    {
        get { return m_newEquipData; }
        // Unlike CurrentEquipData, this setter does not update the labels or the button.
        set
        {
            m_newEquipData = value;
            if (value != null)
            {
                this.m_newEquip.SetData(m_newEquipData);
            }
            else
            {
                this.m_newEquip.SetDefaultValue();
                this.updateStar(0);
            }
        }
    }

    /// <summary>
    /// 更新当前和强化后装备信息
    /// </summary>
    void updateInfo()
    {
        if (m_currentEquipData != null)
        {
            // The lucky value is always shown in the idle color.
            this.m_labLuckyValue.text = string.Format(LABEL_COLOR_IDLE, m_currentEquipData.StrengthenLuck);
            uint iCurrentStrLv = m_currentEquipData.commAttr.strength_lv;
            updateStar((int)iCurrentStrLv);

            WerewolfAdvanceCsvData csvData = null;

            // The advance table is keyed by the last two digits of the base id; for example, 1305
            // looks up 5. With no entry, the cost label keeps its previous text.
            if (DictMgr.GetInstance().m_dicWerewolfAdvanceCsvData.TryGetValue((uint)(m_currentEquipData.csvData.m_baseId % 100), out csvData))
            {
                //判断钻石是否足够
                if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= csvData.m_iCostDiamond)
                {
                    this.m_labCostNum.text = string.Format(LABEL_COLOR_IDLE, csvData.m_iCostDiamond);
                }
                else
                {
                    this.m_labCostNum.text = string.Format(LABEL_COLOR_RED, csvData.m_iCostDiamond);
                }
            }
        }
        else
        {
            this.m_labLuckyValue.text = "0";
            this.m_labCostNum.text = "0";
            // Stars are reset only when the new-equip slot is empty as well.
            if (m_currentEquipData == null && m_newEquipData == null)
            {
                updateStar(0);
            }
        }
        updateBtnState();
    }

    void onClickEquip(GameObject go)
    {
        WerewolfEquipItem comp = go.GetComponent<WerewolfEquipItem>();
        if (null != comp)
        {
            // Opens the clicked item's description with the take-down text loaded in Awake.
            comp.ShowPropDescByTexts(new string[1] { this.m_strBtnTextTakeDown });
        }
    }

    /// <summary>
    /// 设置星星容器内容
    /// </summary>
    /// <param name="level">强化等级</param>
    void updateStar(int level)
    {
        // The loop below indexes items 0 to MAX_STAR_NUM - 1 after this Reset.
        this.m_phaStar.Reset(1, MAX_STAR_NUM, MAX_STAR_NUM);

        int gold = level > MAX_STAR_NUM ? (level - MAX_STAR_NUM) : 0;  //金色星星数

        for (uint i = 0; i < MAX_STAR_NUM; i++)
        {
            StarLevel starLevel = StarLevel.Idle;

            if (gold > 0)
            {
                // Level 9 gives 3 gold: stars 0 to 2 are gold and 3 to 5 silver. Level 4 gives
                // stars 0 to 3 silver and the rest idle.
                starLevel = (i < gold) ? StarLevel.Gold : StarLevel.Silver;
            }
            else
            {
                starLevel = (i < level) ? StarLevel.Silver : StarLevel.Idle;
            }

            this.m_phaStar.items[(int)i].GetComponent<EquipStarItem>().SetData(starLevel, false);
        }

    }

    /// <summary>
    /// 星星出现动画
    /// </summary>
    /// <param name="level">强化等级</param>
    IEnumerator showStarFx(int level)
    {
        this.m_phaStar.Reset(1, MAX_STAR_NUM, MAX_STAR_NUM);

        int goldStarNum = level > MAX_STAR_NUM ? (level - MAX_STAR_NUM) : 0;  //金色星星数

        List<EquipStarItem> starItemList = new List<EquipStarItem>();

        for (int i = 0; i < MAX_STAR_NUM; i++)
        {
            starItemList.Add(this.m_phaStar.items[i].GetComponent<EquipStarItem>());
            // Every item is initialized first, then set one by one with a wait between each, using
            // the same gold and silver rule as updateStar.
            starItemList[i].Init();
        }

        for (int i = 0; i < MAX_STAR_NUM; i++)
        {
            StarLevel starLevel = StarLevel.Idle;

            if (goldStarNum > 0)
            {
                starLevel = (i < goldStarNum) ? StarLevel.Gold : StarLevel.Silver;
            }
            else
            {
                starLevel = (i < level) ? StarLevel.Silver : StarLevel.Idle;
            }
            starItemList[i].SetData(starLevel, true);
            yield return new WaitForSeconds(m_fShowStarTime);
        }

        yield return null;
    }

    /// <summary>
    /// 强化完成回调
    /// </summary>
    /// <param name="newEquipId">强化后的狼人装备id</param>
    public void OnStrengthenFinish(int newEquipId)
    {
        BagItemInfo newWerewolfEquip = BagDataMgr.Get(newEquipId);

        if (newWerewolfEquip != null)
        {
            // A checked box shows the new equip at once, and an unchecked one runs the effect
            // sequence. An id not found in the bag does nothing.
            if (m_checkboxPlayFx.isChecked)
            {
                this.CurrentEquipData = newWerewolfEquip;
            }
            else
            {
                StartCoroutine(this.startStrengthenFinish(newWerewolfEquip));
            }
        }
    }

    /// <summary>
    /// Plays the start and strengthen effects in turn, clears the current slot, and plays the end
    /// effect. It then shows the result in the new slot with animated stars, and finally moves it
    /// to the current slot, which clears the new slot and redraws the stars for its level. With the
    /// default times, the wait before the stars is 1.1 s.
    /// </summary>
    IEnumerator startStrengthenFinish(BagItemInfo baginfo)
    {
        this.m_goStartFx.SetActive(true);
        yield return new WaitForSeconds(m_fStartFxTime);
        this.m_goStartFx.SetActive(false);
        this.m_goStrengthenFx.SetActive(true);
        yield return new WaitForSeconds(m_fStrengthenFxTime);
        this.m_goStrengthenFx.SetActive(false);
        // Empties the current slot during the end effect; if the new slot is empty, updateInfo
        // also resets the stars to 0.
        this.CurrentEquipData = null;
        this.m_goEndFx.SetActive(true);

        yield return new WaitForSeconds(m_fEndFxTime);

        this.m_goEndFx.SetActive(false);

        //显示新装备
        this.NewEquipData = baginfo;

        //播放新星星特效
        int starLevel = (int)baginfo.commAttr.strength_lv;
        if (starLevel > 0)
        {
            // Waits for the whole star animation before the item moves to the current slot.
            yield return StartCoroutine(showStarFx(starLevel));
        }
        else
        {
            // Level 0 skips the animation and just clears the stars.
            updateStar(starLevel);
        }

        yield return null;
        // Runs the CurrentEquipData setter, so the labels, stars and button reflect the
        // strengthened item.
        this.CurrentEquipData = baginfo;
    }
    #endregion

    #region 私有方法
    /// <summary>
    /// 更新按键状态
    /// </summary>
    void updateBtnState()
    {
        // Enabled only when an equip is selected, it has an advance entry, and the player has at
        // least its diamond cost. The max level is checked on click instead.
        if (this.m_currentEquipData != null)
        {
            WerewolfAdvanceCsvData csvData = null;

            if (DictMgr.GetInstance().m_dicWerewolfAdvanceCsvData.TryGetValue((uint)(m_currentEquipData.csvData.m_baseId % 100), out csvData))
            {
                //判断钻石是否足够
                if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= csvData.m_iCostDiamond)
                {
                    m_btnStrengthen.isEnabled = true;
                }
                else
                {
                    m_btnStrengthen.isEnabled = false;
                }
            }
            else
            {
                m_btnStrengthen.isEnabled = false;
            }
        }
        else
        {
            this.m_btnStrengthen.isEnabled = false;
        }
    }
    #endregion
}
