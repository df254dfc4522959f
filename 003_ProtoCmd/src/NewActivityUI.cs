using UnityEngine;

/// <summary>
/// The host window of the activity pages (ActivityUIBase pages such as the double drops); the pages close it
/// through onClickClose.
/// </summary>
public class NewActivityUI : WndBase
{
    public void onClickClose(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(GetMyID());
    }
}
