/*
 * One button of the legion menu, set up from a UILegionBtnData with an icon, a localized name, a
 * target window id and a prompt sprite that starts hidden; callers toggle and read the prompt
 * through SetPrompt and IsPrompt.
 */
using UnityEngine;

public class UILegionMainBtn : MonoBehaviour
{

    public UISprite m_spriteIcon;
    public UILabel m_labelName;
    public EnWndID m_wndId;


    public UISprite m_spritePrompt;

    private GameObject m_effectObj;

    public void InitData(UILegionBtnData data)
    {
        m_spriteIcon.spriteName = data.m_strIconName;
        m_spriteIcon.MakePixelPerfect();
        // The name key "0" means the button has no label.
        if (data.m_strName != "0")
        {
            m_labelName.text = LanguageMgr.Instance.GetText(data.m_strName);
        }
        else
        {
            m_labelName.text = string.Empty;
        }

        m_wndId = data.m_wndID;
        // Names the object order_window: order 3 with eLegionTalent gives "3_eLegionTalent".
        base.gameObject.name = string.Format("{0}_{1}", data.m_iPosOrder, m_wndId);
        m_spritePrompt.gameObject.SetActive(false);
        CommonTool.SetBtnPromptSprite(m_spritePrompt, m_wndId);

        if(m_wndId == EnWndID.eLegionTalent)
        {
            SetEffect();
        }
    }

    public void SetPrompt(bool mPrompt)
    {
        m_spritePrompt.gameObject.SetActive(mPrompt);
    }



    public bool IsPrompt
    {
        get { return m_spritePrompt.gameObject.activeSelf; }
    }

    private void SetEffect()
    {
        // The effect is created once as a child and only reactivated on later calls.
        if(m_effectObj == null)
        {
            m_effectObj = CommonTool.AddGameObject("Prefabs/Effect/UI_Anjian_06", new Vector3(0, 0, -5), Vector3.one, Quaternion.identity, true, base.gameObject, string.Empty);
        }
        else
        {
            m_effectObj.SetActive(true);
        }
    }
}
