/*
 * A single row in a team list. InitInfo fills the labels for one team according to its room type,
 * stores the team number and type, and picks the join or leave button by comparing this row with
 * the player's current room in TeamWorkNet. InitRequirementInfo builds the requirement text and
 * hides the lock sprite, so InitSuo must run after it for a row to appear locked. The click
 * handlers rely on the number and type that InitInfo stored. A join click either asks about
 * leaving the current team, sends a join request, or, for a locked row, passes the team id to the
 * main window for that room type.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class TeamItemInfo : MonoBehaviour {

    /// <summary>
    /// Indexed by LabelKind values, so the array needs at least six entries in enum order.
    /// </summary>
    public UILabel[] labels;
    /// <summary>
    /// Lock marker; its active state decides whether a join click requests directly or forwards a
    /// search by id.
    /// </summary>
    public UISprite spriteSuo;
    public GameObject buttonJoin;
    public GameObject buttonLeave;
    /// <summary>
    /// Set only by InitInfo and read by the click handlers.
    /// </summary>
    private int iTeamNumber;
    private RoomType typeTeam;
    List<RoleDefine> list_Roles = new List<RoleDefine>();

    /// <summary>
    /// Each value is an index into labels: TeamNum is 0 and Requirement is 5.
    /// </summary>
    private enum LabelKind
    {
        TeamNum,            // 队伍编号
        TeamName,           // 队伍名字
        LeaderName,         // 队长名字
        FightValue,         // 队伍战力要求 
        PersonNum,          // 队伍人数
        Requirement,         // 谁可以参加活动 
    }

    void Start()
    {
        UIEventListener.Get(buttonJoin).onClick += onClickJoinTeam;
        UIEventListener.Get(buttonLeave).onClick += onClickLeaveTeam;
    }

    public void InitInfo(int iTeamNum, string strTeamName, string strLeaderName, int iFightValue, int iPersonNum, RoomType type /*组队类型*/, int iExtra, int iExtraC /*附加因素*/, int iLeaderLev /*队长等级*/)
    {
        labels[(int)LabelKind.TeamNum].text = iTeamNum.ToString();
        labels[(int)LabelKind.TeamName].text = strTeamName;
        labels[(int)LabelKind.PersonNum].text = iPersonNum.ToString();

        // Columns are reused per room type. For PPVE, an iFightValue of 5000 shows "5000" in the
        // leader-name column, and iExtra fills the fight-value column.
        if (type == RoomType.RoomType_PPVE)   // 除奸
        {
            labels[(int)LabelKind.LeaderName].text = "" + iFightValue;
            labels[(int)LabelKind.FightValue].text = "" + iExtra;
        }
        else if (type == RoomType.RoomType_DragonLand) // 龙脉秘境
        {
            labels[(int)LabelKind.LeaderName].text = "" + iExtra;

            // Only values 1 to 4 set the text; any other value leaves the fight-value label as it
            // was.
            if (iExtraC == 1)
            {
                labels[(int)LabelKind.FightValue].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE1");
            }
            else if (iExtraC == 2)
            {
                labels[(int)LabelKind.FightValue].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE2");
            }
            else if (iExtraC == 3)
            {
                labels[(int)LabelKind.FightValue].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE3");
            }
            else if (iExtraC == 4)
            {
                labels[(int)LabelKind.FightValue].text = LanguageMgr.Instance.GetText("LONGQI_ENTRANCE_DEGREE4");
            }
        }
        else if (type == RoomType.RoomType_MultiPVP)     // 门派杀阵
        {
            // For MultiPVP, the leader column shows the leader's level and the fight-value column
            // shows iFightValue.
            labels[(int)LabelKind.LeaderName].text = "" + iLeaderLev;
            labels[(int)LabelKind.FightValue].text = "" + iFightValue; 

        }

        iTeamNumber = iTeamNum;
        typeTeam = type;
        // Only exactly 3 disables join: 3 gives disabled and 2 gives enabled.
        if (iPersonNum == 3)// 人数满了  不能加入
        {
            buttonJoin.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonJoin.GetComponent<UIImageButton>().isEnabled = true;
        }

        // The leave button is re-enabled here because a leave click disables it, so it stays off
        // until this row is initialised again.
        if (TeamWorkNet.GetInstance().RevTeam != null)
        {
            if (TeamWorkNet.GetInstance().RevTeam.room.id == iTeamNum)
            {
                buttonJoin.SetActive(false);
                buttonLeave.SetActive(true);
                buttonLeave.GetComponent<UIImageButton>().isEnabled = true;
            }
            else
            {
                buttonLeave.SetActive(false);
                buttonJoin.SetActive(true);
            }
        }
        else
        {
            buttonLeave.SetActive(false);
            buttonJoin.SetActive(true);
        }
    }

    public void InitRequirementInfo(int iFightValue /*队领战力要求*/, int iSCode /*是否屏蔽*/ ,List<RoleDefine> roles)
    {
        // Clears any earlier lock, so a following InitSuo call is needed to show it again.
        spriteSuo.gameObject.SetActive(false);

        labels[(int)LabelKind.Requirement].text = LanguageMgr.Instance.GetText("TEXT_NONE");

        string strForTeamFightValue = string.Empty;
        // With 0, the label keeps the TEXT_NONE text and no fight prefix is added.
        if (iFightValue != 0)  // 0 表示 没要求
        {
            strForTeamFightValue = LanguageMgr.Instance.GetText("ADVENTURE_BATTLE_TEAMFIGHT") + ">" + iFightValue.ToString() + " ";
            labels[(int)LabelKind.Requirement].text = strForTeamFightValue;
        }

        string strForRoleRequirement = LanguageMgr.Instance.GetText("AUTO_219");
        string strForZhanShi = string.Empty;
        string strForHuiYao = string.Empty;
        string strForYouXia = string.Empty;

        // Repeated roles set the same string again, so each class text appears once, always in the
        // order Fighter, Mage, Assassin. An empty list leaves the label with the fight text or
        // TEXT_NONE.
        if (roles.Count > 0)
        {
            for (int i = 0; i < roles.Count; i++)
            {
                if (roles[i] == RoleDefine.Role_Fighter)
                {
                    strForZhanShi = LanguageMgr.Instance.GetText("AUTO_220");
                }
                if (roles[i] == RoleDefine.Role_Mage)
                {
                    strForHuiYao = LanguageMgr.Instance.GetText("AUTO_223");
                }
                if (roles[i] == RoleDefine.Role_Assassin)
                {
                    strForYouXia = LanguageMgr.Instance.GetText("AUTO_222");
                }
            }
            labels[(int)LabelKind.Requirement].text = strForTeamFightValue + strForRoleRequirement + strForZhanShi + strForHuiYao + strForYouXia;
        }
    }

    public void InitSuo()
    {
        spriteSuo.gameObject.SetActive(true);
        labels[(int)LabelKind.Requirement].gameObject.SetActive(false);
    }

    void onClickJoinTeam(GameObject go)
    {
        // The target id is stored before the yes/no box opens, so IfGoNextStep can use it if the
        // player confirms.
        if (TeamWorkNet.GetInstance().bIfInTeam)        // 如果已经在一个队伍里 要问玩家是不是离开当前队伍
        {
            TeamWorkNet.GetInstance().iWantToInTeamId = iTeamNumber;
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_86"), TeamWorkNet.GetInstance().IfGoNextStep, string.Empty, string.Empty);
        }
        else
        {
            if (!spriteSuo.gameObject.activeSelf)     // 没被加锁
            {
                TeamWorkNet.GetInstance().RequestJoinTeam((uint)iTeamNumber, typeTeam);
            }
            else
            {
                // Room types not listed here do nothing on a locked row.
                if (typeTeam == RoomType.RoomType_MultiPVP)
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID, iTeamNumber);
                }
                else if (typeTeam == RoomType.RoomType_PPVE)   // 除奸
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamArmyMain, EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID, iTeamNumber);
                }
                else if (typeTeam == RoomType.RoomType_DragonLand)   //龙脉秘境
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamDragonMain, EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID, iTeamNumber);
                }
                else if (typeTeam == RoomType.RoomType_BattleField)   
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMain, EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID, iTeamNumber);
                }
                else if (typeTeam == RoomType.RoomType_OtherWorld)    //攻防矿战
                {
					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamActMain, EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID, iTeamNumber);
                }
            }
        }
    }

    void onClickLeaveTeam(GameObject go)
    {
        // The request uses the team id and type stored in TeamWorkNet, not this row's fields.
        TeamWorkNet.GetInstance().RequestLeaveTeamById((uint)(TeamWorkNet.GetInstance().iInTeamId), TeamWorkNet.GetInstance().TeamType);
        // Blocks repeated clicks until InitInfo runs again for this team.
        buttonLeave.GetComponent<UIImageButton>().isEnabled = false;    // 防止操作太频繁
    }
}
