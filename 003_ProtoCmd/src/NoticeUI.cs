using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The notice window (eNotice), opened from the login window through NoticeUIMgr.ShowNoticeUI: a tab
/// (NoticeTagItem) under the grid for each notice NoticeUIMgr loaded. The chosen tab is selected, its text
/// shown and its notice kept as read, so its new badge goes. The first tab is chosen on opening; the
/// close button hides the window.
/// </summary>
public class NoticeUI : WndBase
{
    public UIGrid m_gridTag;
    public GameObject m_goTagItemPrefab;
    public UILabel m_labelContent;
    public GameObject m_buttonClose;

    private List<NoticeTagItem> m_lstTagItem = new List<NoticeTagItem>();

    void Start()
    {
        UIEventListener.Get(m_buttonClose).onClick += CloseUI;
    }

    public override void OnInitUIData()
    {
        foreach (NoticeTagItem tagItem in m_lstTagItem)
        {
            Destroy(tagItem.gameObject);
        }
        m_lstTagItem.Clear();
        foreach (NoticeItem item in NoticeUIMgr.GetInstance().m_lstNotice)
        {
            NoticeTagItem tagItem = NGUITools.AddChild(m_gridTag.gameObject, m_goTagItemPrefab).GetComponent<NoticeTagItem>();
            tagItem.InitData(item);
            UIEventListener.Get(tagItem.gameObject).onClick = OnTagClick;
            m_lstTagItem.Add(tagItem);
        }
        m_gridTag.repositionNow = true;
        if (m_lstTagItem.Count > 0)
        {
            OnTagClick(m_lstTagItem[0].gameObject);
        }
    }

    void OnTagClick(GameObject go)
    {
        NoticeTagItem chosen = go.GetComponent<NoticeTagItem>();
        foreach (NoticeTagItem tagItem in m_lstTagItem)
        {
            tagItem.Select = tagItem == chosen;
        }
        m_labelContent.text = chosen.m_ItemData.m_strContent;
        NoticeUIMgr.GetInstance().SetTagIsRead(chosen.m_ItemData.m_strTag);
        chosen.RefreshIsNew();
    }

    private void CloseUI(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eNotice);
    }
}
