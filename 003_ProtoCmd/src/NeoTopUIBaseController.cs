using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A ranking window: for each board it serves (by window ID), a title bar and a frame of rows
/// (TopItemFrame), one board shown at a time. The rankings come from NeoTopModel; the subclass asks for them
/// and fills the rows.
/// </summary>
public abstract class NeoTopUIBaseController : WndBase
{
    // A row (NeoTopElement) and a board (TopItemFrame), instantiated per board.
    public GameObject m_elementPrefab;
    public GameObject m_framePrefab;
    // Where the title bars and the boards go, and where the player's own row goes.
    public GameObject m_boardParent;
    public Transform m_mySelf;

    protected NeoTopModel m_topModel = NeoTopModel.GetSingleton();
    protected Dictionary<EnWndID, TopItemFrame> m_itemDic = new Dictionary<EnWndID, TopItemFrame>();
    // The board shown.
    protected EnWndID m_CurWnd = EnWndID.eGameUI_None;

    private Dictionary<EnWndID, GameObject> m_barDic = new Dictionary<EnWndID, GameObject>();

    public virtual void Init(EnWndID wnd = EnWndID.eGameUI_None)
    {
        m_CurWnd = wnd;
    }

    /// <summary>
    /// Asks again for the board shown.
    /// </summary>
    public virtual void OnUpdate()
    {
    }

    /// <summary>
    /// The title bar and the frame of a board, made once.
    /// </summary>
    protected void SetupFrame(EnWndID wnd)
    {
        if (m_itemDic.ContainsKey(wnd))
        {
            return;
        }
        m_barDic[wnd] = SetupItemBar(wnd);
        TopItemFrame frame = NGUITools.AddChild(m_boardParent, m_framePrefab).GetComponent<TopItemFrame>();
        frame.m_ID = wnd;
        m_itemDic.Add(wnd, frame);
    }

    protected virtual GameObject SetupItemBar(EnWndID eWndID)
    {
        return null;
    }

    /// <summary>
    /// A title bar of the columns: each entry is a text key, "Button:key" for a button column.
    /// </summary>
    protected GameObject SetupItemBar(string[] columns, bool isLong)
    {
        if (columns == null)
        {
            return null;
        }
        string[] texts = new string[columns.Length];
        for (int i = 0; i < columns.Length; i++)
        {
            texts[i] = TopBar.IsButton(columns[i])
                ? "Button:" + LanguageMgr.Instance.GetText(columns[i].Split(':')[1])
                : LanguageMgr.Instance.GetText(columns[i]);
        }
        return TopBar.Create(texts, m_boardParent, isLong);
    }

    /// <summary>
    /// Shows the board of wnd and hides the others.
    /// </summary>
    protected void ShowTop(EnWndID wnd)
    {
        m_CurWnd = wnd;
        foreach (KeyValuePair<EnWndID, TopItemFrame> pair in m_itemDic)
        {
            pair.Value.gameObject.SetActive(pair.Key == wnd);
            GameObject bar = m_barDic[pair.Key];
            if (bar != null)
            {
                bar.SetActive(pair.Key == wnd);
            }
        }
    }

    protected NeoTopElement CreateTopElement(GameObject parent)
    {
        return NGUITools.AddChild(parent, m_elementPrefab).GetComponent<NeoTopElement>();
    }

    /// <summary>
    /// A row's object name, so that the grid keeps the rows in rank order: rank 7 is "007".
    /// </summary>
    protected string GetItemName(int rank)
    {
        return rank.ToString("000");
    }

    protected string GetVocationString(int role)
    {
        return CommonTool.GetProfessionName((RoleClass)role);
    }
}
