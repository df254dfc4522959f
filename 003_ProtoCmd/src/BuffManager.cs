/*
 * Keeps the list of state buffs on one entity and routes game events to them. AddBuff looks the id
 * up in DictMgr, then either stacks it onto an existing buff, replaces an existing one, or adds a
 * new BuffBase component whose script type comes from the buff's type. New buffs are appended and
 * replacements take the old slot. The break-off handlers (attacked, skill effect, skill use, item
 * use, move) remove buffs whose table entry names that trigger. Update drops entries that have
 * become null and re-runs UpdateBuffPostion so that only one eye-mounted effect is visible. Every
 * listed buff id is expected to exist in BuffInfoDic.
 */
using UnityEngine;
using System.Collections.Generic;
public class BuffManager : MonoBehaviour//贴在一切可能被添加状态buff的实体object上(注意:这里的buff概念不属于系统，极有可能以后所说的buff概念表示的是效果，这里表示状态)
{
    /// <summary>
    /// Values are implicit and sequential from 0, so the order alone sets each number: the absolute
    /// group runs 0 to 11 and type_力量百分比 is 12. Inserting a member shifts every later value.
    /// </summary>
    public enum eBuffStaticEffectType//赋予固定数值的buff，list顺序保持和服务器一致
    {
        type_力量绝对值 = 0,
        type_智力绝对值,
        type_敏捷绝对值,
        type_体质绝对值,
        type_物攻绝对值,
        type_物防绝对值,
        type_法攻绝对值,
        type_法防绝对值,
        type_血量绝对值,
        type_物伤绝对值,
        type_移速绝对值,
        type_攻速绝对值,
        type_力量百分比,
        type_智力百分比,
        type_敏捷百分比,
        type_体质百分比,
        type_物攻百分比,
        type_物防百分比,
        type_法攻百分比,
        type_法防百分比,
        type_血量百分比,
        type_物伤百分比,
        type_法伤百分比,
        type_移速百分比,
        type_攻速百分比,
        type_暴击几率百分比,
        type_闪躲几率百分比,
    }
    private EntityViewProp ownerView;
    /// <summary>
    /// Entries that compare equal to null, which Unity does for destroyed components, are pruned in
    /// Update.
    /// </summary>
    public List<BuffBase> buffList = new List<BuffBase>();
    private bool needUpdatePostion = false;

    /// <summary>
    /// Fetches EntityViewProp from the same GameObject on first use and caches it; if there is
    /// none, it stays null and is looked up again on every access.
    /// </summary>
    public EntityViewProp OwnerView
    {
        get
        {
            if (null == ownerView)
            {
                ownerView = GetComponent<EntityViewProp>();
            }
            return ownerView;
        }
    }
    void Active()
    {
        // Subscribes with +=, so each call adds another BeAttacked subscription.
        OwnerView.beAttackedDelegate += BeAttacked;
    }
    void Update()
    {
        needUpdatePostion = false;
        // The index only advances when nothing was removed, so consecutive null entries are all
        // caught; the flag is reset each frame.
        for (int i = 0; i < buffList.Count; )
        {
            if (null == buffList[i])
            {
                buffList.RemoveAt(i);
                needUpdatePostion = true;
            }
            else
            {
                i++;
            }
        }
        if (needUpdatePostion)
        {
            UpdateBuffPostion();
        }
    }

    /// <summary>
    /// 保证buff特效在眼睛处只出现一个
    /// </summary>
    public void UpdateBuffPostion()
    {
        bool exit = false;
        // Walks from the end, so the latest buff with an eye-mounted first effect is shown and
        // every earlier one is hidden. For example, eye effects at indices 0, 2 and 3 leave only 3
        // active. Buffs with no effects or a null first effect are skipped.
        for (int i = buffList.Count - 1; i >= 0; i--)
        {
            if(buffList[i].buffEffect.Count == 0||null == buffList[i].buffEffect[0] )
            {
                continue;
            }
            if (!buffList[i].buffEffect[0].transform.parent.name.Contains("eye"))
            {
                continue;
            }
            if (exit)
            {
                buffList[i].buffEffect[0].SetActive(false);
            }
            else
            {
                buffList[i].buffEffect[0].SetActive(true);
                exit = true;
            }
        }
    }

    #region ADD BUFF
    public void AddBuff(int buffId, EntityViewProp creater = null, int skillId = 0)
    {
        // No buff is added to an entity without a view or to a dead one.
        if(null == OwnerView||OwnerView.attProp.IsDead())
        {
            return;
        }
        if (!DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffId))
        {
            Debug.LogError("找不到BUFF信息ID=" + buffId);
            return;
        }
        // ADD_BUFF fires before the boss check, so it is raised even when a boss then rejects the
        // buff.
        if (null != creater)
            EventsMgr.GetInstance().TriigerEvent("ADD_BUFF", new EventTriggerParam(creater.gameObject, null, null));
        else
            EventsMgr.GetInstance().TriigerEvent("ADD_BUFF", new EventTriggerParam(null, null, null));
        if (OwnerView.livingType == LivingType.Monster && (OwnerView.attProp as MonsterProp).IsBoss())
        {
            BuffInfo buffInfo = DictMgr.GetInstance().BuffInfoDic[buffId];
            if (!buffInfo.canAffectBoss)
                return;
        }
        BuffBase newBuff = null;
        // An existing buff with the same id is handled in place and AddBuff returns. A stackable
        // buff gains a stack only while below maxOverlayCount, and at the cap the call does
        // nothing. A non-stackable buff is removed and replaced by a fresh component in the same
        // slot.
        for (int i = 0; i < buffList.Count; i++) //查找是否存在同种类buff
        {
            if (null != buffList[i] && buffList[i].buffId == buffId)
            {
                if (DictMgr.GetInstance().BuffInfoDic[buffId].canOverlay)
                {
                    if (buffList[i].overlayCount < DictMgr.GetInstance().BuffInfoDic[buffId].maxOverlayCount)
                    {
                        buffList[i].OverlaySameBuff(creater, skillId);
                    }
                }
                else
                {
                    buffList[i].OnRemove();
                    // The component type comes from buffScriptDic, keyed by the table's buffType;
                    // Init runs before the buff is stored in the list.
                    newBuff = (gameObject.AddComponent(DictMgr.GetInstance().buffScriptDic[DictMgr.GetInstance().BuffInfoDic[buffId].buffType])) as BuffBase;
                    newBuff.Init(buffId, OwnerView, creater, skillId);
                    buffList[i] = newBuff;
                    newBuff.UpdateEffectAndIconPosition(i, buffList.Count);
                }
                return;  
            }
        }
        if (null == newBuff)
        {
            // A new id is appended, then eye effects are rebalanced so the newest eye-mounted
            // effect is the one shown.
            newBuff = (gameObject.AddComponent(DictMgr.GetInstance().buffScriptDic[DictMgr.GetInstance().BuffInfoDic[buffId].buffType])) as BuffBase;
            newBuff.Init(buffId, OwnerView, creater, skillId);
            buffList.Add(newBuff);
            UpdateBuffPostion();
        }
    }
    #endregion

    public void GotSkillEffect(int skillId)
    {
        BreakOffBuff(2, skillId);
    }
    public void BeAttacked(EntityViewProp view)
    {
        // Breaks type-1 buffs using the attacker's current skill id, then lets only the first buff
        // with buffType 302 strike back at the attacker.
        BreakOffBuff(1, view.Controller.currSkillId);
        for (int i = 0; i < buffList.Count; i++)
        {
            BuffInfo buffInfo = DictMgr.GetInstance().BuffInfoDic[buffList[i].buffId];
            if (buffInfo.buffType == 302)
            {
                (buffList[i] as FightBackBuff).FightBack(view);
                break;
            }
        }
    }
    public void UseSkill(int skillId)
    {
        BreakOffBuff(4, skillId);
    }
    public void UseItem(int itemId)
    {
        BreakOffBuff(5, itemId);
    }
    public void OnMove()
    {
        BreakOffBuff(6);
    }
    /// <summary>
    /// Removes every buff whose breakOffType equals breakType; if its breakOffSkill list is
    /// non-empty, only when id is in that list. For example, with breakOffType 4 and list {101},
    /// UseSkill(102) keeps the buff and UseSkill(101) removes it. An empty list means any id breaks
    /// it.
    /// </summary>
    public void BreakOffBuff(int breakType, int id = 0)
    {
        for (int i = 0; i < buffList.Count; )
        {
            BuffInfo buffInfo = DictMgr.GetInstance().BuffInfoDic[buffList[i].buffId];
            if (buffInfo.breakOffType == breakType)
            {
                if (buffInfo.breakOffSkill.Count > 0 && !buffInfo.breakOffSkill.Contains(id))
                {
                    i++;
                    continue;
                }
                buffList[i].OnRemove();
                buffList.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }
    }
    /// <summary>
    /// Removes only the first buff with this id; if none matches, nothing happens.
    /// </summary>
    public void RemoveBuff(int buffId)
    {
        for (int i = 0; i < buffList.Count; i++)
        {
            if (buffList[i].buffId == buffId)
            {
                buffList[i].OnRemove();
                buffList.RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// Changes only the first buff with this id.
    /// </summary>
    public void SetBuffLeftTime(int buffId, float leftTime)
    {
        for (int i = 0; i < buffList.Count; i++)
        {
            if (buffList[i].buffId == buffId)
            {
                buffList[i].SetLeftTime(leftTime);
                break;
            }
        }
    }
    public void ClearBuff()
    {
        // Iterates over a snapshot, so removing from buffList inside the loop is allowed.
        BuffBase[] buffArray = buffList.ToArray();

        foreach (BuffBase buff in buffArray)
        {
            buff.OnRemove();
            buffList.Remove(buff);
        }
    }
    //驱散
    public void RemoveAllDebuff()
    {
        for (int i = 0; i < buffList.Count; )
        {
            // Entries with m_nIsBuff below 1 are dispelled; those with 1 or higher are kept.
            if (DictMgr.GetInstance().BuffInfoDic[buffList[i].buffId].m_nIsBuff < 1)
            {
                buffList[i].OnRemove();
                buffList.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }
    }
}
