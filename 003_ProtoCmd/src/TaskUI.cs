/*
 * Fills the task window's list with one row per quest whose type matches the visible task page,
 * and turns the find action on a row into movement or window changes. Rows are built by AddItem
 * from TaskDataMgr's quest list and the task table in DictMgr, and are reused by quest id. Each
 * row shows its target text, a state label, up to three reward icons and progress taken from the
 * quest's first element. Messages arriving through OnMsg drive refresh, selection and find. Update
 * removes one row per frame for each quest-delete command that TaskDataMgr queues. The find action
 * either jumps to a fixed window or scene for certain quest ids, or sets the NPC id on NpcMgr and
 * walks the player there.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 任务栏
/// </summary>
class TaskUI:WndBase
{
    public UIButton buttonBack;
    /// <summary>
    /// 放弃任务
    /// </summary>
    public GameObject buttonGiveUp;
    /// <summary>
    /// 查找按钮
    /// </summary>
    public GameObject buttonFind;
    /// <summary>
    /// 任务条目对象
    /// </summary>
    public GameObject ItemTask;
    /// <summary>
    /// 奖励条目对象
    /// </summary>
    public GameObject ItemJL;

    /// <summary>
    /// 放置任务条目父对象
    /// </summary>
    public Transform GridTask;
    /// <summary>
    /// 放置奖励父对象
    /// </summary>
    public Transform GridTaskJL;

    /// <summary>
    /// 装备图集
    /// </summary>
    public UIAtlas AtlasEqu;
    /// <summary>
    /// 精灵图集
    /// </summary>
    public UIAtlas AtlasSprite;
    /// <summary>
    /// 物品图集
    /// </summary>
    public UIAtlas AtlasItem;

    /// <summary>
    /// 任务tips 描述
    /// </summary>
    public UILabel label_taskDes;
    /// <summary>
    /// 任务tips标题
    /// </summary>
    public UILabel label_taget;
    /// <summary>
    /// 没有主线任务
    /// </summary>
    public UILabel noTaskInfo;
    /// <summary>
    /// Rows by quest id. AddItem reuses an entry here instead of instantiating again, and Update
    /// and SelectItem look rows up here, so an id must have a row before it can be selected.
    /// </summary>
    Dictionary<uint, GameObject> ItemDic = new Dictionary<uint, GameObject>();
    List<GameObject> ItemJLList = new List<GameObject>();


    /// <summary>
    /// Quest last looked up by OnClickFind, read by the rest of that method and passed on to
    /// Navigation.
    /// </summary>
    ProtoCmd.QuestData data;
    /// <summary>
    /// Quest id whose row shows the pressed sprite; 0 means no row is selected yet.
    /// </summary>
    int CurTaskId;
    /// <summary>
    /// 寻路目标点
    /// </summary>
    Vector3 tagert = Vector3.zero;

    /// <summary>
    /// npc名字
    /// </summary>
    string nameOfNpc = string.Empty;

    /// <summary>
    /// 副本名字
    /// </summary>
    string nameOfFB = string.Empty;

    /// <summary>
    /// Hooks the give-up button to OnClickGiveUp through NGUI's event listener.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(buttonGiveUp).onClick += OnClickGiveUp;
    }
  
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        // Rows are rebuilt each time the window's data is initialised, after the base class has
        // run.
        RefreshTaskList();
    }


    /// <summary>
    /// 刷新任务表
    /// </summary>
    void RefreshTaskList()
    {
        // The list is read in place from TaskDataMgr. Rows for quests no longer listed are not
        // removed here; Update removes them when a delete command arrives.
        List<ProtoCmd.QuestData> tempTaskList = TaskDataMgr.Instance.mDataList;
        Debug.Log(tempTaskList.Count);
        // The empty label depends on the whole list, so it stays hidden when quests exist but none
        // match the open page.
        if (tempTaskList.Count > 0)
        {
            noTaskInfo.gameObject.SetActive(false);
        }
        else
        {
            noTaskInfo.gameObject.SetActive(true);
        }

        foreach (ProtoCmd.QuestData questData in tempTaskList)
        {
            // Reads elem[0], so each quest must carry at least one element.
            Debug.Log(questData.elem[0].quest_id);
            // The main page takes only main quests, otherwise the branch page takes only side
            // quests; with neither page open nothing is added.
            if (UIManager.GetInstance().IsVisable(EnWndID.eTask_Main))
            {
                Debug.Log("主线页面 " + questData.@base.type);
                if (questData.@base.type == ProtoCmd.QuestType.QUEST_TYPE_MAIN)
                {
                    AddItem(questData);
                }
            }
            else if (UIManager.GetInstance().IsVisable(EnWndID.eTask_Branch))
            {
                Debug.Log("支线页面 " + questData.@base.type);
                if (questData.@base.type == ProtoCmd.QuestType.QUEST_TYPE_SIDE)
                {
                    AddItem(questData);
                }
            }
        }
        // Asks the NGUI grid to lay its children out again, since each row was placed at the local
        // origin.
        GridTask.GetComponent<UIGrid>().repositionNow = true;
    }
    /// <summary>
    /// 字符串高亮
    /// </summary>
    /// <param name="scrStr"></param>
    /// <param name="ch"></param>
    /// <returns></returns>
    string SetColor(string scrStr, char ch, string strColor)
    {
        string str = null;
        // Replaces the first ch with strColor and the next ch with NGUI's [-] end tag, e.g.
        // ("a#b#c", '#', "[ff0000]") gives "a[ff0000]b[-]c". The second search runs on the changed
        // string, so ch must occur at least twice; text without ch comes back unchanged.
        if (scrStr.Contains(ch.ToString()))
        {
            int index = scrStr.IndexOf(ch);
            str = scrStr.Remove(index, 1).Insert(index, strColor);
            index = str.IndexOf(ch);
            str = str.Remove(index, 1).Insert(index, "[-]");
            return str;
        }
        else return scrStr;
    }

   

    /// <summary>
    /// 添加条目
    /// </summary>
    /// <param name="data"></param>
    void AddItem(ProtoCmd.QuestData data)
    {
        GameObject questItem;
        // Reuse the row already made for this quest id, so a refresh updates it rather than adding
        // a duplicate.
        if (ItemDic.ContainsKey(data.@base.quest_id))
        {
            questItem = ItemDic[data.@base.quest_id];
        }
        else
        {
            questItem = GameObject.Instantiate(ItemTask) as GameObject;
            ItemDic.Add(data.@base.quest_id, questItem);
        }
        Transform parent = GridTask;

        // Reparent under the grid and reset the local transform so that the grid decides the
        // position.
        if (questItem != null && parent != null)
        {
            Transform t = questItem.transform;
            t.parent = parent;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }

        ItemTask item = questItem.GetComponent<ItemTask>();
        item.taskId = data.@base.quest_id;
        // The task table must hold an entry for the quest id; its target text becomes the row
        // title.
        Task taskTable = DictMgr.GetInstance().TaskDic[(int)item.taskId];
        item.label_name.text = CommonTool.SetAllColor(taskTable.target);

        string tempStr = LanguageMgr.Instance.GetText("DAILY_PLOT_GO");
        // Every listed state except commit-completed shows the same go text. An unlisted state
        // leaves whatever text a reused row already had.
        switch (data.@base.state)
        {
            case ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED:
                {
                    item.label_state.text = tempStr;
                    break;
                }
            case ProtoCmd.QuestState.QUEST_STATE_COMMIT_COMPLETED:
                {
                    item.label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_OVER");
                    break;
                }
            case ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED:
                {
                    item.label_state.text = tempStr;
                    break;
                }
            case ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH:
                {
                    item.label_state.text = tempStr;
                    break;
                }
            default:
                break;
        }

        // The new marker appears only for quests not yet accepted.
        if (data.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED)
        {
            item.spriteNew.gameObject.SetActive(true);
        }
        else
        {
            item.spriteNew.gameObject.SetActive(false);
        }

        ItemStory itemStory = questItem.GetComponent<ItemStory>();
        itemStory.type = data.@base.type;
        // Old reward icons are cleared before refilling, since the row may be reused.
        PropItemMgr.Instance.ClearPropItemObj(itemStory.m_goRewardList);
        int prizeNum = 0;
        foreach (ProtoCmd.QuestRewardPair questReward in data.rewards)
        {
            // The counter rises before the check, so at most three rewards are shown: with five
            // rewards the fourth pass breaks.
            prizeNum++;
            if (prizeNum > 3)
                break;
            PropItem prop = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, itemStory.m_goRewardList, true);
            prop.SetDefaultValue();
            prop.SetLabelCount(questReward.val.ToString());
            switch (questReward.type)
            {
                case ProtoCmd.QuestRewardType.QuestRewardType_Exp:
                    prop.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByName("IconItem");
                    prop.SetSpriteName(IconMgr.GetInstance().GetSpriteName(8));    //经验要换背景
                    prop.m_spritePropBorder.spriteName = "border0_0";      //灰色无底
                    prop.m_spritePropBorder.gameObject.SetActive(true);
                    prop.m_spritePropBorder.MakePixelPerfect();
                    break;
                case ProtoCmd.QuestRewardType.QuestRewardType_Money:
                    {
                        // A money reward with val_type 0 keeps the default icon and only val_type
                        // 1 sets one, yet both get the border.
                        switch (questReward.val_type)
                        {
                            case 0:
                                {
                                    break;
                                }
                            case 1:
                                {
                                    prop.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByName("IconItem");
                                    prop.SetSpriteName(IconMgr.GetInstance().GetSpriteName(1));
                                    prop.m_iCurrency = 1;
                                    break;
                                }
                        }
                        prop.m_spritePropBorder.spriteName = "border0_0"; 
                        prop.m_spritePropBorder.gameObject.SetActive(true);
                        prop.m_spritePropBorder.MakePixelPerfect();
                        break;
                    }
                case ProtoCmd.QuestRewardType.QuestRewardType_Item:
                    // For item rewards val_type holds the item id; an unknown id is logged and the
                    // icon keeps its defaults.
                    if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)questReward.val_type))
                    {
                        ItemData tempItemData = GlobalDataMgr.instance.ItemDic[(int)questReward.val_type];
                        prop.SetData(tempItemData);
                    }
                    else
                    {
                        Debug.LogError("物品表里面没有该物品配置信息！！ id = " + questReward.val_type);
                    }
                    break;
                case ProtoCmd.QuestRewardType.QuestRewardType_Soul:
                    prop.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByName("IconItem");
                    prop.SetSpriteName(IconMgr.GetInstance().GetSpriteName(30));
                    prop.m_iCurrency = 1;
                    break;
                case ProtoCmd.QuestRewardType.QuestRewardType_Sprite:
                    prop.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByName("SpiritIcon");
                    // The sprite index is offset by 100, e.g. val_type 5 asks for sprite 105.
                    prop.SetSpriteName(IconMgr.GetInstance().GetSpriteName(100 + questReward.val_type));
                    prop.m_iCurrency = 1;
                    break;
            }
        }
        // Lays out the reward icons now rather than waiting for a later frame.
        itemStory.m_goRewardList.GetComponent<UIGrid>().Reposition();
        // Commit-completed quests get SetSelfActive(false); every other state gets true.
        if (data.@base.state != ProtoCmd.QuestState.QUEST_STATE_COMMIT_COMPLETED)
        {
            item.SetSelfActive(true);
        }
        else
        {
            item.SetSelfActive(false);
        }

        // Progress comes only from the first need of the first element, so both lists must be
        // non-empty.
        item.SetProgress((int)data.elem[0].needs[0].cur_num, (int)data.elem[0].needs[0].num);
    }
    /// <summary>
    /// 寻找NPC
    /// </summary>
    /// <param name="id"></param>
    void FindNpc(int id = 0)
    {
        // Takes the first NPC with a matching id. tagert is a field, so when nothing matches, the
        // value from an earlier call is kept and used.
        foreach (KeyValuePair<int, NpcPos> npcPos in NpcMgr.Instance.NpcPosDic)
        {
            if (npcPos.Value.id == id)
            {
                tagert = new Vector3(npcPos.Value.pos_x, npcPos.Value.pos_y, npcPos.Value.pos_z);
                break;
            }
        }
        TaskDataMgr.Instance.targetPos = tagert;
        // Vector3.zero counts as no target: no move is sent and auto-task is left as it was.
        if (tagert != Vector3.zero)
        {
            ParseCmdEvent(new ActorCmdEvent(tagert, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
            PlayerManager.Instance.GetMainActorView().IsAutoTask = true;
        }
    }

    /// <summary>
    /// 传送任务（日常特殊任务）
    /// </summary>
    /// <param name="curTask"></param>
    /// <param name="npcId"></param>
    void Navigation(ProtoCmd.QuestData curTask, int npcId)
    {

        //先判断是不是正在NPC里面，如果是的话就直接打开对话框进行交
        if (NpcMgr.Instance.npcMark.isInNpc && NpcMgr.Instance.npcMark.npcId == NpcMgr.Instance.NpcId)
        {
            // OnClickFind sets NpcMgr.NpcId just before calling here, so the check compares the
            // NPC the player stands in with the quest's NPC. When they match, the task window
            // closes and the NPC dialog opens on this quest instead of walking.
            UIManager.GetInstance().HideWndUI(EnWndID.eTask_Main);
            UIManager.GetInstance().ShowWndUI(EnWndID.eNpc_Dialog);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpc_Dialog, EnWndMsgID.eOnShowTaskDialog, curTask.@base.quest_id);
            return;
        }

        // 自动寻路
        EntityViewProp player = PlayerManager.Instance.GetMainActorView();
        // Auto-task is switched on and the quest stored before the search, so both stay set even
        // when no NPC is found.
        player.IsAutoTask = true;
        TaskDataMgr.Instance.mCurrenTask = curTask;

        Vector3 tempPos = Vector3.zero;
        foreach (KeyValuePair<int, NpcPos> npcPos in NpcMgr.Instance.NpcPosDic)
        {
            // Only positions with scenceId 1 are considered. The first match ends the method
            // whether or not its position is zero.
            if (npcPos.Value.scenceId == 1 && npcPos.Value.id == npcId)
            {
                tempPos = new Vector3(npcPos.Value.pos_x, npcPos.Value.pos_y, npcPos.Value.pos_z);
                TaskDataMgr.Instance.targetPos = tempPos;
                if (tempPos != Vector3.zero)
                {
                    ParseCmdEvent(new ActorCmdEvent(tempPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
                    PlayerManager.Instance.GetMainActorView().IsAutoTask = true;
                }
                return;
            }
        }
        // Reached only when no NPC with that id exists in scene 1.
        Debug.LogError("没有找到npc " + npcId);
    }

    /// <summary>
    /// 查找任务
    /// </summary>
    /// <param name="taskId"></param>
    void OnClickFind(uint taskId)
    {
        UIFrameMgr.GetInstance().ReturnUIFromFrame();
        // The quest is looked up again by id, and the task table lookup below needs an entry for
        // it.
        data= TaskDataMgr.Instance.GetQuestDataById(taskId);
        Task taskTable = DictMgr.GetInstance().TaskDic[(int)data.@base.quest_id];

        // These fixed quest ids, only while accepted and not finished, skip the general navigation
        // and return early. They are checked before the state-based branches below.
        if (data.@base.quest_id == 10030 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main);
            return;
        }

        if (data.@base.quest_id == 10050 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            UIManager.GetInstance().ShowWndUI(EnWndID.e3DWorldMap_Main);
            UIManager.GetInstance().HideWndUI(EnWndID.eTask_Main);
            return;
        }
        //技能点
        if (data.@base.quest_id == 10130 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            UIManager.GetInstance().HideWndUI(EnWndID.eTask_Main);
            return;
        }

        //今日试炼   寻找怪物
        if (data.@base.quest_id == 10011 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            // Each of these five ids enters a single field scene at normal difficulty, using the
            // elementId of that quest's task table entry as the scene id.
            int ele_Id = (int)DictMgr.GetInstance().TaskDic[10011].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ele_Id, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
            return;
        }
        if (data.@base.quest_id == 10013 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            int ele_Id = (int)DictMgr.GetInstance().TaskDic[10013].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ele_Id, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
            return;
        }
        if (data.@base.quest_id == 10015 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            int ele_Id = (int)DictMgr.GetInstance().TaskDic[10015].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ele_Id, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
            return;
        }
        if (data.@base.quest_id == 10017 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            int ele_Id = (int)DictMgr.GetInstance().TaskDic[10017].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ele_Id, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
            return;
        }
        if (data.@base.quest_id == 10018 && data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
        {
            int ele_Id = (int)DictMgr.GetInstance().TaskDic[10018].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ele_Id, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
            return;
        }
        Debug.Log("任务id " + taskTable.id + " name" + taskTable.name + "  data.@base.state " + data.@base.state);
        // Unaccepted quests walk to the task table's rev_id NPC, and accept-completed ones return
        // to the main city and walk to sub_id. NpcMgr.NpcId is set first because Navigation
        // compares against it.
        if (data.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED)
        {
            NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)data.@base.quest_id].rev_id;
            Navigation(data, NpcMgr.Instance.NpcId);
        }
        else if (data.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED)
        {
            //关闭所有界面，返回主城
            UIFrameMgr.GetInstance().returnToMainCity(true);
            NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)data.@base.quest_id].sub_id;
            Navigation(data, NpcMgr.Instance.NpcId);
        }
        else if (IsFindNpcTask(data))
        {
            // A trigger quest for the current trigger NPC walks to the NPC id held in its first
            // need's add1.
            NpcMgr.Instance.NpcId = (int)data.elem[0].needs[0].add1;
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            Navigation(data, (int)data.elem[0].needs[0].add1);
        }
        else
        {
            // Any other case opens the world map in task mode at TaskDataMgr's current copy.
            WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_TASK, (int)TaskDataMgr.Instance.GetCurrentCopy(), -1);
        }


    }

    bool IsFindNpcTask(ProtoCmd.QuestData task)
    {
        // True only when the first element is a trigger operation, its first need has id 4, and
        // that need's add1 equals NpcMgr's current trigger NPC; elem[0] and needs[0] must exist.
        if ((task.elem[0].type == ProtoCmd.QuestElementType.QuestElementType_TriggerOper) && task.elem[0].needs[0].id == 4 && NpcMgr.Instance.CurrTriggerNpc == task.elem[0].needs[0].add1)
        {
            return true;
        }
        return false;
    }

    public void ParseCmdEvent(ActorCmdEvent eve, bool force = false)
    {
        // Hands the command to the global gesture receiver, always with false as the second
        // argument.
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(eve, false);
    }

    /// <summary>
    /// 放弃任务
    /// </summary>
    /// <param name="go"></param>
    void OnClickGiveUp(GameObject go)
    {
        // Ends path following through the actor's controller and turns auto-task off.
        PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
        PlayerManager.Instance.GetMainActorView().IsAutoTask = false;
    }

    void OnClickBack(GameObject go)
    {
        // Invoke finds shotDown by its name string after 0.1 seconds, so renaming that method
        // breaks this call without a compile error.
        Invoke("shotDown", 0.1f);
    }

  
    void Update()
    {
        // Handles one delete command per frame, oldest first. The command is removed even when no
        // row exists for it, so the queue always shrinks by one.
        if (TaskDataMgr.Instance.delQuestCmd.Count> 0)
        {
            ProtoCmd.DelQuestQuestClientCmd tempCmd = TaskDataMgr.Instance.delQuestCmd[0];
            Debug.Log("del 任务id " + tempCmd.quest_id);
            if (ItemDic.ContainsKey(tempCmd.quest_id))
            {
                // DestroyImmediate removes the row in this frame, before ItemDic drops the key.
                GameObject.DestroyImmediate(ItemDic[tempCmd.quest_id]);
                ItemDic.Remove(tempCmd.quest_id);
            }
        
            TaskDataMgr.Instance.delQuestCmd.Remove(tempCmd);
            Debug.Log("delQuestCmd  " + TaskDataMgr.Instance.delQuestCmd.Count);
        }

        
    }
    void shotDown()
    {
        // Hides and then shows the task window again, then restores the control UI.
        UIManager.GetInstance().HideWndUI(EnWndID.eTask_Main);
        UIManager.GetInstance().ShowWndUI(EnWndID.eTask_Main);
        UIManager.GetInstance().ShowControlUI();
    }
    void SelectItem(uint taskId)
    {
        // The previous highlight is cleared only if that row still exists, since Update may have
        // destroyed it.
        if (CurTaskId != 0 && ItemDic.ContainsKey((uint)CurTaskId))
        {
            ItemDic[(uint)CurTaskId].GetComponent<ItemTask>().spritePress.gameObject.SetActive(false);
        }
        // taskId must already have a row in ItemDic, otherwise the dictionary indexer throws.
        ItemDic[taskId].GetComponent<ItemTask>().spritePress.gameObject.SetActive(true);
        CurTaskId = (int)taskId;
    }

	public override bool OnMsg (EnWndMsgID eMsgID, object objParam = null)
	{
		// objParam must be a boxed uint for the find and select messages, because unboxing any
		// other type throws. The method always returns false.
		switch (eMsgID)
		{
		    case EnWndMsgID.WndMsg_RefreshTask:
			    RefreshTaskList ();
                break;
		    case EnWndMsgID.WndMsg_OnClickFindTask:
			    OnClickFind ((uint)objParam);
                break;
		    case EnWndMsgID.WndMsg_SelectTaskItem:
			    SelectItem  ((uint)objParam);
                break;
		}
        return false;
	}

}
