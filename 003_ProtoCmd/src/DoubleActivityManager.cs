/*
 * Holds the double-reward activity list. On assignment, each entry's pos_id is replaced with the
 * first activity id mapped to it, and left unchanged when no mapping exists.
 */
using System.Collections.Generic;
using ProtoCmd;

public class DoubleActivityManager
{
    static List<DoubleRewardActivity> m_doubleActivity = new List<DoubleRewardActivity>();

    public static List<DoubleRewardActivity> DoubleActivity
    { 
        get { return m_doubleActivity; }
        set 
        {
            if (m_doubleActivity.Count > 0)
            {
                m_doubleActivity.Clear();
            }

            m_doubleActivity = value;

            if (m_doubleActivity != null)
            {
                for (int i = 0; i < m_doubleActivity.Count; i++)
                {
                    List<int> id = ActivityMgr.Instance.GetActivityByPosID((int)m_doubleActivity[i].pos_id);
                    if (id != null && id.Count > 0)
                    {
                        // Overwrites the position id in place, so later readers see activity ids.
                        m_doubleActivity[i].pos_id = (uint)id[0];
                    }
                }
            }
            
        }
    }
}
