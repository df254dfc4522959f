/*
 * Fills a card tip panel from a Card and a formation id. Init sets the portrait, the type, element
 * and power labels, the bonus-stat list, the combination-bonus list, the upgrade progress bars
 * and, for boss cards, a skill description, and resizes background strips by how many lines each
 * list has. Init then calls SetupButton, which picks buttons from m_ButtonList by the calling UI
 * and the card's state, moves them onto slots in m_BtnPosList and hooks OnClick. OnClick closes
 * the owning TipsFrame and acts by the clicked button's position in m_ButtonList, so the order of
 * that list ties each button to its action.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

public class FateTips : MonoBehaviour
{
    public enum FromUI
    {
        Card,
        CardFM,
    }

    /// <summary>
    /// Raised by the button at index 1 of m_ButtonList with the tip's card and formation id.
    /// </summary>
    public delegate void OnClickChangeCard(Card card, int fmId);

    public UISprite m_Icon;//卡牌头像图标
    public UISprite m_IconBg;//卡牌头像框
    public UILabel m_LabelName;//卡牌名字
    public UILabel m_LabelType;//卡牌类型
    public UILabel m_LabelElem;//卡牌属性
    public UILabel m_LabelPower;//卡牌战斗力
    public UILabel m_LabelSprite;//卡牌精灵名称
    public UILabel m_LabelExtendProp;//卡牌增幅属性
    public UILabel m_LabelCardProp;//卡牌组卡属性
    public UILabel m_LabelDetail;//卡牌技能描述
    public UISlider m_ProcessBar;//卡牌进度条
    public UISlider m_ProcessCommonChipBar;//卡牌进度条
    public UILabel m_LabelProcess;//卡牌进度描述
    public GameObject m_ButtonBg01;//按钮背景
    public GameObject m_ButtonBg02;//按钮背景
    public GameObject m_CardPropInfo;//组卡属性
    public GameObject m_CardPorpInfoBg;
    public GameObject m_SkillInfo;//技能属性
    public GameObject m_SkillInfoBg;//技能属性
    public GameObject m_ProcessBarInfo;
    public GameObject m_ProcessBarInfoBg;
    public GameObject m_ExtendPropBg;
    public GameObject m_CardPropBg;
    public GameObject m_bg01;//背景
    public GameObject m_bg02;//背景

    [HideInInspector]
    public TipsFrame m_Frame;
    private Card m_Card;
    private int m_nFmId;
    [HideInInspector]
    public int m_nTotalPropNum;//组卡数量
    /// <summary>
    /// Used as a format string in Init, with the card's type name as the argument.
    /// </summary>
    private string m_spriteText = LanguageMgr.Instance.GetText("AUTO_232");
    public List<GameObject> m_ButtonList = new List<GameObject>();//按钮列表
    public List<Transform> m_BtnPosList = new List<Transform>();//按钮位置
    private static string shouling = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BOSS");
    private static string renlei = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_HUMEN");
    private static string langren = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_WEREWOLF");
    private static string yeshou = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BEAST");
    private static string xixuegui = LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_VAMPIRE");
    /// <summary>
    /// Indexed by (int)card.Type; index 0 is empty, so a type value of 0 gives no text.
    /// </summary>
    private static readonly string[] m_TypeNameList = { string.Empty, shouling, renlei, langren, yeshou, xixuegui };
    /// <summary>
    /// Indexed by card.data.element together with m_ElemColorList, so the two arrays must keep the
    /// same order; element 0 gives empty text.
    /// </summary>
    private static readonly string[] m_ElemNameList = { string.Empty, LanguageMgr.Instance.GetText("AUTO_233"), LanguageMgr.Instance.GetText("AUTO_234"), LanguageMgr.Instance.GetText("AUTO_235"), LanguageMgr.Instance.GetText("AUTO_236"), LanguageMgr.Instance.GetText("AUTO_237") };
    /// <summary>
    /// Colour tags that open the element name; Init closes each one with "[-]".
    /// </summary>
    private static readonly string[] m_ElemColorList = { string.Empty, "[1E90FF]", "[FF3030]", "[00FFFF]", "[00CD00]", "[9932CC]" };
    /// <summary>
    /// Indexed by the position of a value in card.data.GetAllProp(), so this order must match that
    /// array's layout.
    /// </summary>
    private static readonly string[] m_AdditionNameList = 
    {
        LanguageMgr.Instance.GetText("GENERAL_0027"), LanguageMgr.Instance.GetText("GENERAL_0029"), LanguageMgr.Instance.GetText("GENERAL_0028"), LanguageMgr.Instance.GetText("TEXT_HP"), LanguageMgr.Instance.GetText("TEXT_ATTACK"), LanguageMgr.Instance.GetText("TEXT_DEF"), LanguageMgr.Instance.GetText("TEXT_CRIT"), LanguageMgr.Instance.GetText("TEXT_DODGE"), LanguageMgr.Instance.GetText("TEXT_LUCK"), LanguageMgr.Instance.GetText("TEXT_PIERACE")
    };

    /// <summary>
    /// Chosen in Init from the type of the context argument, and read only by SetupButton.
    /// </summary>
    private FromUI m_fromUI;//来自哪个界面，针对不同界面有不同的按钮

    /// <summary>
    /// When false, SetButtonPos still places the chosen buttons but leaves them and their slots
    /// inactive.
    /// </summary>
    private bool m_bShowButton;

    /// <summary>
    /// Must be called before the tip is shown, since every label and button is set here;
    /// bShowButton false hides the placed buttons.
    /// </summary>
    public void Init(Card card, int fmId, TipsFrame frame, MonoBehaviour context = null, bool bShowButton = true)
    {
        m_bShowButton = bShowButton;
        // Only a CardFMDetailUI context gives the formation button set; null or any other context
        // gives the plain card set.
        m_fromUI = context is CardFMDetailUI ? FromUI.CardFM : FromUI.Card;
        m_Card = card;
        m_Frame = frame;
        m_nFmId = fmId;

        //头像区域
        m_Icon.atlas = IconMgr.GetInstance().LoadAtlasByName(card.Icon.m_atlasPath);
        m_Icon.spriteName = card.Icon.m_IconName;
        m_Icon.depth = 3;
        m_IconBg.spriteName = CommonTool.GetCardQualitySprite(card.data.quality);
        m_Icon.MakePixelPerfect();
        m_IconBg.MakePixelPerfect();

        //基础信息区域
        m_LabelName.text = card.data.name;//精灵名称
        // An invalid type leaves the label empty rather than showing only the prefix.
        m_LabelType.text = card.Type != ECardType.EN_CARD_TYPE_INVALID ? LanguageMgr.Instance.GetText("SACRIFICE_FIG_TYPE")+(m_TypeNameList[ (int)card.Type ]) : string.Empty;
        // The element name is wrapped in its colour tag and closed with "[-]", e.g. element 2
        // gives "[FF3030]" followed by its name and "[-]".
        m_LabelElem.text = LanguageMgr.Instance.GetText("SACRIFICE_FIG_ATTRIBUTE") +  m_ElemColorList[ card.data.element ] + m_ElemNameList[ card.data.element ] + "[-]";//精灵属性
        m_LabelPower.text = LanguageMgr.Instance.GetText("SACRIFICE_FIG_FIGHT") + card.Power;//精灵战力

        //增幅属性
        int[] propArr = card.data.GetAllProp();
        m_LabelExtendProp.text = string.Empty;
        List<KeyValuePair<int, int>> kvpList = new List<KeyValuePair<int, int>>();
        // Gathers only non-zero stats, keeping each stat's array position so the right name can be
        // looked up below.
        for (int i = 0; i < propArr.Length; i++)
        {
            if (propArr[i] == 0) continue;
            KeyValuePair<int, int> kvp = new KeyValuePair<int, int>(i, propArr[i]);
            kvpList.Add(kvp);
        }
        for (int i = 0; i < kvpList.Count; i++)
        {
            KeyValuePair<int, int> kvp = kvpList[i];
            m_LabelExtendProp.text += m_AdditionNameList[kvp.Key] + "：[a1f556]+" + kvp.Value + "[-]";
            // Puts a newline between entries but not after the last one.
            if (i < kvpList.Count - 1)
                m_LabelExtendProp.text += "\n";
        }
        m_nTotalPropNum += kvpList.Count - 1;
        int nValidPropNum = kvpList.Count <= 0 ? 1 : kvpList.Count;
        // Scales the strip's current height by the entry count: 0 or 1 entries keep the height
        // (factor 1), 2 entries double it, and from 4 entries on the factor is count minus 1, e.g.
        // 5 entries give 4 times the height.
        float fV = kvpList.Count - 1 <= 1 ? m_ExtendPropBg.transform.localScale.y * nValidPropNum : m_ExtendPropBg.transform.localScale.y * (kvpList.Count - 1);//这里根据属性数量需要调整最终高度
        // With exactly three entries the height is set to 72 instead of being scaled.
        if (kvpList.Count == 3) fV = (36 * (kvpList.Count - 1));
        m_ExtendPropBg.transform.localScale = new Vector3(m_ExtendPropBg.transform.localScale.x, fV, 0);

        //组卡属性
        CombinationCSVInfo cmbInfo = null;
        string propText = string.Empty;
        int nValidCombNum = 0;
        // Ids missing from the combination dictionary are skipped and not counted in
        // nValidCombNum.
        for (int i = 0; i < card.data.combinationId.Length; i++)
        {
            if (!DictMgr.GetInstance().m_CombinationDict.ContainsKey(card.data.combinationId[i]))
                continue;
            nValidCombNum++;
            cmbInfo = DictMgr.GetInstance().m_CombinationDict[card.data.combinationId[i]];
            // Counts cards of the same element in the formation; with no formation id (0) progress
            // always reads 0.
            int nConditionNum = m_nFmId != 0 ? SacrificeCSVMgr.GetInstance().GetSameElemCardNum(m_nFmId, card.data.element) : 0;
            // Writes "(have/need)" and then a white tag if the need is met, otherwise grey, e.g. 2
            // of 3 gives "(2/3)[8f8f8f]".
            propText += "(" + nConditionNum + "/" + cmbInfo.target + ")" + (nConditionNum >= cmbInfo.target ? "[ffffff]" : "[8f8f8f]");
            for (int j = 0; j < cmbInfo.m_PropList.Count; j++)
            {
                CombineTypeValue attrValue = cmbInfo.m_PropList[j];
                if (attrValue.value == 0) continue;
                string text = CommonTool.GetEquipBaseAttrName((uint)attrValue.type);
                // Stats whose name equals the AUTO_240 text get a "%" suffix; zero values were
                // skipped above.
                propText = propText + text + "：+" + attrValue.value + (text == LanguageMgr.Instance.GetText("AUTO_240") ? "%" : string.Empty) + " ";
            }
            if (i < card.data.combinationId.Length - 1)
                propText += "[-]\n";
            else
                propText += "[-]";
        }

        // With one valid combination, any newline left by skipped ids is dropped so the text stays
        // on one line.
        if (nValidCombNum == 1) propText = propText.Replace("\n", string.Empty);

        m_LabelCardProp.text = propText;
        m_nTotalPropNum += nValidCombNum;
        // Same height rule as the bonus strip: 1 or 2 entries scale by the count, more scale by
        // count minus 1.
        fV = (nValidCombNum - 1) <= 1 ? m_CardPropBg.transform.localScale.y * nValidCombNum : m_CardPropBg.transform.localScale.y * (nValidCombNum - 1);//这里根据属性数量需要调整最终高度
        m_CardPropBg.transform.localScale = new Vector3(m_CardPropBg.transform.localScale.x, fV, 0);
        m_CardPropInfo.SetActive(nValidCombNum != 0);//什么都没有，就隐藏该区域
        m_CardPorpInfoBg.SetActive(nValidCombNum != 0);//什么都没有，就隐藏该区域

        //升级区域
        int commCardNum = m_Card.GetCommNum();//获取通用卡总数量
        // This bar shows only the card's own pieces, clamped to full, e.g. 5 of 10 gives 0.5 and
        // 12 of 10 gives 1.
        m_ProcessBar.sliderValue = (float)(card.Num > card.UpgradeNum ? card.UpgradeNum : card.Num) / (float)card.UpgradeNum;//这里的进度条是进度条归属该卡的部分
        int totalNum = card.Num + commCardNum;//碎片 + 通用卡 的数量
        // This bar adds the common cards, e.g. 5 own plus 3 common of 10 gives 0.8, so it reaches
        // at least as far as the first bar.
        m_ProcessCommonChipBar.sliderValue = (float)(totalNum > card.UpgradeNum ? card.UpgradeNum : totalNum) / (float)card.UpgradeNum;
        if (card.Type != ECardType.EN_CARD_TYPE_BOSS)
            m_LabelSprite.text = string.Format(m_spriteText, m_TypeNameList[(int)card.Type]);
        // Reads like "5[00ff00]+3[-]/10", adding the green common-card part only when there are
        // common cards.
        m_LabelProcess.text = card.Num.ToString() + (commCardNum > 0 ? ("[00ff00]+" + commCardNum + "[-]") : string.Empty) + "/" + card.UpgradeNum;
        // Progress is shown only below quality 4, the same limit SetupButton uses for the upgrade
        // button.
        m_ProcessBarInfo.SetActive(card.data.quality < 4);
        m_ProcessBarInfoBg.SetActive(card.data.quality < 4);

        //首领技能区域
        m_LabelDetail.text = string.Empty;
        if (card.Type == ECardType.EN_CARD_TYPE_BOSS)
        {
            int job = PlayerManager.Instance.GetMainPlayerProp().career;
            // The boss skill depends on the main player's career and the skill slot cached in
            // SacrificeMgr; an id missing from SkillInfoDic leaves the description empty.
            int skillId = card.data.FindSkillIdByCarrerAndSlot(job , SacrificeMgr.GetInstance().cachSkillSlot);

            if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(skillId))
            {
                SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[skillId];
                m_LabelDetail.text = skillInfo.m_strSkillDescrip;
            }
        }
        // Active when the card type's localized name equals the boss text.
        m_SkillInfo.SetActive(m_TypeNameList[(int)card.Type] == LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BOSS"));
        m_SkillInfoBg.SetActive(m_TypeNameList[(int)card.Type] == LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_BOSS"));
        m_SkillInfoBg.SetActive(m_LabelDetail.text != string.Empty);//什么都没有，就隐藏该区域

        //按钮区域
        SetupButton();
    }

    /// <summary>
    /// 设置按钮
    /// </summary>
    void SetupButton()
    {
        // Holds the buttons to show, in left-to-right order, for placement below.
        List<GameObject> activeBtnsList = new List<GameObject>();
        bool bHasButton = false;//是否有按钮
        switch (m_fromUI)
        {
            case FromUI.Card:
                bHasButton = true;
                // Cards that are not yet active or lack pieces get the button at index 3, which
                // sends the call-card request.
                if (m_Card.State == ECardState.EN_CARD_STATE_NOT_ACT || m_Card.State == ECardState.EN_CARD_STATE_LACK)//未激活或者碎片不足的卡牌，可激活
                {
                    activeBtnsList.Add(m_ButtonList[3]);
                    // Enabled once own plus common pieces reach the upgrade count, e.g. 6 + 4 >=
                    // 10.
                    if (m_Card.Num + m_Card.GetCommNum()>= m_Card.UpgradeNum)
                        m_ButtonList[3].GetComponent<UIImageButton>().isEnabled = true;
                    else
                        m_ButtonList[3].GetComponent<UIImageButton>().isEnabled = false;
                }
                else if (m_Card.State == ECardState.EN_CARD_STATE_INACTIVE)
                {
                    activeBtnsList.Add(m_ButtonList[3]);
                }
                else if (m_Card.State == ECardState.EN_CARD_STATE_UPGRADE || m_Card.State == ECardState.EN_CARD_STATE_ACTIVE)//可升级的卡，可激活，未激活的，激活后，才能升级
                {
                    // Cards of quality 4 or above get no upgrade button here and use the second
                    // button background.
                    if (m_Card.data.quality < 4)
                    {
                        activeBtnsList.Add(m_ButtonList[0]);
                        // Enabled when the state is upgrade or when own plus common pieces reach
                        // the upgrade count; a disabled button also switches to the second button
                        // background.
                        m_ButtonList[0].GetComponent<UIImageButton>().isEnabled = m_Card.State == ECardState.EN_CARD_STATE_UPGRADE || !(m_Card.Num + m_Card.GetCommNum() < m_Card.UpgradeNum);
                        bHasButton = m_ButtonList[0].GetComponent<UIImageButton>().isEnabled;
                    }
                    else
                        bHasButton = false;
                }
                else
                {
                    bHasButton = false;
                }
                break;
            case FromUI.CardFM:
                bHasButton = true;
                // Active cards and any card of quality 4 or above get the button at index 4
                // instead of the upgrade one; other states other than upgrade get neither.
                if (m_Card.State == ECardState.EN_CARD_STATE_ACTIVE || m_Card.data.quality >= 4)
                    activeBtnsList.Add(m_ButtonList[4]);
                else if (m_Card.State == ECardState.EN_CARD_STATE_UPGRADE)//只有可升级的有升级按钮
                    activeBtnsList.Add(m_ButtonList[0]);
                // The change-card (index 1) and unload (index 2) buttons always follow, so this
                // set has two or three buttons.
                activeBtnsList.Add(m_ButtonList[1]);
                activeBtnsList.Add(m_ButtonList[2]);
                break;
            default:
                break;
        }

        m_ButtonBg01.SetActive(bHasButton);
        m_ButtonBg02.SetActive(!bHasButton);

        // One button goes to the middle slot, two go to the outer slots, three fill all slots;
        // other counts are not placed.
        switch (activeBtnsList.Count)
        {
            case 1:
                SetButtonPos(activeBtnsList[0].transform, m_BtnPosList[1]);
                break;
            case 2:
                SetButtonPos(activeBtnsList[0].transform, m_BtnPosList[0]);
                SetButtonPos(activeBtnsList[1].transform, m_BtnPosList[2]);
                break;
            case 3:
                SetButtonPos(activeBtnsList[0].transform, m_BtnPosList[0]);
                SetButtonPos(activeBtnsList[1].transform, m_BtnPosList[1]);
                SetButtonPos(activeBtnsList[2].transform, m_BtnPosList[2]);
                break;
            default:
                break;
        }

        // Each added button gets OnClick, which looks the button up in m_ButtonList to decide the
        // action.
        for (int i=0; i < activeBtnsList.Count; ++i)
            UIEventListener.Get(activeBtnsList[i]).onClick += OnClick;

        m_bg01.SetActive(activeBtnsList.Count > 0);
        m_bg02.SetActive(activeBtnsList.Count <= 0);
    }

    /// <summary>
    /// Reparents the button onto a slot with no offset and unit scale, then shows or hides both by
    /// m_bShowButton.
    /// </summary>
    void SetButtonPos(Transform btn, Transform parent)
    {
        btn.parent = parent;
        btn.localPosition = Vector3.zero;
        btn.localScale = Vector3.one;

        parent.gameObject.SetActive(m_bShowButton);
        btn.gameObject.SetActive(m_bShowButton);
    }

    public OnClickChangeCard m_changeCard;
    void OnClick(GameObject go)
    {
        // The position in m_ButtonList selects the action; an object not in the list gives -1 and
        // does nothing after the frame closes.
        int index = m_ButtonList.IndexOf(go);
        // The tip closes before any action runs.
        m_Frame.OnClickClose(null);//关闭
        switch (index)
        {
            case 0:
                SacrificeMgr.GetInstance().OnClickCardUpgradeTips(m_Card);
                break;
            case 1:
                if (m_changeCard != null)
                    m_changeCard(m_Card, m_nFmId);
                break;
            case 2:
                SacrificeNetwork.GetInstance().OnReqUnloadCardCardMsg((uint)m_nFmId, (uint)m_Card.data.id);
                break;
            case 3:         
                SacrificeNetwork.GetInstance().OnReqCallCardMsg((uint)m_Card.data.id);
                break;
            case 4:
                Selector.GetSingleton().CreateXiBianSelector(m_Card);
                break;
            default:
                break;
        }
    }
}
