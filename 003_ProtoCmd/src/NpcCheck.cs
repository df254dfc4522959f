/*
 * Runs an NPC's trigger zone. A repeating invoke replays the parent model's animation clips. When
 * the main actor enters without auto-task, or arrives on an auto-task whose target NpcMgr.NpcId is
 * this NPC, the NPC is marked in NpcMgr. A manual arrival opens the chat window; an auto-task
 * arrival stops the path and, if the current task is accepted from, handed in to or found at this
 * NPC, starts WaitAndHide, which swaps chat for the task dialog half a second later. Leaving
 * clears the mark and hides chat.
 */
using System;
using System.Collections.Generic;
using EngineX.UnityUtil;
using DataCenter;
using UnityEngine;
using Engine;
using Engine.Utility;
using ProtoBuf;
using GameBase.Audio;
using GameBase.Dialog;
using GameBase.FSM;
using GameBase.LifeTime;
using JTMsgBox;
using System.Collections; 

class NpcCheck : MonoBehaviour
{
    public string checkName = string.Empty;
    public int id;
    public bool IsPlayerIn = false;
    void Start()
    {
        // The clips play on the parent's Animation component, so this trigger belongs on a child
        // of the animated NPC model.
        m_animation = this.transform.parent.GetComponent<Animation>() as Animation;
        // PlayAnimation first runs after 1 s and then every 15 s.
        this.InvokeRepeating("PlayAnimation", 1f, 15f);
    }

    private void PlayAnimation()
    {
        if (null != this.fallowAnimation)
        {
            m_animation.Play((this.fallowAnimation).name);
        } 
        if (null != this.idleAnimation)
        {
            // CompleteOthers queues idle behind the fallow clip, so idle starts only after fallow
            // has finished; with no fallow clip set, idle is queued on its own.
            m_animation.PlayQueued((this.idleAnimation).name, QueueMode.CompleteOthers);
        }
    }

    /// <summary>
    /// Runs on every physics step while a collider is inside, so an actor already standing here who
    /// then starts an auto-task toward this NPC is still handled. Clearing IsAutoTask below keeps
    /// the body from running again until the next auto-task.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        EntityViewProp mainActor = null ;
        if (null == mainActor)
        {
            mainActor = other.gameObject.GetComponent<EntityViewProp>();
        }
        if (null != mainActor)
        {
            ProtoCmd.QuestData mainTask = TaskDataMgr.Instance.GetCurrentTask();
            if (mainActor.ThisUID == PlayerManager.Instance.m_uintMainActorId && mainActor.IsAutoTask && NpcMgr.Instance.NpcId == this.id)
            {
                IsPlayerIn = true;
                Debug.Log("main player enter");
                PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
                if (mainActor.IsAutoTask)
                {

                    mainActor.IsAutoTask = false;
                    // Accept talk applies when the task is unaccepted and this NPC is its rev_id
                    // in TaskDic; hand-in talk applies when it is accepted-completed and this NPC
                    // is its sub_id.
                    if ((mainTask.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED && DictMgr.GetInstance().TaskDic[(int)mainTask.@base.quest_id].rev_id == id)
                        || (mainTask.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED && DictMgr.GetInstance().TaskDic[(int)mainTask.@base.quest_id].sub_id == id))
                    {
                        // GameMain owns the coroutine, so it keeps running if this trigger's
                        // object is deactivated during the wait.
                        GameMain.Instance.StartCoroutine(WaitAndHide(0.5f, mainTask.@base.quest_id));
                    }
                }
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        EntityViewProp mainActor = other.gameObject.GetComponent<EntityViewProp>();
        if (null != mainActor)
        {
            MainCityMoveAI ai = other.gameObject.GetComponent<MainCityMoveAI>();
            if (null != ai)
            {
                ai.OnMoveOver(); 
            }
            if (mainActor.ThisUID == PlayerManager.Instance.m_uintMainActorId)
            {                
                // An auto-task bound for another NPC passes through without effect; the NPC reacts
                // only to a manual arrival or to an auto-task that targets this id.
                if ((NpcMgr.Instance.NpcId == this.id && mainActor.IsAutoTask)|| !mainActor.IsAutoTask)//任务npc
                {
                    IsPlayerIn = true;
                    NpcMgr.Instance.SetNpcMark(true, this.id);
                    // NpcDialogUI reads CurrTriggerNpc for the NPC's name and interface type, and
                    // ShotDown reopens chat for it.
                    NpcMgr.Instance.CurrTriggerNpc = this.id;
                    if (mainActor.IsAutoTask)
                    {
                        PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
                        mainActor.IsAutoTask = false;
                        ProtoCmd.QuestData task = TaskDataMgr.Instance.mCurrenTask;
			            if ((task.@base.state == ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED && DictMgr.GetInstance().TaskDic[(int) task.@base.quest_id].rev_id == this.id)
                            || (task.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED && DictMgr.GetInstance().TaskDic[(int) task.@base.quest_id].sub_id == this.id))			                                                                                               

                        {
                            GameMain.Instance.StartCoroutine(WaitAndHide(0.5f, task.@base.quest_id));
                        }
                        else if (task.@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH && IsFindNpcTask(task))
                        {
                            // The find is reported with the first need's add1, which IsFindNpcTask
                            // has just matched to this id; the dialog then opens as it does for
                            // accept and hand-in.
                            TaskNetWork.GetInstance().FindNpcComplete(task.@base.quest_id, task.elem[0].needs[0].add1);
                            GameMain.Instance.StartCoroutine(WaitAndHide(0.5f, task.@base.quest_id));
                        }
                    }
                    else //聊天npc
                    {
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpcChat,  EnWndMsgID.eOnShowNpcChat, (object)this.id);
                    }
                }
            }
        }
    }

    private void NpcAudio(int npcId)
    {
        List<string> plist = DictMgr.GetInstance().NpcDataDic[npcId].m_AudioList;
        if (plist.Count > 0)
        {
            int rand = NGUITools.RandomRange(0, 100);

            if (plist.Count == 1)
            {
                string[] tempKey = plist[0].Split('|');
                Debug.LogError("声音 " + tempKey[0]);
                AudioManager.PlayAudioByKey(tempKey[0]);                
            }
            else
            {
                string[] tempKey = plist[0].Split('|');
                if (rand < int.Parse(tempKey[1]))
                {
                    AudioManager.PlayAudioByKey(tempKey[0]);
                    Debug.LogError("声音 " + tempKey[0]);
                }
                else
                {
                    tempKey = plist[1].Split('|');
                    AudioManager.PlayAudioByKey(tempKey[0]);
                    Debug.LogError("声音 " + tempKey[0]);
                }
            }
        }
    }

    /// <summary>
    /// Returns true only when the first element is a trigger operation whose first need has id 4
    /// and add1 equal to this NPC's id; the task must have at least one element with one need.
    /// </summary>
    private bool IsFindNpcTask(ProtoCmd.QuestData task)
    {
        if (task.elem[0].type == ProtoCmd.QuestElementType.QuestElementType_TriggerOper && task.elem[0].needs[0].id == 4 && this.id == task.elem[0].needs[0].add1)
        {
            return true;
        }
        return false;
    }

    private IEnumerator WaitAndHide(float waitTime, uint taskId)
    {
        yield return new WaitForSeconds(waitTime);
        // If the chat window is not visible when the wait ends, nothing is shown.
        if (UIManager.GetInstance().IsVisable(EnWndID.eNpcChat))
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eNpcChat, false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eNpc_Dialog, true, false, false);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpc_Dialog, EnWndMsgID.eOnShowTaskDialog, taskId);
            // Turns the NPC model, which is this trigger's parent, to face the main actor at
            // iTween speed 60.
            iTween.LookTo(this.gameObject.transform.parent.gameObject, iTween.Hash("looktarget", PlayerManager.Instance.GetMainActorView().selfTransform, "speed", 60));
        }

    }

    void OnTriggerExit(Collider other)
    {

        EntityViewProp mainActor = other.gameObject.GetComponent<EntityViewProp>();
        if (null != mainActor && mainActor.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            IsPlayerIn = false;
            NpcMgr.Instance.SetNpcMark(false,0);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpcChat, EnWndMsgID.eHideNpcChat, (object)this.id);
        }
    }

    public AnimationClip idleAnimation;
    public AnimationClip fallowAnimation;
    Animation m_animation;
}
