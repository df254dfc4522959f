/*
 * Pairs an activity ID, fixed at construction, with a settable flag that says whether that
 * activity's red dot should be shown.
 */
using Engine.Utility;
using ProtoCmd;
using UnityEngine;

public class NewActivityRedDot
{
    private uint m_uiActivityID;
    private bool m_bShowRedDot;

    public NewActivityRedDot(uint activityId, bool showRedDot)
    {
        m_uiActivityID = activityId;
        m_bShowRedDot = showRedDot;
    }

    public uint ActivityID
    {
        get { return m_uiActivityID; }
    }

    public bool ShowRedDot
    {
        get { return m_bShowRedDot; }
        set { m_bShowRedDot = value; }
    }
}
