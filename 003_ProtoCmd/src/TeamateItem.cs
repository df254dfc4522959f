/*
 * Drives one seat card in the team window. It shows either a member's name, level, army group,
 * fight value, ready state and role portrait, or a placeholder with an invite button. Widgets sit
 * in three serialized arrays indexed by the private enums, so the array order set in the scene
 * must match the enum order. InitSeat and JudgeIfLeader must run before the kick flow works.
 * Clicking the role portrait toggles a kick button only for a leader viewing another seat; that
 * button opens a confirm window, and confirming sends a kick request for this seat.
 */
using UnityEngine;
using ProtoCmd;
public class TeamateItem : MonoBehaviour 
{
	
	public UISprite[] uiSprites;
	
	public GameObject[] uiGameObjs;
	
	public UILabel[] labels;
	
	/// <summary>
	/// Each value is an index into uiGameObjs, so that array needs at least eight entries in this
	/// order.
	/// </summary>
	private enum UIGameObjKind
	{
		TeamateInfo,
		NeedTeamate,
		ButtonInvite,
        ButtonKick,
        KickWindow,
        ButtonCancel,
        ButtonRyKick,
		LoadingSprite
	}
	
	/// <summary>
	/// Each value is an index into labels, which needs six entries in this order.
	/// </summary>
	private enum LabelKind
	{
		Name,
		Level,
		ArmyGroup,
		FightValue,
        ButtonKText,
        WindowKText
	}
	
	/// <summary>
	/// Each value is an index into uiSprites; Role's sprite object also takes the click that
	/// toggles the kick button.
	/// </summary>
	private enum SpriteKind
	{
		IfLeader,
		IfReady,
		Role
	}
	
	private int iSeat = -1;//让TeamateItem知道自己的位置,0是自己,1,2,3是队友，位于ui表中基本位置

    /// <summary>
    /// Set by JudgeIfLeader; while false, clicking the portrait does nothing.
    /// </summary>
    private bool bIfLeader = false;

    void Start()
    {
        addUIEventListener();

        initHintText();
    }

    void addUIEventListener()
    {
        UIEventListener.Get(uiGameObjs[(int)(UIGameObjKind.ButtonInvite)]).onClick += onClickInviteNewMemberFromWorld;

        UIEventListener.Get(uiSprites[(int)(SpriteKind.Role)].gameObject).onClick += onClickActiveKickButton;

        UIEventListener.Get(uiGameObjs[(int)(UIGameObjKind.ButtonKick)]).onClick += onClickRequestKickTeamate;

        UIEventListener.Get(uiGameObjs[(int)(UIGameObjKind.ButtonCancel)]).onClick += onClickCancelKickTeamate;

        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ButtonRyKick]).onClick += onClickActiveSureKickWindow;
    }

    void initHintText() 
    {
        labels[(int)(LabelKind.ButtonKText)].text = LanguageMgr.Instance.GetText("REMOVE_TEAM");

        labels[(int)(LabelKind.WindowKText)].text = LanguageMgr.Instance.GetText("REMOVE_TEAM_CONFIRMATION");
    }

    void onClickInviteNewMemberFromWorld(GameObject go)
    {
        string strWorldMsg = string.Empty;

        // The invite text differs by room type; for any other type an empty string is still sent.
        if (TeamWorkNet.GetInstance().TeamType == RoomType.RoomType_PPVE)
        {
            strWorldMsg = LanguageMgr.Instance.GetText("AUTO_213") + TeamWorkNet.GetInstance().iInTeamId.ToString() + "," + LanguageMgr.Instance.GetText("AUTO_215") + ".";
        }
        else if (TeamWorkNet.GetInstance().TeamType == RoomType.RoomType_DragonLand)
        {
            strWorldMsg = LanguageMgr.Instance.GetText("AUTO_213") + TeamWorkNet.GetInstance().iInTeamId.ToString() + "," + LanguageMgr.Instance.GetText("AUTO_217") + ".";
        }
        else if (TeamWorkNet.GetInstance().TeamType == RoomType.RoomType_OtherWorld)
        {
            strWorldMsg = LanguageMgr.Instance.GetText("AUTO_213") + TeamWorkNet.GetInstance().iInTeamId.ToString() + "," + LanguageMgr.Instance.GetText("AUTO_218") + ".";
        }

        // Sends the team id and room type along with the text; the tip is shown whether or not any
        // text was built.
        LegionMgr.Instance.SendWorldTeamInvitionMsg(256, strWorldMsg, 1, TeamWorkNet.GetInstance().iInTeamId, (int)TeamWorkNet.GetInstance().TeamType);

        TipsMessageMgr.GetInstance().DisplayTipsById(19009);
    }

    void onClickActiveKickButton(GameObject go)
    {
        // Seat 0 is the local player, so nobody can kick themselves, and non-leaders never get the
        // kick button.
        if ((iSeat == 0) || (bIfLeader == false))
            return;

        if (uiGameObjs[(int)UIGameObjKind.ButtonRyKick].activeSelf == false)
        {
            uiGameObjs[(int)UIGameObjKind.ButtonRyKick].SetActive(true);
        }
        else 
        {
            uiGameObjs[(int)UIGameObjKind.ButtonRyKick].SetActive(false);
        }
    }

    void onClickActiveSureKickWindow(GameObject go) 
    {
        uiGameObjs[(int)(UIGameObjKind.ButtonRyKick)].SetActive(false);

        uiGameObjs[(int)(UIGameObjKind.KickWindow)].SetActive(true);
    }

    void onClickRequestKickTeamate(GameObject go) 
    {
        TeamWorkNet.GetInstance().RequestKickTeamateBySeat((uint)iSeat, TeamWorkNet.GetInstance().TeamType);

        // Sends the request for this seat and closes the confirm window with its scale-down tween;
        // the card itself is not cleared here.
        uiGameObjs[(int)(UIGameObjKind.KickWindow)].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    void onClickCancelKickTeamate(GameObject go) 
    {
        uiGameObjs[(int)(UIGameObjKind.KickWindow)].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    public void ResetInfo()
    {
        // Returns the card to the empty-seat state: placeholder shown, kick controls and member
        // info hidden.
        uiGameObjs[(int)(UIGameObjKind.NeedTeamate)].SetActive(true);

        //预防需要一开始关闭队伍界面就缩放到0，然后再初始化显示队伍界面
        //导致直接看到队伍界面结构，没有播放其获准打开之后的缩放动画的情况

        uiGameObjs[(int)(UIGameObjKind.KickWindow)].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);

        uiGameObjs[(int)UIGameObjKind.ButtonRyKick].SetActive(false);

        uiGameObjs[(int)(UIGameObjKind.TeamateInfo)].SetActive(false);
    }

    public void InitInviteButtonState(bool bIfDisplay)
    {
        uiGameObjs[(int)(UIGameObjKind.ButtonInvite)].SetActive(bIfDisplay);
    }

    public void InitLoadingTeamateState(bool bIfDisplay)
    {
        uiGameObjs[(int)(UIGameObjKind.LoadingSprite)].SetActive(bIfDisplay);
    }

	public void Init(string strName,int iLevel,string strArmyGroup,int iFightValue,bool ifReady,RoleDefine role)
	{
        uiGameObjs[(int)(UIGameObjKind.NeedTeamate)].SetActive(false);

        uiGameObjs[(int)(UIGameObjKind.TeamateInfo)].SetActive(true);

		labels[(int)(LabelKind.Name)].text = strName;
		
		labels[(int)(LabelKind.Level)].text = iLevel.ToString();
		
		// An empty army group shows the TEXT_NONE text instead.
		if(strArmyGroup != string.Empty)
		{
			labels[(int)(LabelKind.ArmyGroup)].text = strArmyGroup;
		}
		else 
		{
			labels[(int)(LabelKind.ArmyGroup)].text = LanguageMgr.Instance.GetText("TEXT_NONE");	
		}
		
		labels[(int)(LabelKind.FightValue)].text = iFightValue.ToString();
		
		if(ifReady)
		{
			uiSprites[(int)(SpriteKind.IfReady)].spriteName = "zi_ready";
		}
		else 
		{
			uiSprites[(int)(SpriteKind.IfReady)].spriteName = "zi_notready";	
		}
		
		//填充角色头像
		if(role == RoleDefine.Role_Fighter)
        {
            // A role other than these three leaves the previous portrait in place.
            uiSprites[(int)(SpriteKind.Role)].spriteName = "zudui_zhanshi";
        }
        else if(role == RoleDefine.Role_Assassin)
        {
            uiSprites[(int)(SpriteKind.Role)].spriteName = "zudui_cike";
        }
        else if(role == RoleDefine.Role_Mage)
        {
            uiSprites[(int)(SpriteKind.Role)].spriteName = "zudui_fashi";
        }
	}

	/// <summary>
	/// 进入队伍时初始化item的座位索引
	/// </summary>
	/// <param name='iIndex'>
	/// 索引
	/// </param>
	public void InitSeat(int iIndex)
	{
		iSeat = iIndex;
	}

    public void JudgeIfLeader(bool bLeader) 
    {
        bIfLeader = bLeader;
    }
}
