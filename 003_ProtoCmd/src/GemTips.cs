/*
 * Shows a gem item's name, level and attribute, adds the gem's cut bonus when the gear window's
 * mosaic panel has that gem selected, and lays out up to two buttons from caller text. A click
 * hides the frame and passes the clicked button's text to onClickGemBtn before the base click
 * handling.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

public class GemTips : BaseTips
{
    public UILabel Label_name;
    public UILabel Label_Lv;
    public UILabel Label_Prop;
    public delegate void OnClickButton(string text);

    public OnClickButton onClickGemBtn;
    [HideInInspector]
    public List<string> m_buttonText;
    private ItemData m_ItemInfo;
    /// <summary>
    /// buttonText decides the buttons; null leaves only HideButton's state.
    /// </summary>
    public void Init(ItemData info,TipsFrame frame,List<string> buttonText)
    {
        m_ItemInfo = info;
        m_TipsFrame = frame;
        m_buttonText = buttonText;
        SetupLabel();
        SetupGemButton();  
    }

    public void SetupGemButton()
    {
        HideButton();
        if (m_buttonText == null)
            return;

        // One text uses the middle button; two texts use the outer buttons; three or more keep
        // HideButton's state.
        switch (m_buttonText.Count)
        {
            case 0:
                m_ButtonList[1].gameObject.SetActive(false);
                m_ButtonList[0].gameObject.SetActive(false);
                m_ButtonList[2].gameObject.SetActive(false);
                break;
            case 1:
                m_ButtonList[1].gameObject.SetActive(true);
                m_ButtonTextList[1].text = m_buttonText[0];
                m_ButtonList[0].gameObject.SetActive(false);
                m_ButtonList[2].gameObject.SetActive(false);
                break;
            case 2:
                m_ButtonList[0].gameObject.SetActive(true);
                m_ButtonTextList[0].text = m_buttonText[0];
                m_ButtonList[2].gameObject.SetActive(true);
                m_ButtonTextList[2].text = m_buttonText[1];
                break;
            default:
                break;
        }
        // Every button in the list gets OnClick, including hidden ones.
        foreach (UIImageButton event_button in m_ButtonList)
            UIEventListener.Get(event_button.gameObject).onClick +=OnClick;
    }
    void SetupLabel()
    {
        Label_name.text = m_ItemInfo.m_name;
        Label_Lv.text = LanguageMgr.Instance.GetText("AUTO_242") + m_ItemInfo.m_ItemLevel;
        Label_Prop.text = CommonTool.GetEquipBaseAttrName((uint)m_ItemInfo.m_AttributeType) + "+" + m_ItemInfo.m_AttributeValue;

        // 更新装备切割附加属性显示
        updateGemIncisionAttr(m_ItemInfo.m_baseId);
    }

    /// <summary>
    /// 宝石鉴定预览 显示附加属性
    /// </summary>
    /// <param name="curBaseId"></param>
    private void updateGemIncisionAttr(int curBaseId)
    {
        // The cut bonus is added only while the gear window is open and active with its mosaic
        // panel present.
        GearUI curGearUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGear) as GearUI;
        if (curGearUI != null && curGearUI.gameObject.activeSelf)
        {
            if (curGearUI.m_mosailcUI != null)
            {
                // 获得当前选中宝石的切割属性
                ProtoCmd.EquipGemstoneData eqGemData = GearUIMgr.GetInstance()
                    .GetEquipGemstoneData((int)curGearUI.m_mosailcUI.preSelect.m_equipPos,
                                            curGearUI.m_mosailcUI.m_iCurGemIndex);

                // No gem data at the selected slot and index leaves the attribute text unchanged.
                if (eqGemData == null)
                        return;

                        // 如果附加属性不为0，则显示附加属性的值
                if (eqGemData.gemstone_baseid == curBaseId && eqGemData.cut_attr_value > 0)
                {
                            Label_Prop.text += "     +" + eqGemData.cut_attr_value;
                }
            }
        }
    }
    public override void OnClick(GameObject go)
    {
        m_TipsFrame.gameObject.SetActive(false);
 	    // Maps the clicked object to its button index so the callback receives that button's label
 	    // text; callers tell buttons apart by this text.
 	    int index = m_ButtonList.IndexOf(go.GetComponent<UIImageButton>());
        if (onClickGemBtn!=null)
            onClickGemBtn(m_ButtonTextList[index].text);
        base.OnClick(null);
    }
}
