/*
 * Holder for a list of FBEventAction, which starts out empty on construction.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using CampDefine;

public class FBActionMgr
{
    public List<FBEventAction> m_ListAction;
    public FBActionMgr()
    {
        m_ListAction = new List<FBEventAction>();
    }
}
