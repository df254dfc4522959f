/*
 * Shows NPC talk in two modes. A task message (eOnShowTaskDialog) makes ShowMessage pick the
 * accept or hand-in slice of the task's dialog lines. Each click then shows the next
 * 'speaker;side;text' line, sliding the portrait in when the speaker changes, while Update types
 * the text out; after the last line OnClickSend asks the server to accept or complete the task. A
 * chat message (eOnShowChatDialog) goes to ShowChatMessage, which switches to the task flow when
 * this NPC's task is due and otherwise shows one random chat line with an interface button; a
 * click then returns to chat through ShotDown. When opened over another window that is not a
 * control UI, the window stays hidden until the NPC chat window is visible.
 */
using System.Collections;
using System.Collections.Generic;
using Engine;
using Engine.Utility;
using EngineX.TimeSystem;
using UnityEngine;
class NpcDialogUI : WndBase
{
    /// <summary>
    /// Position in msg of the next task line to show; ShowMessage resets it to 0.
    /// </summary>
    int index = 0;

    /// <summary>
    /// The task whose dialog is playing; OnClickSend sends the accept or complete request for this
    /// id.
    /// </summary>
    uint CurrentId;
    /// <summary>
    /// The NPC set by ShowChatMessage; IsFindNpcTask compares the task's target against it, not
    /// against CurrTriggerNpc.
    /// </summary>
    int CurrNpcId;
    string NpcName;
    List<string> msg = new List<string>();


    DialogType type = DialogType.chatDialog;


    UITexture TexturePhoto = null;

    Timer UpdateTimer = null;

    public UILabel label_Dialog = null;
    public UILabel label_name = null;
    public GameObject goName = null;
    public UITexture textureLeft = null;
    public UITexture textureRight = null;
    public GameObject m_goNameDi = null;
    public GameObject buttonInterface = null;
    public GameObject buttonSkip = null;
    public UILabel labelInterface = null;

    public GameObject m_goTriangle;

    public GameObject m_bg;
    public GameObject m_moveBlock;

    /// <summary>
    /// MOVE_TIME and CHARS_PER_SECOND from the global table replace the inspector values for slide
    /// time and typing speed.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickNext;
        UIEventListener.Get(buttonInterface).onClick += OnClickInterface;
        UIEventListener.Get(buttonSkip).onClick += OnClickSkip;
        UIManager.GetInstance().HideControlUI();

        m_moveTime = GlobalValueMgr.GetFloat("MOVE_TIME");
        charsPerSecond = GlobalValueMgr.GetInt("CHARS_PER_SECOND");
    }
    void OnClickSkip(GameObject go)
    {
        OnClickSend();
    }

    /// <summary>
    /// Hides the dialog, then opens the function that matches the triggering NPC's m_Interface:
    /// gear, bag or the task panel. Any other type only closes the dialog.
    /// </summary>
    void OnClickInterface(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eNpc_Dialog, false);

        NpcType et = (NpcType)DictMgr.GetInstance().NpcDataDic[NpcMgr.Instance.CurrTriggerNpc].m_Interface;
        labelInterface.text = "dfs";
        switch (et)
        {
            case NpcType.equType:
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
                break;
        
            case NpcType.bagType:
                UIManager.GetInstance().ShowWndUI(EnWndID.eBag_Main);
                break;
         
            case NpcType.mailType:
                break;
          
            case NpcType.rewardType:
                break;
          
            case NpcType.skillType:
                break;
           
            case NpcType.spriteType:
                break;
          
            case NpcType.taskType:
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Main, EnWndMsgID.eOpenTaskPanel);
                break;
        }
    }

    void OnClickBack(GameObject go)
    {
        ShotDown();
    }

    void OnClickSel(GameObject go)
    {
    }

    /// <summary>
    /// ShotDown runs first, so the dialog closes whatever follows. A completed task then gets a
    /// complete request, and an unaccepted one gets an accept request plus the TASK_RECEIVE_ACCEPT
    /// event; other states, or an id that TaskDataMgr doesn't know, send nothing.
    /// </summary>
    void OnClickSend()
    {
        ShotDown();
        ProtoCmd.QuestData taskdata = TaskDataMgr.Instance.GetQuestDataById(CurrentId);
        if (null != taskdata)
        {
            if (taskdata.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED)
            {
                TaskNetWork.GetInstance().RequestCompleteTask(CurrentId);
                
            }
            else if (taskdata.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED)
            {
                TaskNetWork.GetInstance().RequestAcceptTask(CurrentId);
                EventsMgr.GetInstance().TriigerEvent("TASK_RECEIVE_ACCEPT", (int)CurrentId);
            }
        }
    }

    IEnumerator StartChapter(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        UIManager.GetInstance().ShowWndUI(EnWndID.e3DWorldMap_Main);
    }

    #region 文本颜色
    /// <summary>
    /// Turns marker pairs into NGUI colour spans, with one colour per marker: the first |, #, * or
    /// @ becomes a [rrggbb] tag and the next one becomes [-]. For example, 'take #sword# now'
    /// becomes 'take [f18715]sword[-] now'. Update relies on these tags being 8 and 3 characters
    /// long.
    /// </summary>
    string SetAllColor(string scrStr)
    {
        string temp = null;
        temp = SetColor(scrStr, '|', "[d2c932]");
        temp = SetColor(temp, '#', "[f18715]");
        temp = SetColor(temp, '*', "[2db8a9]");
        temp = SetColor(temp, '@', "[24c833]"); 
        return temp;
    }

    /// <summary>
    /// Replaces one pair per call and recurses until the marker is gone. Markers must come in
    /// pairs: after an unpaired one, IndexOf returns -1 and Remove throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    string SetColor(string scrStr, char ch, string strColor)
    {
        string temp = null;
        if (scrStr.Contains(ch.ToString()))
        {
            int index = scrStr.IndexOf(ch);
            temp = scrStr.Remove(index, 1).Insert(index, strColor);

            index = temp.IndexOf(ch);
            temp = temp.Remove(index, 1).Insert(index, "[-]");
            return SetColor(temp, ch, strColor);
        }

        return scrStr;
    }
    #endregion

    /// <summary>
    /// Closes the dialog and reopens the chat window for NpcMgr.CurrTriggerNpc.
    /// </summary>
    void ShotDown()
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eNpc_Dialog, true);
        UIManager.GetInstance().ShowWndUI(EnWndID.eNpcChat,true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpcChat, EnWndMsgID.eOnShowNpcChat, (object)NpcMgr.Instance.CurrTriggerNpc);
    }


    void WriterEffect()
    {
        if (mOffset < m_CurText.Length)
        {
            label_Dialog.text = m_CurText.Substring(0, ++mOffset);
        }
        else
        {
            mOffset = 0;
            CancelInvoke("WriterEffect");
        }
    }

    public int charsPerSecond = 40;

    float mNextChar;
    bool IsLoop;

    int iDialogCount;

    string m_CurText;
    int mOffset;

    bool m_bMoveHeadFin = false;

    AutoMove m_moveHead = null;
    AutoScale m_scaleBg = null;

    bool m_bBreak = false;
    public float m_headMoveSpeed = 500;

    public float m_moveTime = 1.0f;

    /// <summary>
    /// Typing waits until the portrait slide ends, because m_bMoveHeadFin is set only in OnMoveEnd.
    /// </summary>
    void Update()
    {
        if (!m_bMoveHeadFin)
        {
            return;
        }
        if (IsLoop)
        {
            if (mOffset < m_CurText.Length)
            {
                if (mNextChar <= Time.time)
                {
                    // Clamped to at least 1 so the delay stays finite. At 40 characters per
                    // second, each character waits 0.025 s, and '.', '!', '?' or a newline waits
                    // 0.1 s.
                    charsPerSecond = Mathf.Max(1, charsPerSecond);
                    float delay = 1.0f / charsPerSecond;
                    char ch = m_CurText[mOffset];
                    if (ch == '.' || ch == '\n' || ch == '!' || ch == '?')
                        delay *= 4f;
                    mNextChar = Time.time + delay;

                    // A colour tag is skipped whole so that no half tag ever shows: '[-' skips 3
                    // characters and any other '[' skips 8, matching the lengths SetAllColor
                    // inserts. The ++mOffset below then adds the character after the tag, so at
                    // '[f18715]s' the label grows straight to include 's'.
                    if (ch == '[')
                    {
                        if (m_CurText[mOffset + 1] == '-')
                        {
                            mOffset += 3;
                        }
                        else
                        {
                            mOffset += 8;
                        }
                    }

                    // At or past the last character the full text is shown, which also covers a
                    // tag skip that lands beyond the end, where Substring would throw.
                    if (mOffset >= m_CurText.Length - 1)
                    {
                        mOffset = m_CurText.Length;
                        label_Dialog.text = m_CurText;
                    }
                    else
                    {
                        label_Dialog.text = m_CurText.Substring(0, ++mOffset);
                    }
                }
            }
            else
            {
                // Clearing IsLoop marks the line as fully shown, so the next click moves on
                // instead of fast-forwarding.
                mOffset = 0;
                mNextChar = 0;
                IsLoop = false;
            }
        }
    }

    void OnClickNext(GameObject go)
    {
        if (null != go)
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        }
        if (type == DialogType.taskDialog)
        {
            // A click while text is still typing only fast-forwards: mOffset moves to the last
            // character, and the next Update tick shows the whole line.
            if (IsInvoking("WriterEffect") || IsLoop == true)
            {
                mOffset = m_CurText.Length - 1;
                return;
            }                   
            if (index < msg.Count)
            {
                // Speaker 0 is the main player; any other value is an NPC or monster id. Side '1'
                // puts the portrait on the right. Text that contains ';' is cut at the first one,
                // because only str[2] is used.
                string[] str = msg[index++].Split(';'); //0说话人 1头像方向 2文本内容
                if (int.Parse(str[0]) == 0)
                {
                    // The player's name is right-aligned and the name plate is mirrored by a 180°
                    // Y turn, the opposite layout from an NPC name.
                    label_name.text = "[00ffff]"+PlayerManager.Instance.GetMainPlayerProp().name+"[-]";
                    label_name.pivot = UIWidget.Pivot.TopRight;
                    label_name.transform.localPosition = new Vector3(-99.6f, 154.0f, label_name.transform.localPosition.z);
                    m_goNameDi.transform.localEulerAngles = new Vector3(0.0f, 180.0f, 0.0f);
                    m_goNameDi.transform.localPosition = new Vector3(-254.0f, 144.0f, m_goNameDi.transform.localPosition.z);
                }
                else
                {
                    label_name.text = NpcName;
                    label_name.pivot = UIWidget.Pivot.TopLeft;
                    label_name.transform.localPosition = new Vector3(-185.89f, 154.0f, label_name.transform.localPosition.z);
                    m_goNameDi.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
                    m_goNameDi.transform.localPosition = new Vector3(-30.0f, 144.0f, m_goNameDi.transform.localPosition.z);
                }

                string text = SetAllColor(str[2]);
                m_CurText = text.Replace("charname", PlayerManager.Instance.GetMainPlayerProp().name);

                IsLoop = true;
                if (str[1] == "1")
                {
                    textureLeft.gameObject.SetActive(false);
                    textureRight.gameObject.SetActive(true);
                    TexturePhoto = textureRight;
                    TexturePhoto.MakePixelPerfect();
                    goName.transform.localPosition = new Vector3(264f, 5, -15f);
                    label_Dialog.transform.localPosition = new Vector3(-293f, 115, -15f);
                }
                else
                {
                    textureLeft.gameObject.SetActive(true);
                    textureRight.gameObject.SetActive(false);
                    TexturePhoto = textureLeft;
                    TexturePhoto.MakePixelPerfect();
                    goName.transform.localPosition = new Vector3(-36f, 5, -15f);
                    label_Dialog.transform.localPosition = new Vector3(-219f, 115, -15f);
                }
                string texturePath = null;
                // The player's portrait follows career; any career other than fighter, assassin or
                // master leaves texturePath null.
                if (int.Parse(str[0]) == 0)  //头像
                {
                    switch ((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career)
                    {
                        case RoleClass.ROLE_FIGHTER:
                            texturePath = "NpcPhoto/Role_1";
                            break;
                        case RoleClass.ROLE_ASSASSIN:
                            texturePath = "NpcPhoto/Role_2";
                            break;
                        case RoleClass.ROLE_MASTER:
                            texturePath = "NpcPhoto/Role_3";
                            break;
                        default:
                            break;
                    }
                    Debug.Log("path " + texturePath);
                    Texture middleTexture = (Texture)CommonTool.LoadResource(texturePath);
                    TexturePhoto.mainTexture = middleTexture;
                    TexturePhoto.MakePixelPerfect();

                    Vector3 pos = textureRight.transform.localScale;
                    // The portrait slides in only when the speaker code changes. Consecutive lines
                    // from one speaker keep it still and leave m_bMoveHeadFin true, so typing
                    // starts at once. Otherwise the content stays hidden and m_moveBlock stays up
                    // until OnMoveEnd.
                    if (m_curHead != str[0])
                    {
                        ShowDialogContent(false);

                        if (m_moveHead != null)
                        {
                            m_moveHead.Reset();
                        }
                        m_bMoveHeadFin = false;
                        m_moveBlock.SetActive(true);
                        // textureRight moves from x 0 to minus its own X scale over m_moveTime, at
                        // z -10.
                        m_moveHead = AutoMove.Start(textureRight.gameObject, new Vector3(0, 0, -10), new Vector3(-pos.x, 0, -10), m_moveTime, OnMoveEnd);
                        m_curHead = str[0];
                    }
                }
                else
                {
                    // The speaker id is looked up in the NPC table first and then the monster
                    // table; an id in neither leaves texturePath null.
                    if (DictMgr.GetInstance().NpcDataDic.ContainsKey(int.Parse(str[0])))
                    {
                        texturePath = DictMgr.GetInstance().NpcDataDic[int.Parse(str[0])].m_photoPath;
                    }
                    else if (DictMgr.GetInstance().mMonsterDic.ContainsKey(int.Parse(str[0])))
                    {
                        texturePath = DictMgr.GetInstance().mMonsterDic[int.Parse(str[0])].s_ResourcePhoto;
                    }
                    Texture middleTexture = (Texture)CommonTool.LoadResource(texturePath);
                    TexturePhoto.mainTexture = middleTexture;
                    TexturePhoto.MakePixelPerfect();
                    Vector3 pos = textureLeft.transform.localScale;
                    if (m_curHead != str[0])
                    {
                        ShowDialogContent(false);

                        if (m_moveHead != null)
                        {
                            m_moveHead.Reset();
                        }

                        m_bMoveHeadFin = false;
                        m_moveBlock.SetActive(true);
                        m_moveHead = AutoMove.Start(textureLeft.gameObject, new Vector3(0, 0, -10), new Vector3(pos.x, 0, -10), m_moveTime, OnMoveEnd);
                        m_curHead = str[0];
                    }
                }
            }
            else  //发送完成任务
            {
                OnClickSend();
            }
        }
        else    //npc聊天对话
        { 
            
            Invoke("ShotDown", 0.2f);

        }

        iDialogCount--;
    }

    void ShowMessage(uint id, int npcId = 0)
    {
        buttonInterface.SetActive(false);
        NpcName = DictMgr.GetInstance().NpcDataDic[NpcMgr.Instance.CurrTriggerNpc].m_name;
        ProtoCmd.QuestData data = TaskDataMgr.Instance.GetQuestDataById(id);
        if (null != data)
        {
            int index = DictMgr.GetInstance().TaskDialogDic[(int)data.@base.quest_id].index; 
            msg.Clear();
            if (data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED || IsFindNpcTask(data))
            {
                this.index = 0;
                for (int i = index - 1; i < DictMgr.GetInstance().TaskDialogDic[(int)id].dialog.Count; i++)
			    {
			        msg.Add(DictMgr.GetInstance().TaskDialogDic[(int)id].dialog[i]);
			    }
            }
            else if(data.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED)
            {
                this.index = 0;
                for (int i = 0; i < index-1; i++)
                {
                    msg.Add(DictMgr.GetInstance().TaskDialogDic[(int)id].dialog[i]);
                }
            }

            type = DialogType.taskDialog;
            CurrentId = id;
            iDialogCount = msg.Count;
            // When there are lines to show, the background grows from 0.1 to full scale over
            // m_moveTime and the first line starts at once; passing null skips the click sound.
            if (this.index < msg.Count)
            {
                m_scaleBg = AutoScale.Start(m_bg, new Vector3(0.1f,0.1f,0.1f), Vector3.one, m_moveTime, OnScaleEnd);
                OnClickNext(null);
            }
            else
            {
                OnClickSend();
            }
        }
        else
        {
            UnityEngine.Debug.LogError("no find task id:" + id);
        }
    }

    bool CheckTask(int id)
    {
        foreach (var item in TaskDataMgr.Instance.mCanSubmitQuestList)
        {
            if (DictMgr.GetInstance().TaskDic[(int)item.@base.quest_id].sub_id == id)
            {
                return true;
            }
        }
        return false;
    }

    bool IsFindNpcTask(ProtoCmd.QuestData task)
    {
        if(task.elem[0].type == ProtoCmd.QuestElementType.QuestElementType_TriggerOper
            && task.elem[0].needs[0].id == 4 
            && this.CurrNpcId == task.elem[0].needs[0].add1)
        {
            return true;
        }
        return false;
    }

    IEnumerator WaitandShow(float waitTime, uint taskId, int npcId)
    {
        yield return new WaitForSeconds(waitTime);
        ShowMessage(taskId, npcId);
    }

    /// <summary>
    /// Checks the main task in this order: hand-in when it is accepted-completed and this NPC is
    /// its sub_id, accept when it is unaccepted and this NPC is its rev_id, then a find-this-NPC
    /// task. Plain chat shows only when none of these match.
    /// </summary>
    void ShowChatMessage(int id)
    {
        this.CurrNpcId = id;
        NpcName = DictMgr.GetInstance().NpcDataDic[CurrNpcId].m_name;
        ProtoCmd.QuestBase task = TaskDataMgr.Instance.GetMainData().@base;
        Debug.Log("task " + task.quest_id + "  " + task.state + " " + id);
        if (task.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED && id == DictMgr.GetInstance().TaskDic[(int)task.quest_id].sub_id)
        {
            ShowMessage(task.quest_id, 0);
        }
        else if (task.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED && id == DictMgr.GetInstance().TaskDic[(int)task.quest_id].rev_id)
        {
            ShowMessage(task.quest_id, 0);
        }
        else if (IsFindNpcTask(TaskDataMgr.Instance.GetMainData()))
        {
            // The find is reported to the server, and the task dialog opens 0.5 s later through
            // WaitandShow.
            TaskNetWork.GetInstance().FindNpcComplete(task.quest_id, (uint)CurrNpcId);

            StartCoroutine(WaitandShow(0.5f, task.quest_id, CurrNpcId));
        }
        else
        {
            type = DialogType.chatDialog;
            msg.Clear();
            foreach (string item in DictMgr.GetInstance().NpcDataDic[id].m_ChatList)
            {
                msg.Add(item);
            }
            // One chat line is picked at random. Range's upper bound is exclusive, so the NPC
            // needs at least one chat line or msg[0] throws.
            int index = UnityEngine.Random.Range(0, msg.Count);
            label_name.text = "[f18719]" + DictMgr.GetInstance().NpcDataDic[id].m_name + ":[-]";
            label_Dialog.text = msg[index];

            string texturePath = null;

            texturePath = DictMgr.GetInstance().NpcDataDic[CurrNpcId].m_photoPath; //头像
            Texture middleTexture = (Texture)CommonTool.LoadResource(texturePath);
            textureRight.mainTexture = middleTexture;
            textureRight.MakePixelPerfect();
            textureRight.gameObject.SetActive(true);
            textureLeft.gameObject.SetActive(false);

            buttonInterface.SetActive(true);
            SetType();
        }
    }

    /// <summary>
    /// Labels the interface button through LanguageMgr by the triggering NPC's type; a type not
    /// listed keeps the previous text.
    /// </summary>
    void SetType()
    {
        NpcType et = (NpcType)DictMgr.GetInstance().NpcDataDic[NpcMgr.Instance.CurrTriggerNpc].m_Interface;
        switch (et)
        {
            case NpcType.equType:
                labelInterface.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
                break;
            case NpcType.bagType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_107");
                break;
            case NpcType.friendType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_108");
                break;
            case NpcType.mailType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_109");
                break;
            case NpcType.rewardType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_110");
                break;
            case NpcType.skillType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_111");
                break;
            case NpcType.spriteType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_112");
                break;
            case NpcType.taskType:
                labelInterface.text = LanguageMgr.Instance.GetText("AUTO_113");
                break;
        }
    }

    /// <summary>
    /// If any other shown window is not a control UI, this window hides itself and starts a timer
    /// that calls Timer to bring it back.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        List<WndBase> wnds = UIManager.GetInstance().FindShowWnd();
        foreach (var item in wnds)
        {
            if (item != this && !IsControlUI(UIManager.GetInstance().FindEnWndIDByWndBase(item)))
            {
                this.gameObject.SetActive(false);
                UpdateTimer = TimerManager.GetInstance().StartTimer(0.5f, 999, Timer);
                break;
            }
        }
    }

    public override void OnCloseUI()
    {
        UIManager.GetInstance().ShowControlUI();
    }

    /// <summary>
    /// Does nothing until the NPC chat window is visible; then it stops the timer, shows this
    /// window, and hides both the control UI and chat.
    /// </summary>
    void Timer()
    {
        if (!UIManager.GetInstance().IsVisable(EnWndID.eNpcChat))
        {
            return;
        }
        UpdateTimer.Stop();
        this.gameObject.SetActive(true);
        UIManager.GetInstance().HideControlUI();
        UIManager.GetInstance().HideWndUI(EnWndID.eNpcChat, false);
    }

    //不能遮挡顶层UI
    public bool IsControlUI(EnWndID wndID)
    {
        return wndID == EnWndID.eNpcChat || wndID == EnWndID.eNpcFunctionList || wndID == EnWndID.eNpcFunctionList;
    }

    /// <summary>
    /// Hides the control UI for every message, known or not, and always returns false.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        UIManager.GetInstance().HideControlUI();
        switch (eMsgID)
	    {
            case EnWndMsgID.eOnShowTaskDialog:
                {
                    ShowMessage((uint)objParam, 0);
                }
		        break;
            case EnWndMsgID.eOnShowChatDialog:
                {
                    ShowChatMessage((int)objParam);
                }
                break;
        }
        return false;
    }

    void OnScaleEnd()
    {
        ShowDialogContent(false);   
    }

    void OnMoveEnd()
    {
        ShowDialogContent(true);
        m_bMoveHeadFin = true;

        m_moveBlock.SetActive(false);
        
    }

    void ShowDialogContent(bool bShow)
    {
        goName.SetActive(bShow);
        m_goTriangle.SetActive(bShow);
        label_Dialog.gameObject.SetActive(bShow);
        m_goNameDi.SetActive(bShow);
    }

    /// <summary>
    /// Speaker code of the portrait on screen; it starts empty so the first task line always slides
    /// in.
    /// </summary>
    string m_curHead = string.Empty;
}
