/*
 * Shows, reuses and hides pooled instances of two message box prefabs: the generic MessageBox and
 * the AddActivityMore purchase dialog, each with its own pool queue and showing list. Show and
 * ShowMode take an instance from the pool or instantiate the prefab. If a box of that kind is
 * already showing, they put the new one back and reconfigure the first showing box instead, which
 * keeps one box of each kind on screen. They set the button labels, layout and callback by box
 * type, register the box as showing and reparent it under the UI centre anchor. Hide and HideAll
 * deactivate boxes and pool them, while DestroyAll destroys every box and empties all collections.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 信息框管理
/// 管理实际显示系统信息框
/// </summary>
public class Msgbox
{
    //是否只弹一个信息框(只会弹并关闭最初始开启的那个信息框)
    private const bool m_bOnlyOneMessageBox = true;


    //信息框使用的预设路径
    static string m_strMsgBoxResourcePath = "Prefabs/UI/MessageBox2";

    /// <summary>
    /// Prefab for the purchase-style AddActivityMore box, which has its own pool and showing list.
    /// </summary>
    static string m_strMsgBoxResourcePath2 = "Prefabs/UI_New/AddActivity/AddActivityMore";

    //信息框预设池
    static Queue<MessageBox> m_MessageBoxPool = new Queue<MessageBox>();
    static Queue<AddActivityMore> m_MessageBoxPoolActivity = new Queue<AddActivityMore>();

    //正在显示的信息框列表
    static List<MessageBox> m_ShowingMessageBox = new List<MessageBox>();
    static List<AddActivityMore> m_ShowingMessageBoxActivity = new List<AddActivityMore>();


    /// <summary>
    /// 显示信息框
    /// </summary>
    /// <param name="eType">信息框类型</param>
    /// <param name="bModal">是否模态不可穿透</param>
    /// <param name="strTitle">信息框标题</param>
    /// <param name="strMsg">信息内容</param>
    /// <param name="callBack">回调</param>
    /// <param name="okStr"> ok按钮文字</param>
    /// <param name="cancelStr">取消按钮文字</param>
    /// <returns></returns>
    public static MessageBox Show(MessageBox.EnMsgBoxType eType, bool bModal, string strTitle, string strMsg, MessageBox.OnMsgBoxCallback callBack = null, string okStr = "", string cancelStr = "")
    {
        MessageBox msg = null;

        //从池中取msgbox
        if (m_MessageBoxPool.Count <= 0)
        {
            // A new instance starts without a parent; it is placed under the centre anchor at the
            // end of the call.
            GameObject go = CommonTool.AddGameObject(m_strMsgBoxResourcePath, null, string.Empty);
            msg = go.GetComponent<MessageBox>();
        }
        else
        {
            msg = m_MessageBoxPool.Dequeue();
        }

        // Pooled boxes were deactivated when they were hidden, so they are switched back on here.
        if (msg.gameObject.activeSelf == false)
        {
            msg.gameObject.SetActive(true);
        }
        msg.currentBoxType = eType;
        // While any box is showing, the box just taken goes back to the pool and the earliest one
        // in the showing list is reconfigured with this call's texts, so only one box is on screen.
        if (msg != null && m_ShowingMessageBox.Count >= 1)
        {
            msg.gameObject.SetActive(false);
            m_MessageBoxPool.Enqueue(msg);
            msg = m_ShowingMessageBox[0];
        }

        // An empty okStr falls back to the localised default on both the OK and the Yes labels.
        if (string.Empty != okStr)
        {
            msg.labelOk.text = okStr;
            msg.labelYes.text = okStr;
        }
        else
        {
            msg.labelOk.text = LanguageMgr.Instance.GetText("GENERAL_DETERMINE");
            msg.labelYes.text = LanguageMgr.Instance.GetText("GENERAL_DETERMINE");
        }

        if (string.Empty != cancelStr)
        {
            msg.labelNo.text = cancelStr;
        }
        else
        {
            msg.labelNo.text = LanguageMgr.Instance.GetText("GENERAL_CANCEL_01");
        }

        // These three types share the two-button layout. Any type other than these and eMsgOnly logs and
        // returns null before the box is added to the showing list.
        if (MessageBox.EnMsgBoxType.YesNo == eType
            || MessageBox.EnMsgBoxType.eTouchMaskNoClose == eType
            || MessageBox.EnMsgBoxType.eYesNoMaskCancel == eType)
        {
            msg.m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(strMsg, false, 0);
            msg.LableTitle.text = strTitle;
            msg.MsgBoxCallback = callBack;
            // Two-button layout: OK is hidden, Yes and No are shown.
            msg.BtnOk.gameObject.SetActive(false);
            msg.BtnYes.gameObject.SetActive(true);
            msg.BtnNo.gameObject.SetActive(true);
        }
        else if (MessageBox.EnMsgBoxType.eMsgOnly == eType)
        {
            msg.m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(strMsg, false, 0);
            msg.LableTitle.text = strTitle;
            msg.MsgBoxCallback = callBack;
            // The message-only layout shows the single OK button.
            msg.BtnOk.gameObject.SetActive(true);
            msg.BtnYes.gameObject.SetActive(false);
            msg.BtnNo.gameObject.SetActive(false);
        }
        else
        {
            Debug.Log("未支持该类型的信息框");
            return null;
        }
        //放入正在显示的队列
        if (!m_ShowingMessageBox.Contains(msg))
        {
            m_ShowingMessageBox.Add(msg);
        }

        // The box is raised to the top on every call, including when an already showing box is
        // reconfigured.
        UIManager.GetInstance().BringUIToTop(msg.gameObject);

        //加载到锚点
        msg.transform.parent = UIManager.GetInstance().CenterZ200Anchor.transform;
        // The box is centred on the anchor at depth -300 with unit scale, and this is reset on
        // every call.
        msg.transform.localPosition = new Vector3(0.0f, 0.0f, -300.0f);
        msg.transform.localScale = Vector3.one;

        return msg;
    }
    /// <summary>
    /// Same pooling and single-box flow as Show, for the purchase dialog. unitBuyPrice, remainTime
    /// and freeTime are passed to initData, and type picks the icon.
    /// </summary>
    public static AddActivityMore ShowMode(AddActivityMore.EnMsgBoxType eType, bool bModal, string strTitle, string strMsg,
        int unitBuyPrice, uint remainTime, AddActivityMore.OnMsgBoxCallback callBack, string okStr = "", string cancelStr = "", int freeTime = 0, int type = 0)
    {
        AddActivityMore msg = null;

        //从池中取msgbox
        if (m_MessageBoxPoolActivity.Count <= 0)
        {
            GameObject go = CommonTool.AddGameObject(m_strMsgBoxResourcePath2, null, string.Empty);
            msg = go.GetComponent<AddActivityMore>();
        }
        else
        {
            msg = m_MessageBoxPoolActivity.Dequeue();
        }

        if (msg.gameObject.activeSelf == false)
        {
            msg.gameObject.SetActive(true);
        }
        msg.currentBoxType = eType;
        if (msg != null && m_ShowingMessageBoxActivity.Count >= 1)
        {
            msg.gameObject.SetActive(false);
            m_MessageBoxPoolActivity.Enqueue(msg);
            msg = m_ShowingMessageBoxActivity[0];
        }

        if (string.Empty != okStr)
        {
            msg.labelOk.text = okStr;
            msg.labelYes.text = okStr;
        }
        else
        {
            msg.labelOk.text = LanguageMgr.Instance.GetText("GENERAL_DETERMINE");
            msg.labelYes.text = LanguageMgr.Instance.GetText("GENERAL_DETERMINE");
        }

        if (string.Empty != cancelStr)
        {
            msg.labelNo.text = cancelStr;
        }
        else
        {
            msg.labelNo.text = LanguageMgr.Instance.GetText("GENERAL_CANCEL_01");
        }

        if (AddActivityMore.EnMsgBoxType.YesNo == eType
            || AddActivityMore.EnMsgBoxType.eTouchMaskNoClose == eType
            || AddActivityMore.EnMsgBoxType.eYesNoMaskCancel == eType)
        {
            // An empty message hides the text block entirely instead of adding an empty string.
            if (string.IsNullOrEmpty(strMsg))
            {
                msg.m_goLabelAndSprite.SetActive(false);
            }
            else
            {
                msg.m_goLabelAndSprite.SetActive(true);
                msg.m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(strMsg, false, 0);
            }
            //  Icon
            if (type == 0)
            {
                msg.Icon1.gameObject.SetActive(true);
                msg.Icon2.gameObject.SetActive(false);
            }
            else
            {
                msg.Icon1.gameObject.SetActive(false);
                msg.Icon2.gameObject.SetActive(true);
            }
            // remainTime is cast from uint to int before being passed on.
            msg.initData(unitBuyPrice, (int)remainTime, freeTime);
            msg.contentBuy.gameObject.SetActive(true);
            msg.LableTitle.text = strTitle;

            msg.MsgBoxCallback = callBack;
            msg.BtnOk.gameObject.SetActive(false);
            msg.BtnYes.gameObject.SetActive(true);
            msg.BtnNo.gameObject.SetActive(true);
        }
        else if (AddActivityMore.EnMsgBoxType.eMsgOnly == eType)
        {
            // Turned back on here because an earlier two-button call with an empty message may
            // have hidden it on this reused instance.
            msg.m_goLabelAndSprite.SetActive(true);
            msg.m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(strMsg, false, 0);
            msg.LableTitle.text = strTitle;
            msg.MsgBoxCallback = callBack;
            msg.BtnOk.gameObject.SetActive(true);
            msg.BtnYes.gameObject.SetActive(false);
            msg.BtnNo.gameObject.SetActive(false);

            // Message-only boxes hide the purchase content that two-button boxes show.
            msg.contentBuy.gameObject.SetActive(false);
        }
        else
        {
            Debug.Log("未支持该类型的信息框");
            // Unsupported types return null before the box is registered as showing.
            return null;
        }
        //放入正在显示的队列
        if (!m_ShowingMessageBoxActivity.Contains(msg))
        {
            m_ShowingMessageBoxActivity.Add(msg);
        }

        UIManager.GetInstance().BringUIToTop(msg.gameObject);

        //加载到锚点
        msg.transform.parent = UIManager.GetInstance().CenterZ200Anchor.transform;
        msg.transform.localPosition = new Vector3(0.0f, 0.0f, -300.0f);
        msg.transform.localScale = Vector3.one;

        return msg;
    }



    /// <summary>
    /// 关闭一个特定信息框
    /// </summary>
    /// <param name="msgBox">信息框</param>
    public static void Hide(MessageBox msgBox)
    {
        // Deactivates the box, returns it to the pool and drops it from the showing list, so the
        // next Show may hand out this instance again.
        msgBox.gameObject.SetActive(false);
        m_MessageBoxPool.Enqueue(msgBox);
        m_ShowingMessageBox.Remove(msgBox);
    }
    public static void Hide(AddActivityMore msgBox)
    {
        msgBox.gameObject.SetActive(false);
        m_MessageBoxPoolActivity.Enqueue(msgBox);
        m_ShowingMessageBoxActivity.Remove(msgBox);
    }

    /// <summary>
    /// 关闭所有信息框
    /// </summary>
    public static void HideAll()
    {
        // Destroyed entries compare equal to null and are skipped, but the list is cleared either
        // way.
        foreach (MessageBox box in m_ShowingMessageBox)
        {
            if (box != null)
            {
                box.gameObject.SetActive(false);
                m_MessageBoxPool.Enqueue(box);
            }
        }
        m_ShowingMessageBox.Clear();

        foreach (AddActivityMore box in m_ShowingMessageBoxActivity)
        {
            if (box != null)
            {
                box.gameObject.SetActive(false);
                m_MessageBoxPoolActivity.Enqueue(box);
            }
        }
        m_ShowingMessageBoxActivity.Clear();

    }

    /// <summary>
    /// 销毁所有信息框
    /// </summary>
    public static void DestroyAll()
    {
        // Destroys showing and pooled boxes of both kinds and empties all four collections, so the
        // next Show instantiates a fresh prefab.
        foreach (MessageBox box in m_ShowingMessageBox)
        {
            if (box != null)
            {
                GameObject.Destroy(box.gameObject);
            }
        }
        m_ShowingMessageBox.Clear();

        foreach (MessageBox box in m_MessageBoxPool)
        {
            if (box != null)
            {
                GameObject.Destroy(box.gameObject);
            }
        }
        m_MessageBoxPool.Clear();

        foreach (AddActivityMore box in m_ShowingMessageBoxActivity)
        {
            if (box != null)
            {
                GameObject.Destroy(box.gameObject);
            }
        }
        m_ShowingMessageBoxActivity.Clear();

        foreach (AddActivityMore box in m_MessageBoxPoolActivity)
        {
            if (box != null)
            {
                GameObject.Destroy(box.gameObject);
            }
        }
        m_MessageBoxPoolActivity.Clear();
    }
}
