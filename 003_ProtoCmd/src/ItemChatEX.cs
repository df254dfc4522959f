/*
 * Chat line view that can switch from its default left layout to a right-aligned one, hide its
 * name or background, and widen its background.
 */
using UnityEngine;
using ProtoTable;

class ItemChatEX : MonoBehaviour
{
    public Transform m_TsMsgRoot;
    public Transform m_TsNameRoot;

    public UILabel m_labelMsg;
    public UILabel m_labelname;
    public UISprite m_sprite_MsgBg;

    /// <summary>
    /// Mirrors the layout: the message is anchored right at x -30, the name root sits at x 990 in
    /// green, and background "chat1" is anchored top-right, 15 right of and 30 above the message
    /// label.
    /// </summary>
    public void SetToRightPivot()
    {
        m_labelMsg.pivot = UIWidget.Pivot.Right;
        m_labelname.pivot = UIWidget.Pivot.Left;

        Vector3 v = new Vector3(-30, 0, 0);
        m_TsMsgRoot.localPosition = v;

        v = new Vector3(990, 0, 0);
        m_TsNameRoot.localPosition = v;

        m_sprite_MsgBg.spriteName = "chat1";
        m_labelname.color = Color.green;

        m_sprite_MsgBg.pivot = UIWidget.Pivot.TopRight;
        m_sprite_MsgBg.transform.localPosition = m_labelMsg.transform.localPosition + new Vector3(15, 30, 0);
    }

    public void SetDoubleLineBG()
    {
        // Width is set to 740 while height doubles its current value, so a second call quadruples
        // it.
        m_sprite_MsgBg.transform.localScale = new Vector3(740, m_sprite_MsgBg.transform.localScale.y * 2, m_sprite_MsgBg.transform.localScale.z);
    }
    public void HideBG()
    {
        m_sprite_MsgBg.gameObject.SetActive(false);
    }
    public void SetOnlyMessgeRightPivot() 
    {
        SetToRightPivot();
        m_TsNameRoot.gameObject.SetActive(false);
    }
    public void SetOnlyMessgeLeftPivot() 
    {
        m_TsNameRoot.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only logs; the arguments are not used.
    /// </summary>
    public void InitItem(string name, string msg, uint id)
    {
        Debug.LogError("初始化聊天Item");
    }
}
