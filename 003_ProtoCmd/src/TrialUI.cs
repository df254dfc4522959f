/*
 * Builds and drives the activity list window for the dodge, normal and treasure activities, chosen
 * by the window's myID. InitTrial rebuilds rows from DictMgr's ActivityUI entries, filtered by id
 * range, and pads the grid to four rows with default items. OnMsg routes window messages to the
 * choice dialog, the team-entry loading overlay, the opponent reveal coroutine and a full
 * re-initialisation. WND_MSG_ENUI_START_CLICK must arrive before WND_MSG_MAIN_OPEN_EN_CITY,
 * because the stored CurLevelId is what the coroutine later sends to the server.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using ProtoCmd;

public class TrialUI : WndBase
{
    public UIGrid grid01;

    public GameObject ItemTrial;
    public GameObject ItemDefault;
	public GameObject ChoicePanel;

    public GameObject Tips;

    public Transform spriteLoading;
    public UITexture textureL;
    public UITexture textureR;

    public UILabel label_l;
    public UILabel label_r;

    public GameObject RightObj;

    public SweepDialog m_sweepDialog;

    /// <summary>
    /// Level id from the last start click; read by WaitAndPrint when it requests entry with the
    /// matched player.
    /// </summary>
    private int CurLevelId;

    /// <summary>
    /// Set while the loading overlay waits for an opponent; cleared by HidePhoto or when the
    /// opponent is revealed.
    /// </summary>
    public bool isLoading;

    /// <summary>
    /// Every row this window has created, both activity rows and default padding rows, so InitTrial
    /// can destroy them all before rebuilding.
    /// </summary>
    List<GameObject> activeList = new List<GameObject>();
    public override void OnInitUIData()
    {
        base.OnInitUIData();

        Debug.Log("活动ID为: " + this.myID + "   kwm   ");

        if (myID == EnWndID.eActivityDodge)
        {  
            InitTrial(EnWndID.eActivityDodge);
            MagicDicsMgr.GetInstance().CurwndId = EnWndID.eActivityDodge;


        }
        else if (myID == EnWndID.eActivityNormal)
        {
            InitTrial(EnWndID.eActivityNormal);

            MagicDicsMgr.GetInstance().CurwndId = EnWndID.eActivityNormal;
        }
        else if (myID == EnWndID.eActivityTreasure)
        {
            InitTrial(EnWndID.eActivityTreasure);
            MagicDicsMgr.GetInstance().CurwndId = EnWndID.eActivityTreasure;
        }
        else if (myID == EnWndID.eActivityCotton)
        {
            MagicDicsMgr.GetInstance().CurwndId = EnWndID.eActivityCotton;
        }
    }

    /// <summary>
    /// Destroys the previous rows, adds one row per matching dictionary entry through AddItemTrial,
    /// then tops the grid up to four rows and asks it to reposition.
    /// </summary>
    void InitTrial(EnWndID eWndID)
    {
        int curLevel = PlayerManager.Instance.GetMainPlayerProp().level;

        Dictionary<int, ActivityUI> dic = DictMgr.GetInstance().ActivityUIDic;
    
        int totalCount = dic.Count;

        foreach (GameObject item in activeList)
        {
            // DestroyImmediate removes the row at once rather than at the end of the frame, before
            // the new rows are added to the same grid.
            DestroyImmediate(item);
        }
        activeList.Clear();

        if (activeList.Count == 0)
        {
            foreach (KeyValuePair<int, ActivityUI> item in dic)
            {
		        switch (eWndID)
		        {
		            case EnWndID.eActivityDodge:


                        // Dodge takes ids 11 to 19 inclusive, normal takes 21 to 29 except entries
                        // of type 6, and treasure takes every id of 31 or more.
                        if( (item.Value.id <= 19) && (item.Value.id >= 11))
                        {
                            AddItemTrial(item, EnWndID.eActivityDodge);
                        }

                        break;
		            case EnWndID.eActivityNormal:
                        if( (item.Value.id >= 21) && (item.Value.id <= 29)  && (item.Value.type!=6) )
                        {
                            AddItemTrial(item, EnWndID.eActivityNormal);
                        }

                        break;
                    case EnWndID.eActivityTreasure:

                        if (item.Value.id >= 31)
                        {
                            AddItemTrial(item, EnWndID.eActivityTreasure);
                        }
                        
                        break;
		        }
            }

            // Example: if one activity row was added, the loop runs i = 1..3 and adds three
            // default rows named "10001", "10002" and "10003". With four or more rows, nothing is
            // added.
            int existCount = activeList.Count;

            if (activeList.Count < 4)
            {
                for (int i = 1; i <= 4 - existCount; i++)
	            {   
                    GameObject game = NGUITools.AddChild(grid01.gameObject, ItemDefault);
                    game.name = "1000" + i;

                    activeList.Add(game);
	            }
            }
        }


        UIGrid grid = grid01.GetComponent<UIGrid>();
        grid.repositionNow = true;
    }

    void ShowChoicePanele(ActivityUI data)
    {        
         // If the dialog is already open, a further invite message is ignored and the open dialog
         // keeps its data.
         if (!ChoicePanel.activeSelf)
         {
             ChoicePanel.SetActive(true);
             ChoiceDialog choice = ChoicePanel.GetComponent<ChoiceDialog>();
             choice.Init(data);
         }
    }

    /// <summary>
    /// Handles a start click: it stores the level id, asks the server to set up a team for that
    /// level, and shows the loading overlay.
    /// </summary>
    void OnClickEnterTeam( int id)
    {
        CurLevelId = id;

        FieldSceneNetwork.GetInstance().RequestInitTeamInFb(CurLevelId);

         SetPhoto();
    }

    /// <summary>
    /// Shows the loading overlay with the local player's name, level and left-side portrait. The
    /// right side is filled later by WaitAndPrint.
    /// </summary>
    private void SetPhoto()
    {
        Tips.SetActive(true);

        isLoading = true;

        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
      
        label_l.text = player.name + "  Lv." + player.level;
     
        setRoleTexture((RoleClass)(int)player.career, textureL, "left");

      

    }

    private void HidePhoto()
    {
        Tips.SetActive(false);

        isLoading = false;

    }

    /// <summary>
    /// strDir is appended to the resource name ("left" or "right"). For a role not listed here, the
    /// texture is left unchanged.
    /// </summary>
    private void setRoleTexture(RoleClass role, UITexture uiTexThis,string strDir)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:            // 战士职业
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/zhanshibanshen" + strDir, typeof(Texture2D));
                break;
            case RoleClass.ROLE_ASSASSIN:        // 刺客职业
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/cikebanshen" + strDir, typeof(Texture2D));
                break;
            case RoleClass.ROLE_MASTER:            // 法师职业
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/fashibanshen" + strDir, typeof(Texture2D));
                break;
        }
    }

    /// <summary>
    /// Timeline after an opponent reply: wait waitTime (2 s from OnEnterLevel), reveal the
    /// opponent's name, level and portrait, wait 1.5 s, request entry with that player for
    /// CurLevelId, then hide the overlay 4 s later. That is 7.5 s in total.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime, RspInitPvAiCmd rev)
    {
        yield return new WaitForSeconds(waitTime);

        isLoading = false;

        spriteLoading.gameObject.SetActive(false);

        // The reply carries the name as UTF-8 bytes, so it is decoded before display.
        label_r.text = Encoding.UTF8.GetString(rev.name) + "   Lv." + rev.level;

        RightObj.SetActive(true);

        setRoleTexture((RoleClass)(int)rev.role, textureR, "right");

        yield return new WaitForSeconds(1.5f);

        FieldSceneNetwork.GetInstance().RequestInFbWithFriends(rev.charid,(uint)CurLevelId);

        yield return new WaitForSeconds(4f);

        Tips.SetActive(false);
    }

    void OnEnterLevel(RspInitPvAiCmd rev)
    {
        StartCoroutine(WaitAndPrint(2f, rev));
    }

    /// <summary>
    /// Returns true for every message, including those with no case here.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch(eMsgID)
        {
		    case EnWndMsgID.WND_MSG_ACTIVITY_CHECK_INVITE:
                ShowChoicePanele((ActivityUI)objParam);
                break;

            case EnWndMsgID.WND_MSG_MAIN_OPEN_EN_CITY:
                OnEnterLevel((RspInitPvAiCmd)objParam);
                break;

            case EnWndMsgID.WND_MSG_ENUI_START_CLICK:
                OnClickEnterTeam((int)objParam);
                break;

            case EnWndMsgID.WND_MSG_UNIT_RECOVERY_HAND:
                HidePhoto();
                break;
            case EnWndMsgID.WND_MSG_UPDATE_ARIARN_INFO:

                Debug.Log("重新初始化活动界面数据    kwm   ");

                // Re-runs the whole initialisation, which destroys and rebuilds the activity rows
                // for the current myID.
                this.OnInitUIData();
                break;
        }

        return true;
    }

    /// <summary>
    /// Instantiates the ItemTrial prefab under the grid and initialises it with the entry and
    /// window id. It gives the row a back-reference to this window and tracks it in activeList.
    /// </summary>
    private void AddItemTrial(KeyValuePair<int, ActivityUI> item, EnWndID wndId)
    {
        GameObject game = NGUITools.AddChild(grid01.gameObject, this.ItemTrial);  
                
        ItemTrial itemTrial = game.GetComponent<ItemTrial>();
        itemTrial.InitItem(item.Value, wndId);
        
        itemTrial.m_parentUI = this;
        // Names the row "000" plus the dictionary key, e.g. key 12 gives "00012"; padding rows use
        // "1000" plus a counter instead.
        game.name = "000" + item.Key;

        activeList.Add(game);
    }
     
    /// <summary>
    /// 显示扫荡对话框
    /// </summary>
    public void ShowSweepDialog(ActivityUI data)
    {
        m_sweepDialog.Show(data);

    }

    /// <summary>
    /// The window's help button, hidden while a dialog of the window (the tower's) covers it.
    /// </summary>
    public GameObject m_goHelpButton;

    public void ShowHelpButton(bool bShow)
    {
        // Without an assigned help button, the call does nothing.
        if (m_goHelpButton != null)
        {
            m_goHelpButton.SetActive(bShow);
        }
    }
}
