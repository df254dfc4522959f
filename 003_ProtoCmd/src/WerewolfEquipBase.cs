/*
 * Fills an equipment tooltip for werewolf gear: the name, a luck line, strengthen stars, and
 * attribute lines that carry a percentage bonus taken from the strengthen cost table. The action
 * buttons shown depend on GearWerewolfUI.CurViewID or on texts passed by the caller. Clicks are
 * matched by comparing the clicked button's text with localized strings cached in Awake, then sent
 * on as gear window messages. The background height computed in Init is kept in a field, and
 * HideButton later uses it to place the bottom part, so Init must run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WerewolfEquipBase : BaseTips
{
    /// <summary>
    /// Localized button captions cached in Awake. OnClick identifies the pressed action by
    /// comparing text with these, so the captions must differ from one another. Otherwise the
    /// earliest matching branch in OnClick wins.
    /// </summary>
    private string strBtnTextEquip = string.Empty;
    private string strBtnTextGradeUp = string.Empty;
    private string strBtnTextStrengthen = string.Empty;
    private string strBtnTextMainEquip = string.Empty;
    private string strBtnTextAssistEquip = string.Empty;
    private string strBtnTextTakeDown = string.Empty;
    private string strTextLucky = string.Empty;

    /// <summary>
    /// Visible star slots. Levels above this count turn stars gold instead of adding more.
    /// </summary>
    private const int MAX_STAR_NUM = 6; 
    /// <summary>
    /// Background height added per attribute line on top of the base height of 30.
    /// </summary>
    private const float LABEL_LINE_HIGHT = 20f; 
    private const string COLOR_ATTRIBUTE_TITLE = "[53a8f8]{0}[-]";
    private const string COLOR_ATTRIBUTE_VALUE = "[7294c2]{0}[-]";

    public UILabel m_LabelName;
    public UILabel m_LabelLucky;
    public GameObject m_bar;
    public UILabel m_LabelAttributeData;
    public GameObject m_barGem;
    public List<UILabel> m_GemPropList = new List<UILabel>();
    public List<UISprite> m_GemSprite = new List<UISprite>();
    public PhalanxBox m_phaStar;
    public Transform trTopBg;

    /// <summary>
    /// Background height set in Init and read by HideButton to position the bottom part under the
    /// attribute block.
    /// </summary>
    float m_flabelBgHeight;

    void Awake()
    {
        strBtnTextEquip = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_EQUIP");
        strBtnTextGradeUp = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_GRADE_UP");
        strBtnTextStrengthen = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_STRENGTHEN");
        strBtnTextMainEquip = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_MAIN_EQUIP");
        strBtnTextAssistEquip = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_ASSIST_EQUIP");
        strBtnTextTakeDown = LanguageMgr.Instance.GetText("WEREWOLF_BTN_TEXT_TAKE_DOWN");

        strTextLucky = LanguageMgr.Instance.GetText("WEREWOLF_LUCKY");
    }

    public override void Init(BagItemInfo info, TipsFrame frame, bool showButton = true)
    {
        base.Init(info, frame, showButton);

        m_LabelName.text = m_bagInfo.csvData.m_name + (m_bagInfo.IsWerewolfEquipOnBody() ? LanguageMgr.Instance.GetText("EQUIP_WEAPON_EQUIPED") : string.Empty);
        SetTextColor(m_LabelName);
        m_flabelBgHeight = 30;
            

        // The localized luck text is used as a format string, with the strengthen luck filling
        // {0}.
        m_LabelLucky.text = string.Format(strTextLucky, info.StrengthenLuck);

        int iLevel = (int)info.commAttr.strength_lv;
        updateStar(iLevel);

        // Bonus percentage for the current strengthen level. It is 0 when the table has no row for
        // that level.
        int iPercent = getPrecentByLevel(iLevel);

        m_LabelAttributeData.text = string.Empty;
        int iCount = m_bagInfo.baseAttr.attr_pair.Count;
        if (iCount > 0)
        {
            m_GemPropList[2].gameObject.SetActive(true);
            for (int i = 0; i < iCount; i++)
            {
                // The value is wrapped in its own color tag, and the whole "name : value" text is
                // then wrapped in the title color.
                m_LabelAttributeData.text += string.Format(COLOR_ATTRIBUTE_TITLE, CommonTool.GetEquipBaseAttrName(m_bagInfo.baseAttr.attr_pair[i].type) + " : " + string.Format(COLOR_ATTRIBUTE_VALUE, m_bagInfo.baseAttr.attr_pair[i].val));
                if (iPercent > 0)
                {
                    // Bonus = base value × percent / 100, truncated to int. Example: value 250 at
                    // 12% gives 250 × 12 / 100 = 30, so " + 30" is appended. A percent of 0 adds
                    // nothing.
                    m_LabelAttributeData.text += string.Format(COLOR_ATTRIBUTE_VALUE, " + " + (int)(m_bagInfo.baseAttr.attr_pair[i].val * (long)iPercent / 100f));
                }

                // A newline goes between lines only, so the text has no trailing break.
                if (i < iCount - 1)
                {
                    m_LabelAttributeData.text += "\n";
                }
            }

            // Height is 30 plus 20 per attribute line. For example, 3 lines give 90.
            m_flabelBgHeight += LABEL_LINE_HIGHT * iCount;
            m_bg.gameObject.SetActive(true);
            m_bg.localScale = new Vector3(m_bg.localScale.x, m_flabelBgHeight , m_bg.localScale.z);
        }
        else
        {
            m_GemPropList[2].gameObject.SetActive(false);
            m_bg.gameObject.SetActive(true);
            // With no attributes the background still gets one line's height, 30 + 20 = 50, and
            // the third gem label is hidden.
            m_flabelBgHeight += LABEL_LINE_HIGHT;
            m_bg.localScale = new Vector3(m_bg.localScale.x, m_flabelBgHeight, m_bg.localScale.z);
        }
    }

    int getPrecentByLevel(int level)
    {
        int iPrecent = 0;

        WerewolfStrengthenCostCsvData data = null;
        // The table is keyed by strengthen level cast to uint.
        if (DictMgr.GetInstance().m_dicWerewolfStrengthenCostCsvData.TryGetValue((uint)level, out data))
        {
            iPrecent = data.m_iAdvancePercent;
        }

        return iPrecent;
    }

    /// <summary>
    /// Shows buttons only if at least one text is given. OnClick is subscribed to every button
    /// before initBtn assigns captions to them.
    /// </summary>
    public void InitByTexts(BagItemInfo info, TipsFrame frame, params string[] btnTexts)
    {
        Init(info, frame, btnTexts.Length > 0);

        for (int i = 0; i < m_ButtonList.Count; i++)
        {
            UIEventListener.Get(m_ButtonList[i].gameObject).onClick += OnClick;
        }

        initBtn(btnTexts);
    }

    /// <summary>
    /// hide or show bottom button
    /// </summary>
    /// <param name="bHide"></param>
    public void HideButton(bool bHide)
    {
        // Uses the last two entries of m_PartList, so it needs at least two. Hiding activates the
        // last part and moves it below the background by the stored height, and deactivates the
        // second-to-last part. Showing does the reverse.
        if (bHide)
        {
            m_PartList[m_PartList.Count - 1].SetActive(true);
            m_PartList[m_PartList.Count - 1].transform.localPosition = new Vector3(m_bg.transform.localPosition.x, -m_bg.transform.localPosition.y - m_flabelBgHeight, m_bg.transform.localPosition.z);
            m_PartList[m_PartList.Count - 2].SetActive(false);
        }
        else
        {
            m_PartList[m_PartList.Count - 1].SetActive(false);
            m_PartList[m_PartList.Count - 2].SetActive(true);
        }
    }

    public override void SetupButton()
    {
        for (int i = 0; i < m_ButtonList.Count; i++)
        {
            UIEventListener.Get(m_ButtonList[i].gameObject).onClick += OnClick;
        }

        // The buttons depend on the current gear view. In the bag view, equipped gear gets
        // grade-up and strengthen, and unequipped gear also gets equip. The changing view gets
        // main and assist. The strengthen view gets strengthen only. Any other view calls no
        // initBtn.
        if (GearWerewolfUI.CurViewID == EnWndID.eGear_Werewolf_Bag)
        {
            if (m_bagInfo.IsWerewolfEquipOnBody())
            {
                m_PartList[m_PartList.Count - 1].SetActive(true);
                initBtn(strBtnTextGradeUp, strBtnTextStrengthen);
            }
            else
            {
                m_PartList[m_PartList.Count - 1].SetActive(true);
                initBtn(strBtnTextEquip, strBtnTextGradeUp, strBtnTextStrengthen);
            }
        }
        else if (GearWerewolfUI.CurViewID == EnWndID.eGear_Werewolf_Changing)
        {
            m_PartList[m_PartList.Count - 1].SetActive(true);
            initBtn(strBtnTextMainEquip, strBtnTextAssistEquip);
        }
        else if (GearWerewolfUI.CurViewID == EnWndID.eGear_Werewolf_Strengthen)
        {
            m_PartList[m_PartList.Count - 1].SetActive(true);
            initBtn(strBtnTextStrengthen);
        }
    }

    public override void OnClick(GameObject go)
    {
        string text = GetButtonText(go);

        if (strBtnTextEquip.Equals(text))
        {
            GearUIMgr.GetInstance().WearWerewolfEquip(m_bagInfo.m_id);
        }
        else if (strBtnTextGradeUp.Equals(text))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_GRADE_UP, m_bagInfo);
        }
        else if (strBtnTextStrengthen.Equals(text))
        {
            // The same caption sends a different message when the current view is already the
            // strengthen view.
            if(GearWerewolfUI.CurViewID == EnWndID.eGear_Werewolf_Strengthen)
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_STRENGTHEN_WERE, m_bagInfo);
            else
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_STRENGTHEN, m_bagInfo);
        }
        else if (strBtnTextMainEquip.Equals(text))
        {
            //to set main equip
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_EQUIP, m_bagInfo);
        }
        else if (strBtnTextAssistEquip.Equals(text))
        {
            //to set assist equip
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_ASSIST, m_bagInfo);
        }
        else if (strBtnTextTakeDown.Equals(text))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_GEAR_WEREWOLF_TAKE_DOWN, m_bagInfo);
        }

        // The base handler runs after the werewolf-specific dispatch, whether or not a caption
        // matched.
        base.OnClick(go);
    }

    /// <summary>
    /// Needs at least three entries in m_ButtonList and m_ButtonTextList. One text uses only the
    /// middle button. Two texts use the outer buttons 0 and 2. Three texts use all three buttons.
    /// More than three logs an error and leaves the buttons as they were. No texts hides the button
    /// row.
    /// </summary>
    private void initBtn(params string[] data)
    {
        if (data.Length > 0)
        {
            switch (data.Length)
            {
                case 1:
                    m_ButtonList[0].gameObject.SetActive(false);
                    m_ButtonList[1].gameObject.SetActive(true);
                    m_ButtonList[2].gameObject.SetActive(false);
                    m_ButtonTextList[1].text = data[0];

                    HideButton(false);
                    break;
                case 2:
                    m_ButtonList[0].gameObject.SetActive(true);
                    m_ButtonList[1].gameObject.SetActive(false);
                    m_ButtonList[2].gameObject.SetActive(true);
                    m_ButtonTextList[0].text = data[0];
                    m_ButtonTextList[2].text = data[1];

                    HideButton(false);
                    break;
                case 3:
                    m_ButtonList.ForEach(it => it.gameObject.SetActive(true));
                    m_ButtonTextList[0].text = data[0];
                    m_ButtonTextList[1].text = data[1];
                    m_ButtonTextList[2].text = data[2];

                    HideButton(false);
                    break;
                default:
                    Debug.LogError(" init button error ！！");
                    break;
            }
        }
        else
        {
            HideButton(true);
        }
    }

    /// <summary>
    /// 显示星级
    /// </summary>
    /// <param name="level">强化等级</param>
    private void updateStar(int level)
    {
        m_phaStar.Reset(1, MAX_STAR_NUM, MAX_STAR_NUM);

        // Gold stars are the levels above MAX_STAR_NUM.
        int goldCount = level > MAX_STAR_NUM ? level - MAX_STAR_NUM : 0;

        for (int i = 0; i < MAX_STAR_NUM; i++)
        {
            StarLevel state = StarLevel.Idle;

            if (goldCount > 0)
            {
                // Level 8: goldCount 2, so stars 0–1 are gold and 2–5 silver. Level 4: goldCount
                // 0, so stars 0–3 are silver and 4–5 idle. At level 12 or higher every star is
                // gold.
                state = i < goldCount ? StarLevel.Gold : StarLevel.Silver;
            }
            else
            {
                state = i < level ? StarLevel.Silver : StarLevel.Idle;
            }

            // Reads the first MAX_STAR_NUM entries of m_phaStar.items after the Reset above, so it
            // expects at least that many.
            m_phaStar.items[i].GetComponent<EquipStarItem>().SetData(state, false);
        }
    }

}
