/*
 * Base MonoBehaviour for item tip popups built on NGUI widgets. Init stores the item and the
 * owning TipsFrame, wires the optional backdrop to close the tip, and then either hides the action
 * buttons or fills them through SetupButton. SetupButton chooses localized texts for up to three
 * buttons, and which buttons are shown, from the item's equipment type, sub type and worn state,
 * and it adds a highlight effect to some of them. SetTipsPos and SetFashionTipsPos reparent the
 * tip under the centre anchor and place it beside the clicked icon, flipping it to the left near
 * the screen edge. The static instance field is shared by every subclass; DestroyTips clears it,
 * and the polling timer then stops on its next tick.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.TimeSystem;

public class BaseTips : MonoBehaviour
{

    [HideInInspector]
    public BagItemInfo m_bagInfo;
    [HideInInspector]
    public TipsFrame m_TipsFrame;
    [HideInInspector]
    public PropItem m_selectIcon;

    /// <summary>
    /// HideButton and the weapon branch of SetupButton treat the last entry as the part that holds
    /// the button row.
    /// </summary>
    public List<GameObject> m_PartList = new List<GameObject>();
    public GameObject m_Block;
    public Transform m_bg;
    /// <summary>
    /// Index-aligned with m_ButtonTextList. SetupButton addresses entries 0 to 2 directly, so both
    /// lists need at least three items for equipment tips.
    /// </summary>
    public List<UIImageButton> m_ButtonList = new List<UIImageButton>();

    public List<UILabel> m_ButtonTextList = new List<UILabel>();


    /// <summary>
    /// Static, so one slot is shared by BaseTips and all its subclasses. DestroyTips resets it, and
    /// TestGoToMainCity stops its timer once it is null.
    /// </summary>
    protected static BaseTips instance = null;
    protected Transform m_IconTrans;

    protected int m_moveDirect = 1;



    /// <summary>
    /// Created in SetTipsPos to poll TestGoToMainCity. SetFashionTipsPos starts no timer.
    /// </summary>
    protected Timer m_Timer;

    protected int m_ScaleTime = 0;



    /// <summary>
    /// 显示穿脱转按钮
    /// </summary>
    public bool m_bShowWashOnEquip = false;

    public virtual void Init(BagItemInfo info,TipsFrame frame, bool showButton = true)
    {
        // A tip still held in the static slot is destroyed immediately rather than at the end of
        // the frame. This object is deactivated at the same time.
        if (instance != null)
        {
            gameObject.SetActive(false);
            DestroyImmediate(instance.gameObject);
        }

        if (m_Block != null)
        {
            // The backdrop closes the tip when clicked but is left inactive here.
            UIEventListener.Get(m_Block).onClick += OnCloseTips;
            m_Block.SetActive(false);
        }
        m_bagInfo = info;
        m_TipsFrame = frame;

        // In the check-info UI no actions are offered: the buttons are hidden and no click
        // handlers are attached.
        if (PropItemMgr.Instance.InCheckInfoUI)
        {
            HideButton();
        }
        else
        {
            SetupButton();
        }
    }

    public void SetTextColor(UILabel label)
    {
        // Prefixes the colour code for the item's quality and closes it with NGUI's [-] tag, so
        // calling this twice on one label nests two colours.
        label.text = CommonColor.GetItemQualityColor(m_bagInfo.csvData.m_qulity) + label.text + "[-]";
    }

    public void SetTextColor(UILabel label, int quality)
    {
        label.text = CommonColor.GetItemQualityColor(quality) + label.text + "[-]";
    }

    public virtual void HideButton()
    {
        if (m_PartList != null && m_PartList.Count > 0)
        {
            // When parts are configured, hiding the last part hides the whole button row;
            // otherwise each button is hidden one by one.
            m_PartList[m_PartList.Count - 1].SetActive(false);
        }
        else
        {
            for (int i = 0; i < m_ButtonList.Count; ++i)
            {
                m_ButtonList[i].gameObject.SetActive(false);
            }
        }
    }

    public virtual void SetupButton()
    {
        // Handlers are added with +=, so each call adds another OnClick subscription to every
        // button.
        for (int i = 0; i < m_ButtonList.Count; i++)
        {
            UIEventListener.Get(m_ButtonList[i].gameObject).onClick += OnClick;
        }

        // Only equipment items are handled; other item types leave labels and visibility
        // untouched.
        if (m_bagInfo.csvData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            if (m_bagInfo.csvData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Weapon)
            {
                // Worn weapons show strengthen, reform and take off. Unworn weapons show equip,
                // strengthen and resolve.
                m_ButtonTextList[0].text = m_bagInfo.IsEquipOnBody() ? LanguageMgr.Instance.GetText("EQUIP_WEAPON_STRENGTH") : LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
                m_ButtonTextList[1].text = m_bagInfo.IsEquipOnBody() ? LanguageMgr.Instance.GetText("WEAPON_REFORM")
                                                                                                                                : LanguageMgr.Instance.GetText("EQUIP_WEAPON_STRENGTH");
                m_ButtonTextList[2].text = m_bagInfo.IsEquipOnBody() ? LanguageMgr.Instance.GetText("EQUIP_STONE_BUTTON_DROP")
                                                                                                                                : LanguageMgr.Instance.GetText("EQUIP_WEAPON_RESOLVE");

                // The effect prefab is parented to the equip button when CheckCanEquipByHightEquip
                // returns a positive value for this item.
                if (m_ButtonTextList[0].text == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI")
                    && GearUIMgr.GetInstance().CheckCanEquipByHightEquip(m_bagInfo, true) > 0)
                {
                    CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                        Vector3.one * 320, Quaternion.identity, true, m_ButtonList[0].gameObject, string.Empty);

                }

                m_PartList[m_PartList.Count - 1].SetActive(true);
            }
            else if (m_bagInfo.csvData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Fashion)
            {
                // Unworn fashion shows equip and sell on the outer buttons with the middle one
                // hidden. Worn fashion shows no buttons.
                if (!m_bagInfo.IsEquipOnBody())
                {
                    m_ButtonTextList[0].text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");

                    m_ButtonTextList[2].text = LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL");

                    if (m_ButtonTextList[0].text == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI")
                    && GearUIMgr.GetInstance().CheckCanEquipByHightEquip(m_bagInfo, true) > 0)
                    {
                        CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                            Vector3.one * 320, Quaternion.identity, true, m_ButtonList[0].gameObject, string.Empty);

                    }

                    m_ButtonList[0].gameObject.SetActive(true);
                    m_ButtonList[1].gameObject.SetActive(false);
                    m_ButtonList[2].gameObject.SetActive(true);
                }
                else
                {
                    m_ButtonList[0].gameObject.SetActive(false);
                    m_ButtonList[1].gameObject.SetActive(false);
                    m_ButtonList[2].gameObject.SetActive(false);
                }
            }
            else
            {
                // Two placeholder slots let the unworn branch assign by index. The worn branch
                // clears them and appends entries instead.
                List<string> buttonStr = new List<string> { string.Empty, string.Empty, };
                string equStr = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
                string sellStr = LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL");
                string transferStr = LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER");
                string recoverStr = LanguageMgr.Instance.GetText("AUTO_230");

                if (m_bagInfo.IsEquipOnBody())
                {
                    buttonStr.Clear();
                    int lvlLimit = GlobalValueMgr.GetInt("GOLDEQUIP_LIMIT_LEVEL", 0);
                    int colorLimit = GlobalValueMgr.GetInt("GOLDEQUIP_LIMIT_QUALITY", 0);

                    // The indexer throws if the item's base id has no equipment row.
                    EquipmentData csvEqu = GlobalDataMgr.instance.EquipmentDic[m_bagInfo.itemData.m_baseId];
                    // An upgrade target that exists in ItemDic takes precedence; the transform and
                    // inherit entries are only considered when there is none.
                    if (csvEqu.m_iNextUpgradeStageId != 0 && GlobalDataMgr.instance.ItemDic.ContainsKey(csvEqu.m_iNextUpgradeStageId))
                    {
                        buttonStr.Add(LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE"));
                    }
                    else if (m_bagInfo.itemData.m_ItemLevel >= lvlLimit && m_bagInfo.itemData.m_qulity == 5)
                    {
                        // Transform is offered only for quality 5 items at or above the configured
                        // level, and only while m_goldTransLv is below the max from
                        // GetMagicChangeMaxLv; a max of -1 means no transform. Example: max 3 with
                        // current 3 gives no entry.
                        DictMgr dict = DictMgr.GetInstance();
                        int dictIndex = m_bagInfo.m_goldTransLv;
                        int maxLv = GearUIMgr.GetInstance().GetMagicChangeMaxLv(m_bagInfo);
                        if (maxLv != -1)
                        {
                            if (dictIndex >= maxLv)
                            {
                                buttonStr.Clear();
                            }
                            else
                            {
                                string exText = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
                                buttonStr.Add(exText);
                            }
                        }
                        else
                        {
                            buttonStr.Clear();
                        }

                        // Inherit is appended whatever the transform result was, so the list can
                        // end as [transform, inherit], [inherit], [transform] or empty.
                        if (csvEqu.m_iNextInheritId != 0 && GlobalDataMgr.instance.ItemDic.ContainsKey(csvEqu.m_iNextInheritId))
                        {
                            string exText = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
                            buttonStr.Add(exText);
                        }
                    }
                    else
                    {
                        buttonStr.Clear();
                    }

                    if (m_bShowWashOnEquip)
                    {
                        string transStr = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
                        string inheStr = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
                        // With the wash flag, inherit gives way to transform, transfer is put
                        // first and recover last, so at most three entries remain. Example:
                        // [transform, inherit] becomes [transfer, transform, recover] when both
                        // succinct checks pass.
                        if (buttonStr.Contains(transStr)
                            && buttonStr.Contains(inheStr))
                        {
                            buttonStr.Remove(inheStr);
                        }

                        if (SuccinctMgr.GetInstance().CheckItemSuccinct(m_bagInfo.m_id, TypeOfSuccinct.Transfer))
                        {
                            buttonStr.Insert(0, transferStr);
                        }

                        if (SuccinctMgr.GetInstance().CheckItemSuccinct(m_bagInfo.m_id, TypeOfSuccinct.Succinct))
                        {
                            buttonStr.Add(recoverStr);
                        }
                    }
                }
                else
                {
                    // IsEquipOnBody is false in this branch, so the two slots always become equip
                    // and sell.
                    buttonStr[0] = m_bagInfo.IsEquipOnBody() ? transferStr : equStr;
                    buttonStr[1] = m_bagInfo.IsEquipOnBody() ? recoverStr : sellStr;
                    if (!SuccinctMgr.GetInstance().CheckItemSuccinct(m_bagInfo.m_id, TypeOfSuccinct.Transfer))
                    {
                        buttonStr.Remove(LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER"));
                    }

                    if (!SuccinctMgr.GetInstance().CheckItemSuccinct(m_bagInfo.m_id, TypeOfSuccinct.Succinct))
                    {
                        buttonStr.Remove(LanguageMgr.Instance.GetText("AUTO_230"));
                    }
                }

                // Three entries fill the buttons in order and all three are shown. The third
                // button gets the effect when its entry is recover.
                if (m_bShowWashOnEquip && buttonStr.Count == 3)
                {
                    m_ButtonTextList[0].text = buttonStr[0];
                    m_ButtonTextList[1].text = buttonStr[1];
                    m_ButtonTextList[2].text = buttonStr[2];

                    if (buttonStr[0] == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI")
                        && GearUIMgr.GetInstance().CheckCanEquipByHightEquip(m_bagInfo, true) > 0)
                    {
                        CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                            Vector3.one * 320, Quaternion.identity, true, m_ButtonList[0].gameObject, string.Empty);
                    }

                    if (buttonStr[2] == LanguageMgr.Instance.GetText("AUTO_230"))
                    {
                        CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                            Vector3.one * 320, Quaternion.identity, true, m_ButtonList[2].gameObject, string.Empty);
                    }

                    m_ButtonList[0].gameObject.SetActive(true);
                    m_ButtonList[1].gameObject.SetActive(true);
                    m_ButtonList[2].gameObject.SetActive(true);
                }
                else if (buttonStr.Count > 1)
                {
                    // The first two entries go to the outer buttons and the middle button is
                    // hidden. The outer buttons keep whatever active state they already had.
                    // Example: unworn [equip, sell] puts equip on the left and sell on the right.
                    m_ButtonTextList[0].text = buttonStr[0];
                    if (buttonStr[0] == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI")
                        && GearUIMgr.GetInstance().CheckCanEquipByHightEquip(m_bagInfo, true) > 0)
                    {
                        CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                            Vector3.one * 320, Quaternion.identity, true, m_ButtonList[0].gameObject, string.Empty);

                    }

                    if (buttonStr[1] == LanguageMgr.Instance.GetText("AUTO_230"))
                    {
                        // The effect goes on button 2 because the second entry is shown there.
                        CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10),
                            Vector3.one * 320, Quaternion.identity, true, m_ButtonList[2].gameObject, string.Empty);
                    }

                    m_ButtonTextList[2].text = buttonStr[1];
                    m_ButtonList[1].gameObject.SetActive(false);
                }
                else if (buttonStr.Count == 1)
                {
                    // A single entry is shown alone on the middle button.
                    m_ButtonTextList[1].text = buttonStr[0];
                    m_ButtonList[1].gameObject.SetActive(true);
                    m_ButtonList[0].gameObject.SetActive(false);
                    m_ButtonList[2].gameObject.SetActive(false);
                }
                else
                {
                    // An empty list hides the whole row.
                    HideButton();
                }
            }
        }
    }

    /// <summary>
    /// Button setup for spirit stone tips, which depends on whether the frame reports an equipped
    /// weapon.
    /// </summary>
    public void SetupButton(ProtoCmd.SpiritStoneData data)
    {
        for (int i = 0; i < m_ButtonList.Count; i++)
        {
            UIEventListener.Get(m_ButtonList[i].gameObject).onClick += OnClick;
        }

        BagItemInfo wInfo = m_TipsFrame.GetEquWeaponInfo();
        if (wInfo != null)
        {
            m_ButtonTextList[0].text = LanguageMgr.Instance.GetText("AUTO_230");
            m_ButtonTextList[1].text = LanguageMgr.Instance.GetText("SACRIFICE_FIG_LEVUP_01");
            // Casting to object forces a reference comparison. Only the exact instance attached to
            // the weapon offers take off; an equal copy offers equip.
            m_ButtonTextList[2].text = ((object)wInfo.m_spiritstoneData == (object)data)
                                                                    ? LanguageMgr.Instance.GetText("EQUIP_STONE_BUTTON_DROP")
                                                                    : LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
        }
        else
        {
            // Without a weapon, recover and level up use the outer buttons and the middle one is
            // hidden.
            m_ButtonTextList[0].text = LanguageMgr.Instance.GetText("AUTO_230");
            m_ButtonTextList[2].text = LanguageMgr.Instance.GetText("SACRIFICE_FIG_LEVUP_01");
            m_ButtonList[1].gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// Virtual; the base version only closes the owning frame, whichever button was clicked.
    /// </summary>
    public virtual void OnClick(GameObject go)
    {
        m_TipsFrame.OnClickClose(null);
    }

    public void OnCloseTips(GameObject go)
    {
        DestroyTips();
    }

    private void OnScale()
    {
        DestroyTips();
    }

    /// <summary>
    /// Deactivating first hides the tip at once, because Destroy only removes the object at the end
    /// of the frame. Clearing instance lets the polling timer stop on its next tick.
    /// </summary>
    private void DestroyTips()
    {
        instance = null;
        this.gameObject.SetActive(false);
        Destroy(this.gameObject);
    }

    public string GetButtonText(GameObject go)
    {
        // IndexOf gives -1 for an object that is not in m_ButtonList, so go must be one of the
        // listed buttons, and the text list must be index-aligned.
        int index = m_ButtonList.IndexOf(go.GetComponent<UIImageButton>());
        return m_ButtonTextList[index].text;
    }

    /// <summary>
    /// Looks only at the first entry of the weapon list. It returns that entry's m_id if it is
    /// worn, and -1 when it is not or when the list is null or empty.
    /// </summary>
    public int GetEquWeapon()
    {
        List<BagItemInfo> infos = WeaponMgr.GetInstance().GetWeaponList();
        if (infos == null || infos.Count == 0)
            return -1;

        if (!infos[0].IsEquipOnBody())
            return -1;

        return infos[0].m_id;
    }

    /// <summary>
    /// Returns the named child's x scale truncated to int, or 0 when there is no such child. The
    /// callers use it as the icon width.
    /// </summary>
    protected int PropItemIconSize(Transform t, string name)
    {
        Transform tr = CommonTool.GetSubTransformByName(t, name);

        if (tr == null)
        {
            return 0;
        }

        return (int)tr.localScale.x;
    }

    protected void SetTipsPos(Transform IconT)
    {
        // Without a background nothing is moved and no timer starts.
        if (m_bg == null)
        {
            return;
        }

        m_IconTrans = IconT;
        // Integer division: a scale of 91 yields 45.
        int iconSize = PropItemIconSize(IconT, "kuang") / 2;
        int bgSize = (int)(m_bg.localScale.x / 2.0f);
        int halfWidth = Screen.width / 2;
        // tips父物体

        transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        // The icon position is expressed in the anchor's local space and compared against half the
        // screen width in pixels.
        Vector3 pos = UIManager.GetInstance().CenterZ0Anchor.transform.InverseTransformPoint(IconT.position);
        int newPos = (int)pos.x + iconSize + bgSize;
        // Example: icon x 300, icon size 45, bg size 200, screen 1280 wide. The right placement
        // 545 would reach 745 > 640, so the tip flips to 300 - 45 - 200 = 55.
        if (newPos + bgSize > halfWidth)
        {
            newPos = (int)pos.x - iconSize - bgSize;
        }
        // Y comes from the icon's parent local y, not from the converted position. Parent y 100
        // and bg size 200 give (100 - 200) * 3 / 4 = -75.
        Vector3 finalPos = new Vector3(newPos, (IconT.parent.localPosition.y - bgSize) * 3 / 4f, transform.localPosition.z);
        transform.localPosition = finalPos;

        // Started with 0.1f and int.MaxValue, so TestGoToMainCity keeps being called until it
        // stops the timer itself.
        m_Timer = TimerManager.GetInstance().StartTimer(0.1f, int.MaxValue, TestGoToMainCity);
    }

    protected void SetFashionTipsPos(Transform IconT)
    {
        int iconSize = PropItemIconSize(IconT, "spriteIcon") / 2;

        // A missing or tiny icon falls back to a half-size of 45.
        if (iconSize < 1) iconSize = 45;

        if (m_bg == null)
        {
            return;
        }
        int bgSize = (int)(m_bg.localScale.x / 2.0f);

        m_IconTrans = IconT;
        int halfWidth = Screen.width / 2;
        // tips父物体

        transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        Transform tipPos = IconT.parent;
        Vector3 pos = UIManager.GetInstance().CenterZ0Anchor.transform.InverseTransformPoint(IconT.position);
        int newPos = 0;

        // Same flip rule as SetTipsPos, with an extra 10-unit gap on either side.
        newPos = (int)pos.x + bgSize + iconSize + 10;
        if (newPos + bgSize > halfWidth)
        {
            newPos = (int)pos.x - iconSize - bgSize - 10;
        }

        // Icons whose parent y is within half the screen height get (y + bgSize) / 16; others get
        // y + bgSize / 2 with integer halving. Example: y 100, bgSize 150, height 720 gives 250 /
        // 16 = 15.625.
        float temp = Mathf.Abs(tipPos.localPosition.y) < Screen.height / 2 ? (tipPos.localPosition.y + bgSize) / 16 : tipPos.localPosition.y + bgSize / 2;

        Vector3 finalPos = new Vector3(newPos,temp, transform.localPosition.z);
        transform.localPosition = finalPos;
    }

    /// <summary>
    /// Timer callback. Once instance is null it stops the timer; otherwise it closes the tip when
    /// the game state reaches the main city.
    /// </summary>
    private void TestGoToMainCity()
    {
        if (instance == null)
        {
            m_Timer.Stop();
            return;
        }

        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.MainCity)
            DestroyTips();
    }
}
