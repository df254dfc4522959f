/*
 * A chapter tip window that, on each enable, shows the background sprite for ChapterMgr's current
 * chapter; ChapterOver hides the window and clears ChapterMgr.isChapter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

class ChapterTipUI : WndBase
{
    public Transform objScale;
    public float time_effect;
    public UISprite sprite;

    /// <summary>
    /// Runs on every enable, so reopening the window picks up a chapter set since it was last
    /// shown.
    /// </summary>
    void OnEnable()
    {
        InitChapter();
    }

    private void InitChapter()
    {
        SetNameSprite(ChapterMgr.GetInstance().m_CurentChapter);
    }

    private void SetNameSprite(int id)
    {
        // Chapters 1 to 6 map to sprites numbered 7 down to 2; any other id, including 0, falls
        // back to the chapter 1 sprite.
        switch (id)
        {
            case 1:
                sprite.spriteName = "zhangjietishi_beijing_7";
                break;
            case 2:
                sprite.spriteName = "zhangjietishi_beijing_6";
                break;
            case 3:
                sprite.spriteName = "zhangjietishi_beijing_5";
                break;
            case 4:
                sprite.spriteName = "zhangjietishi_beijing_4";
                break;
            case 5:
                sprite.spriteName = "zhangjietishi_beijing_3";
                break;
            case 6:
                sprite.spriteName = "zhangjietishi_beijing_2";
                break;
            default:
                sprite.spriteName = "zhangjietishi_beijing_7";
                break;
        }
    }

    IEnumerator PlayEffect(float waitTime)
    {        
        yield return new WaitForSeconds(waitTime);         
    }

    public void ChapterOver()
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eChapter_Tips, true);
        ChapterMgr.GetInstance().isChapter = false;
    }

    /// <summary>
    /// Accepts every window message without acting on it.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        return true;
    }
}
