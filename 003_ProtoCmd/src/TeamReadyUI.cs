/*
 * Drives the team ready panel, where the leader and the members see different labels and buttons.
 * Start hooks the five buttons to click handlers; Init fills the name and count labels, decides
 * whether the local player leads, and sets up buttons by room type; InitTeamState locks buttons
 * while the team is loading. The IfStart label text also serves as the panel's state: the
 * ready/start handler compares it with localized strings to choose which request to send. So Init
 * or InitTeamState must set that label before the first click. Every request goes through the
 * TeamWorkNet singleton, whose TeamType and RevTeam the panel reads.
 */
using UnityEngine;
/// <summary>
/// 队伍准备对战界面管理脚本
/// 
/// 同一界面队长和队员会有不同的显示内容和开始按钮变化！！
/// </summary>

public class TeamReadyUI : MonoBehaviour
{
    //开始和准备键label
    public UILabel[] labels;

    /// <summary>
    /// Indexed by the ButtonKind values, so the Inspector must assign the objects in that order
    /// with at least five entries; the labels array is indexed the same way by LabelKind.
    /// </summary>
    public GameObject[] buttons;

    public GameObject[] goTeamateItem;

    /// <summary>
    /// Set only by Init and read by the click handler and InitTeamState, so the panel treats the
    /// player as a member until Init has run.
    /// </summary>
    private bool bIfLeader=false;

    /// <summary>
    /// Stored by InitTeamState and re-applied at the end of Init, so a later Init keeps the loading
    /// lock in place.
    /// </summary>
    private bool bIfTeamLoading = false;

    /// <summary>
    /// Each value is an index into buttons; reordering the enum without reordering the array wires
    /// handlers to the wrong objects.
    /// </summary>
    enum ButtonKind
    {
        GetReady=0,
        LeaveTeam,
        Chat,
        StartDragon,
        ReturnCity,
    }

    enum LabelKind
    {
        TeamNum=0,
        TeamName,
        IfStart,
        TeamState
    }
    // Use this for initialization
    void Start() {
        // Each handler is added with +=, so Start must run only once per panel or clicks fire
        // twice.
        UIEventListener.Get(buttons[(int)ButtonKind.Chat]).onClick += onClickOpenChatUI;
        UIEventListener.Get(buttons[(int)ButtonKind.GetReady]).onClick += onClickRequestStartReady;
        UIEventListener.Get(buttons[(int)ButtonKind.LeaveTeam]).onClick += onClickRequestLeaveTeam;
        UIEventListener.Get(buttons[(int)ButtonKind.StartDragon]).onClick += onClickStartDragonFb;
        UIEventListener.Get(buttons[(int)ButtonKind.ReturnCity]).onClick += onClickReturnToCity;
    }

    void onClickOpenChatUI(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIManager.GetInstance().ShowWndUI(EnWndID.eTeamChat);
    }

    void onClickRequestLeaveTeam(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // Leaves with the local actor id and whatever room type TeamWorkNet last stored from a
        // sync.
        TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
    }

    void onClickReturnToCity(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIFrameMgr.GetInstance().returnToMainCity();
    }

    /// <summary>
    /// Chooses an action from the role, the room type and the current IfStart label text; label
    /// text that matches none of the checked strings sends nothing.
    /// </summary>
    void onClickRequestStartReady(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        if (!this.bIfLeader)
        {
            if(TeamWorkNet.GetInstance().TeamType!=ProtoCmd.RoomType.RoomType_OtherWorld && TeamWorkNet.GetInstance().TeamType != ProtoCmd.RoomType.RoomType_DragonLand)
            {
               // A member whose label shows the AUTO_227 text, which Init sets when not ready,
               // sends ready=true. After the next sync, Init switches the label to AUTO_226, so
               // the following click sends ready=false.
               if(this.labels[(int)LabelKind.IfStart].text== LanguageMgr.Instance.GetText("AUTO_227"))
               {
                    TeamWorkNet.GetInstance().RequestGetReady(true, TeamWorkNet.GetInstance().TeamType);
                }
                else if (this.labels[(int)LabelKind.IfStart].text == LanguageMgr.Instance.GetText("AUTO_226"))
               {
                    TeamWorkNet.GetInstance().RequestGetReady(false, TeamWorkNet.GetInstance().TeamType);
                }
                
            }
            else
            {
                // In OtherWorld and DragonLand rooms this button returns to the main city for both
                // leader and members.
                UIFrameMgr.GetInstance().returnToMainCity();//返回继续挑战
            }
            
        }
        else
        {
            if (TeamWorkNet.GetInstance().TeamType != ProtoCmd.RoomType.RoomType_OtherWorld && TeamWorkNet.GetInstance().TeamType != ProtoCmd.RoomType.RoomType_DragonLand)
            {
                // The leader sends a start request while the label shows AUTO_228, which Init
                // sets. During loading, InitTeamState changes the label to the cancel text, and
                // the same click then cancels the PvP match.
                if (this.labels[(int)LabelKind.IfStart].text == LanguageMgr.Instance.GetText("AUTO_228"))
                {
                    TeamWorkNet.GetInstance().RequestGetStart(TeamWorkNet.GetInstance().TeamType);
                }
                else if (this.labels[(int)LabelKind.IfStart].text == LanguageMgr.Instance.GetText("PVP_3_QUXIAO"))
                {
                    ArenaNetWork.GetInstance().RequestCancelPvP(TeamWorkNet.GetInstance().TeamType);
                }

            }
            else
            {
                UIFrameMgr.GetInstance().returnToMainCity();//返回继续挑战
            }
        }
    }

    /// <summary>
    /// Only the DragonLand leader sees this button, because Init hides it otherwise; unlike the
    /// other handlers it plays no click sound.
    /// </summary>
    void onClickStartDragonFb(GameObject go)
    {
        TeamWorkNet.GetInstance().RequestGetStart(TeamWorkNet.GetInstance().TeamType);
    }
    //初始化队伍状态
    public void InitTeamState(bool bIfLoading)
    {
        // When loading, Leave is disabled for everyone. A member's ready button is disabled and
        // shows the matching text, while the leader's stays enabled with the cancel text. When not
        // loading, both buttons are re-enabled and the label is left as it is.
        this.bIfTeamLoading = bIfLoading;
        this.labels[(int)LabelKind.TeamState].gameObject.SetActive(bIfLoading);
        if (!this.bIfTeamLoading)
        {
            this.buttons[(int)ButtonKind.GetReady].GetComponent<UIImageButton>().isEnabled = true;
            this.buttons[(int)ButtonKind.LeaveTeam].GetComponent<UIImageButton>().isEnabled = true;
        }
        else
        {   this.buttons[(int)ButtonKind.LeaveTeam].GetComponent<UIImageButton>().isEnabled = false;
            if (!this.bIfLeader)
            {
                this.buttons[(int)ButtonKind.GetReady].GetComponent<UIImageButton>().isEnabled = false;
                this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("TEXT_BATTLEGROUND_PIPEIZHONG");
            }
            else
                this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("PVP_3_QUXIAO");
        }
    }
    //初始化界面显示
    public void Init(string strName,int iNum,int iLeaderId)
    {
        // Call after TeamWorkNet has received a sync, since the method reads TeamType and RevTeam.
        this.labels[(int)LabelKind.TeamName].text = strName;
        this.labels[(int)LabelKind.TeamNum].text = iNum.ToString();
        
        // The actor id is cast from uint to int so it can be compared with iLeaderId.
        int selfActorId = (int)PlayerManager.Instance.m_uintMainActorId;

        FightProp mainprop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);

        // Reset on every call, so a change of leader between syncs is reflected.
        this.bIfLeader = false;
        if (TeamWorkNet.GetInstance().TeamType != ProtoCmd.RoomType.RoomType_OtherWorld && TeamWorkNet.GetInstance().TeamType != ProtoCmd.RoomType.RoomType_DragonLand)
        {
            //由id判断自己是不是队长
            if (selfActorId == iLeaderId)
            {
                this.bIfLeader = true;
                this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("AUTO_228");
            }
            this.buttons[(int)ButtonKind.StartDragon].SetActive(false);
            this.buttons[(int)ButtonKind.ReturnCity].SetActive(true);
            //如果是匹配没匹配完，不允许任何人点击准备
            if (TeamWorkNet.GetInstance().RevTeam != null)
            {
                // In a single-queue room nobody may press ready while matching is still running;
                // this subtype also skips InitTeamState at the end.
                if (TeamWorkNet.GetInstance().RevTeam.room.sub_type == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
                {
                    this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("TEXT_BATTLEGROUND_PIPEIZHONG");
                    this.buttons[(int)ButtonKind.GetReady].GetComponent<UIImageButton>().isEnabled = false;
                }
                else
                {
                    this.buttons[(int)ButtonKind.GetReady].GetComponent<UIImageButton>().isEnabled = true;
                    if (!this.bIfLeader)
                    {
                        //显示队员状态可以准备
                        //遍历队伍检测到是自己
                        for (int i = 0; i < TeamWorkNet.GetInstance().RevTeam.room.players.Count; i++)
                        {
                            // The local player's entry is found by comparing the decoded UTF-8
                            // name with the player's own name, not by id.
                            if (mainprop.name == CommonTool.Utf8BytesToString(TeamWorkNet.GetInstance().RevTeam.room.players[i].name))
                            {
                                if (TeamWorkNet.GetInstance().RevTeam.room.players[i].ready)
                                {//已经准备
                                    this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("AUTO_226");
                                }
                                else
                                {//没有准备
                                    this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("AUTO_227");
                                }
                            }
                        }
                        
                    }
                }
            }
        }
        else
        {
            // In OtherWorld and DragonLand rooms every player gets the AUTO_229 text, and only a
            // DragonLand leader also gets the start button.
            this.labels[(int)LabelKind.IfStart].text = LanguageMgr.Instance.GetText("AUTO_229");
            if (selfActorId == iLeaderId && TeamWorkNet.GetInstance().TeamType == ProtoCmd.RoomType.RoomType_DragonLand)
            {
                //显示开始按钮
                this.buttons[(int)ButtonKind.StartDragon].SetActive(true);
            }
            else
                this.buttons[(int)ButtonKind.StartDragon].SetActive(false);
        }

        // Re-applies the stored loading state last, so that while loading, InitTeamState's texts
        // and button locks override what was set above.
        if (TeamWorkNet.GetInstance().RevTeam.room.sub_type != ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            InitTeamState(this.bIfTeamLoading);

    }
}
