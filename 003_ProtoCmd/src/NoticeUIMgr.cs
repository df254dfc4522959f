using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The notices shown before the login: the text asset Notice of Resources, when there is one,
/// &lt;Notices&gt;&lt;Notice tag="..." new="1"&gt;text&lt;/Notice&gt;...&lt;/Notices&gt;. A notice the player has read is kept
/// as read (PlayerPrefs) by its tag.
/// </summary>
public class NoticeUIMgr
{
    static NoticeUIMgr m_instance = null;

    public List<NoticeItem> m_lstNotice = new List<NoticeItem>();

    public static NoticeUIMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new NoticeUIMgr();
        }
        return m_instance;
    }

    public void LoadNoticeData()
    {
        m_lstNotice.Clear();
        TextAsset text = Resources.Load("Notice") as TextAsset;
        if (text == null)
        {
            return;
        }
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(text.text);
        foreach (XmlElement elem in doc.DocumentElement.GetElementsByTagName("Notice"))
        {
            NoticeItem item = new NoticeItem();
            item.m_strTag = elem.GetAttribute("tag");
            item.m_strContent = elem.InnerText;
            item.m_bNew = elem.GetAttribute("new") == "1";
            m_lstNotice.Add(item);
        }
    }

    public void ShowNoticeUI()
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eNotice);
    }

    /// <summary>
    /// 1 once the notice of this tag was read, else 0.
    /// </summary>
    public int GetTagIsRead(string strTag)
    {
        return PlayerPrefs.GetInt("notice_read_" + strTag, 0);
    }

    public void SetTagIsRead(string strTag)
    {
        PlayerPrefs.SetInt("notice_read_" + strTag, 1);
    }
}
