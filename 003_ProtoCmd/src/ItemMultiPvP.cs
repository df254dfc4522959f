/*
 * Fills one row of the multiplayer result table and highlights it when the name matches the local
 * player's.
 */
using UnityEngine;
using StructDefine;

public class ItemMultiPvP : MonoBehaviour {

    public UILabel[]  labels;

    public GameObject goSelSelf;//选中

    /// <summary>
    /// These values index into labels, so the inspector array must hold at least six labels in this
    /// order.
    /// </summary>
    private enum LabelKind
    {
        Name = 0,//冠军
        KillNum = 1,//击杀数
        GrabNum = 2,//夺旗数
        B = 3,
        A = 4,
        ArenaReward = 5,
    }

    //实例化UI界面数据
    public void Init(string strName, int iKillNum, int iGrabNum, int iArenaReward,int iWinNum,int iCtWinNum)
    {
        labels[(int)LabelKind.Name].text = strName;
        labels[(int)LabelKind.KillNum].text = iKillNum.ToString();
        labels[(int)LabelKind.GrabNum].text = iGrabNum.ToString();
        labels[(int)LabelKind.B].text = iCtWinNum.ToString();
        labels[(int)LabelKind.A].text = iWinNum.ToString();
        //积分增长数
        if (iArenaReward > 0)
        {
            labels[(int)LabelKind.ArenaReward].text = "+" + iArenaReward.ToString();
        }
        else
        {
            labels[(int)LabelKind.ArenaReward].text = iArenaReward.ToString();
        }

        //判断 strName是否是本人
        FightProp fp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);

        // Matching is by display name only, and goSelSelf is only ever switched on here, never
        // off.
        if (strName == fp.name)
        {
            goSelSelf.SetActive(true);
        }
    }
}
