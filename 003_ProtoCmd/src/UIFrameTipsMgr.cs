/*
 * Groups the tip texts from DictMgr's tips table by type when the singleton is first created, then
 * returns a random tip of a requested type.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIFrameTipsMgr
{
    private static UIFrameTipsMgr instance;

     public Dictionary<int, List<string>> m_mapTipsTable = new Dictionary<int, List<string>>();

    private UIFrameTipsMgr()
    {
        init();
    }

    public static UIFrameTipsMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new UIFrameTipsMgr();
        }

        return instance;
    }

    private void init()
    {
        Dictionary<int, TipsTable> tipsTable = DictMgr.GetInstance().mTipsTable;
        foreach (TipsTable table in tipsTable.Values)
        {
            if(!m_mapTipsTable.ContainsKey(table.type))
            {
                m_mapTipsTable[table.type] = new List<string>();
            }

            m_mapTipsTable[table.type].Add(table.content);
        }
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so the index stays within the list.
    /// An unknown type logs an error and returns an empty string.
    /// </summary>
    public string GetTipsByType(int iType)
    {
        string strTips = string.Empty;

        if (m_mapTipsTable.ContainsKey(iType))
        {
            int iCount = m_mapTipsTable[iType].Count;
            int iIndex = Random.Range(0, iCount);
            strTips =  m_mapTipsTable[iType][iIndex];
        }
        else
        {
            Debug.LogError("No this key :" + iType.ToString());
        }

        return strTips;
    }
}
