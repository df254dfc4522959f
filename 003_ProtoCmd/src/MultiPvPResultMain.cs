/*
 * Shows the multiplayer battlefield result screen. OnMsg stores the settlement command, and 0.26 s
 * later getFbInitialization fills the friend and rival rows through ItemMultiPvP, then
 * judgeIfSelfWin shows the win or lose banner. When there are winners, they fill the friend rows
 * and the losers fill the rival rows, by index. With no winners, the friend rows show a "none"
 * placeholder and judgeIfSelfLoseIndex picks which block of losers the rival rows show. The exit
 * collider plays a click sound and leaves the field scene.
 */
using UnityEngine;
using StructDefine;
using ProtoCmd;

public class MultiPvPResultMain : WndBase
{
    public GameObject[] goFriendItem;
    public GameObject[] goRivalItem;

    public GameObject goExitCollider;//点击退出

    public UISprite goResultSprite;//显示血量本方或对方

    /// <summary>
    /// 判断是否胜利
    /// </summary>
    private bool bIfSelfWin;

    /// <summary>
    /// Set only by OnMsg; getFbInitialization does nothing while it is null.
    /// </summary>
    private FbBattleFieldSettlementDataCmd resultData;

    void Start()
    {
        UIEventListener.Get(goExitCollider).onClick += onClickExitFb;
        bIfSelfWin = false;
    }

    void onClickExitFb(GameObject go)
    {
        // The click sound is looked up by key in the audio dictionary, so that key must exist.
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
        FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
    }

    /// <summary>
    /// 数据显示
    /// </summary>
    void getFbInitialization()
    {
        if(resultData != null)
        {
            // goFriendItem and goRivalItem need at least as many entries as the winner and loser
            // lists, since rows are indexed directly.
            if (resultData.winner.Count > 0)
            {
                //给胜利方赋值
                for (int i = 0; i < resultData.winner.Count; ++i)
                {
                    Debug.Log("赢了的数据长度为: " + resultData.winner.Count + "   xyz   ");

                    goFriendItem[i].GetComponent<ItemMultiPvP>().Init(
                        CommonTool.Utf8BytesToString(resultData.winner[i].name),
                        (int)resultData.winner[i].kill_num,
                        (int)resultData.winner[i].hold_num,
                        (int)resultData.winner[i].score,
                        (int)resultData.winner[i].win_cnt,
                        (int)resultData.winner[i].streak_win_cnt
                        );
                }
                //给失败方赋值
                for(int j=0;j< resultData.loser.Count;++j)
                {

                    Debug.Log("输了的数据长度为: " + resultData.loser.Count + "   xyz   ");

                    goRivalItem[j].GetComponent<ItemMultiPvP>().Init(
                        CommonTool.Utf8BytesToString(resultData.loser[j].name),
                        (int)resultData.loser[j].kill_num,
                        (int)resultData.loser[j].hold_num,
                        (int)resultData.loser[j].score,
                        (int)resultData.loser[j].win_cnt,
                        (int)resultData.loser[j].streak_win_cnt
                        );
                }
            }
            else//没有胜利方
            {
                //消除胜利方占位
                for(int i = 0; i < 3; ++i)
                {
                    string strName = LanguageMgr.Instance.GetText("TEXT_NONE");
                    // Exactly three friend rows receive the placeholder name with all zeros, so
                    // goFriendItem needs at least three entries.
                    goFriendItem[i].GetComponent<ItemMultiPvP>().Init(strName, 0, 0, 0, 0, 0);
                }
                //确定失败方已敌我位置显示
                int iSelfPos = judgeIfSelfLoseIndex();

                // 3 means the player's side is losers 3 onward, placed from row 0, e.g. loser 4
                // goes to row 1. 0 means losers 0 to 2, as many of them as exist.
                if (iSelfPos == 3)//若本方在右边（滚动条['q']往下滑动）
                {
                    // This loop has no cap of three, so goRivalItem needs loser.Count − 3 rows;
                    // six losers, for example, fill rows 0 to 2.
                    for (int j = iSelfPos; j < resultData.loser.Count; ++j)
                    {

                        goRivalItem[j - iSelfPos].GetComponent<ItemMultiPvP>().Init(
                            CommonTool.Utf8BytesToString(resultData.loser[j].name),
                            (int)resultData.loser[j].kill_num,
                            (int)resultData.loser[j].hold_num,
                            (int)resultData.loser[j].score,
                            (int)resultData.loser[j].win_cnt,
                            (int)resultData.loser[j].streak_win_cnt
                            );
                    }
                }
                else if(iSelfPos == 0)
                {
                    // Capped both at three and at the list length, so two losers fill rows 0 and 1
                    // only.
                    for (int j = iSelfPos; j < 3 && j < resultData.loser.Count; ++j)
                    {

                        goRivalItem[j - iSelfPos].GetComponent<ItemMultiPvP>().Init(
                            CommonTool.Utf8BytesToString(resultData.loser[j].name),
                            (int)resultData.loser[j].kill_num,
                            (int)resultData.loser[j].hold_num,
                            (int)resultData.loser[j].score,
                            (int)resultData.loser[j].win_cnt,
                            (int)resultData.loser[j].streak_win_cnt
                            );
                    }
                }
            }

            //最后判断本方是否胜利
            judgeIfSelfWin();
        }
    }

    //确定失败方已敌我位置显示
    int judgeIfSelfLoseIndex()
    {
        // Defaults to 0, so a player not found among the losers is treated like one in the first
        // block.
        int iResultData = 0;

        FightProp fightProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        if (resultData.loser.Count > 0)
        {
            for(int i = 0; i < resultData.loser.Count; ++i)
            {
                // Compares the main actor's name with each decoded loser name; if a name repeats,
                // the last match wins.
                if (fightProp.name == CommonTool.Utf8BytesToString(resultData.loser[i].name))
                {
                    iResultData = i;
                }
            }
        }
        //赋值iResultData
        if (iResultData >= 3)
        {
            iResultData = 3;
        }
        else
        {
            iResultData = 0;
        }

        return iResultData;
    }

    // 判断是否胜利
    void judgeIfSelfWin()
    {
        Debug.Log("判断是否胜利   xyz   ");
        FightProp fightProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        //判断本方是否胜利
        if (resultData.winner.Count > 0)
        {
            for (int i = 0; i < resultData.winner.Count; ++i)
            {
                // One matching winner name is enough to set bIfSelfWin.
                if (fightProp.name == CommonTool.Utf8BytesToString(resultData.winner[i].name))
                {
                    bIfSelfWin = true;
                }
            }
        }

        // Both branches make goResultSprite visible; only the sprite name differs.
        if (bIfSelfWin)
        {
            string iconName = "guankajiesuan_zhandoushengli";
            goResultSprite.spriteName = iconName;
            goResultSprite.gameObject.SetActive(true);
        }
        else
        {
            string iconName = "guankajiesuan_zhandoushibai";
            goResultSprite.spriteName = iconName;
            goResultSprite.gameObject.SetActive(true);
        }
    }

    //消息处理部分
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        switch (eMsgID)
        {
            //多人结束界面
            case EnWndMsgID.WND_MSG_RESULTMULTIPVP:
                //显示数据
                if (objParam != null)
                {
                    // The cast requires the parameter to be a FbBattleFieldSettlementDataCmd, and
                    // the delayed Invoke calls getFbInitialization by its name.
                    resultData = (ProtoCmd.FbBattleFieldSettlementDataCmd)objParam;
                    Invoke("getFbInitialization",0.26f);
                }
                break;
                
        }
        // Returns false for every message, including the one it handles.
        return false;
    }
}
