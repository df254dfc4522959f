/*
 * Shows a small team or queue status badge and opens the matching window when it is clicked.
 * InitLabelInfo builds the label from the room type and sub-type: single-queue shows a matching
 * text, while other sub-types show a member count out of 3. It also toggles the full-team effect
 * and records the type for the click handler. Start hooks onClickOpenTeamUI to goSprite. Clicks
 * route PPVE, single PVP and multi PVP to different windows, with multi PVP further split by the
 * recorded sub-type. Any other room type leaves the label unchanged and opens nothing.
 */
using UnityEngine;
using DataTable;
using ProtoBuf; 
using ProtoCmd;

public class TipsTeam : MonoBehaviour
{
    public UILabel labelInfo;

    public GameObject goSprite;

    public GameObject goEffectFull;


    ProtoCmd.RoomType teamType;
    /// <summary>
    /// Only a MultiPVP init writes this, so it keeps the last multi PVP sub-type across calls for
    /// other room types.
    /// </summary>
    ProtoCmd.RoomSubType subTeamType;

	// Use this for initialization
	void Start () 
    {
        UIEventListener.Get(goSprite).onClick += onClickOpenTeamUI;
	}

    public void InitLabelInfo(ProtoCmd.RoomType type, int iNum, ProtoCmd.RoomSubType subType = ProtoCmd.RoomSubType.RoomSubType_Normal)
    {
        // The effect is on only when iNum is exactly 3 and the sub-type is not single-queue. For
        // example, 3 normal is on, 3 single-queue is off, and 4 is off.
        activeEffectFull(iNum, subType);
        if (type == ProtoCmd.RoomType.RoomType_PPVE)
        {
            if (subType == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {
                labelInfo.text = LanguageMgr.Instance.GetText("LONGXI_PLACE") + " " + LanguageMgr.Instance.GetText("TEXT_BATTLEGROUND_PIPEIZHONG");
            }
            else
            {
                // The count is shown against a fixed capacity of 3, so iNum 2 gives "... 2/3".
                labelInfo.text = LanguageMgr.Instance.GetText("LONGXI_PLACE") + " " + iNum.ToString() + "/3";
            }
        }
        else if (type == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            if (subType == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {
                // Only the arena's sub-state is recorded. The click handler reads it to choose
                // between the quick-arena and booty windows.
                subTeamType = subType;
                labelInfo.text = LanguageMgr.Instance.GetText("ZHANCHANG_PVP") + " " + LanguageMgr.Instance.GetText("TEXT_BATTLEGROUND_PIPEIZHONG");
            }
            else
            {
                subTeamType = subType;
                labelInfo.text = LanguageMgr.Instance.GetText("ZHANCHANG_PVP") + " " + iNum.ToString() + "/3";
            }
        }
        else if (type == ProtoCmd.RoomType.RoomType_SinglePVP)
        {
            if (subType == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {
                labelInfo.text = LanguageMgr.Instance.GetText("JINGJI_PVP") + " " + LanguageMgr.Instance.GetText("TEXT_BATTLEGROUND_PIPEIZHONG");
            }
            else
            {
                labelInfo.text = LanguageMgr.Instance.GetText("JINGJI_PVP") + " " + iNum.ToString() + "/3";
            }
        }
        // This is set even for an unmatched type, so a click always follows the most recent init
        // call.
        teamType = type;
    }

    void activeEffectFull(int iNum, ProtoCmd.RoomSubType subType = ProtoCmd.RoomSubType.RoomSubType_Normal)
    {
        if (iNum == 3 && subType != ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
        {
            goEffectFull.SetActive(true);
        }
        else
        {
            goEffectFull.SetActive(false);
        }
    }

    void onClickOpenTeamUI(GameObject go)
    {
        if (teamType == ProtoCmd.RoomType.RoomType_PPVE)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.ePaiDui, true, false, false);
        }
        else if (teamType == ProtoCmd.RoomType.RoomType_SinglePVP)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eArena_Main, true, false, false);
        }
        else if (teamType == ProtoCmd.RoomType.RoomType_MultiPVP)
        {
            // This depends on subTeamType having been recorded by an earlier MultiPVP
            // InitLabelInfo.
            if (subTeamType == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eQuickArena, true, false, false);
            }
            else
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eBooty, true, false, false);
            }
        }
    }
}
