using UnityEngine;

/// <summary>
/// Base of every window. UIManager keeps one instance per window ID: it sets the window's IDs,
/// calls OnInitUIData and then OnShow each time the window opens, hands it messages through OnMsg
/// and calls OnCloseUI when it hides or destroys it.
/// </summary>
public class WndBase : MonoBehaviour
{
    /// <summary>
    /// The ID the window was last opened as. Several IDs can share one window, which branches on
    /// this.
    /// </summary>
    public EnWndID myID;

    /// <summary>
    /// The ID UIManager keeps this instance under (the share frame ID of myID, or myID itself).
    /// </summary>
    public EnWndID myShareID;

    /// <summary>
    /// Local z of this window's help box; a window whose panels sit further forward sets it before
    /// base.OnInitUIData.
    /// </summary>
    public float m_fHelpBoxZAxis = 0f;

    /// <summary>
    /// A call without a share ID changes only myID.
    /// </summary>
    public void SetMyEnWndID(EnWndID eWndID, EnWndID? eShareWndID = null)
    {
        myID = eWndID;
        if (eShareWndID.HasValue)
        {
            myShareID = eShareWndID.Value;
        }
    }

    public EnWndID GetMyID()
    {
        return myID;
    }

    /// <summary>
    /// Called on every open, after the IDs are set and before OnShow.
    /// </summary>
    public virtual void OnInitUIData()
    {
    }

    /// <summary>
    /// Returns whether the window handled the message; the base handles none.
    /// </summary>
    public virtual bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return false;
    }

    public virtual void OnShow(EnWndID wnId)
    {
    }

    public virtual void OnShowOver()
    {
    }

    /// <summary>
    /// Called before the window is hidden or destroyed.
    /// </summary>
    public virtual void OnCloseUI()
    {
    }

    /// <summary>
    /// Asked before a frame closes this window; a window that first has to step back inside
    /// itself returns false.
    /// </summary>
    public virtual bool IsClose()
    {
        return true;
    }

    /// <summary>
    /// Shows the guide step the beginner guide has reached on this window; a window with guide
    /// steps overrides it.
    /// </summary>
    public virtual void ShowNewGuideByData(BeginnerGuideData data)
    {
    }

    public virtual void CloseBeginnerGuide()
    {
    }
}
