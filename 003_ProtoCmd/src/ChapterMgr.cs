/*
 * A lazily created singleton that maps a task to a chapter. CheckHasChapter returns the key of the
 * first chapter entry whose task id matches and records it in m_CurentChapter and isChapter. If
 * nothing matches, it returns 0 and leaves that state unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
public class ChapterMgr
{
    private static ChapterMgr Instance;
    public int m_CurentChapter;
    public bool isChapter = false;
    public static ChapterMgr GetInstance()
    {
        if (Instance == null)
            Instance = new ChapterMgr();
        return Instance;
    }
    public int CheckHasChapter(int taskId)
    {
        foreach (KeyValuePair<int, ChapterTipsData> valuePair in DictMgr.GetInstance().m_dicChapter)
        {
            if (taskId == valuePair.Value.m_taskId)
            {
                m_CurentChapter = valuePair.Key;
                isChapter = true;
                return valuePair.Key;
            }
        }
        return 0;
    }
}
