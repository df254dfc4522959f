/*
 * Runs the skill screen: nine equip slots, a pop-up list of skills that can be swapped in, and a
 * detail panel for the selected slot. OnInitUIData builds or resets the slots, fills slots 0-3
 * with the career's fixed skills (table positions 1-4), locks slots by player level, places
 * server-known skills in their slots, fills the list and then selects slot 0. CurrentItem is the
 * shared selection: ShowSelectSkill sets it, and the upgrade, learn and change actions all read
 * it. Server pushes come in through OnMsg and update one slot, the red-dot prompts or the level-up
 * effect.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using CProtocol;
using DataCenter;
using Skill;

/// <summary>
/// 技能主界面
/// </summary>
public class skillmainUI2 : WndBase
{
    /// <summary>
    /// Parents for the created items: grid_01 holds slots 0-3, grid_02 holds slots 4-8, and grid_03
    /// holds the entries of the swap list.
    /// </summary>
    public UIGrid grid_01;
    public UIGrid grid_02;
    public UIGrid grid_03;

    /// <summary>
    /// Detail-panel labels that ShowSelectSkill rewrites every time the selection changes.
    /// </summary>
    public UILabel label_name;
    public UILabel label_desc;
    public UILabel label_attr;
    public UILabel label_money;
    public UILabel label_jiesuo;

    /// <summary>
    /// Prefab that is instantiated for every slot and every list entry; each copy must carry a
    /// PropItemBaseSkill component.
    /// </summary>
    public GameObject ItemSkill; //skill预设
    public GameObject skillList;
    /// <summary>
    /// Item-guide objects; entry i is paired with bag item id 3000002 + i by SetupItemElem and
    /// UpdateItemGuide.
    /// </summary>
    public List<GameObject> IGList = new List<GameObject>(); //道具指引游戏对象

    public GameObject btn_Up;
    public GameObject btn_change;
    public GameObject MoneyObj;
    public GameObject matearialObj;
    /// <summary>
    /// Three labels, one per material, that UpdateRanSeTi fills as "owned/needed".
    /// </summary>
    public List<UILabel> label_Materials; //材料
    public GameObject btn_Learn;
    public GameObject effect_huo;

    /// <summary>
    /// Slot objects in slot-index order; an index into this list is the same as
    /// PropItemBaseSkill.m_slotId and the server grid_index.
    /// </summary>
    public List<GameObject> m_SlotList; //skill槽
    /// <summary>
    /// Maps skill id to its list entry so that reopening the list reuses entries instead of adding
    /// new children to grid_03.
    /// </summary>
    public Dictionary<int, GameObject> m_Slot2Dic = new Dictionary<int,GameObject>();//skillid len skill槽映射
    /// <summary>
    /// Slots with index 0-3 go to grid_01 and the rest go to grid_02, which gives 4 + 5 here.
    /// </summary>
    private int m_CountOfSlot = 9; //skill槽数量

    /// <summary>
    /// Slot or entry that is currently selected; OnClickUp, OnEnterClick and SendChange act on it.
    /// </summary>
    private PropItemBaseSkill CurrentItem; //当前选中技能

    /// <summary>
    /// Required player level for each slot, filled in slot order by GetLockData and read by index
    /// in SetSkillSlot.
    /// </summary>
    private List<int> m_LockList = new List<int>();//每个槽位解锁条件
    /// <summary>
    /// NGUI colour tag placed before the bracketed per-level bonus in the texts built by
    /// ReviseSkillInfo; each use is closed by "[-]".
    /// </summary>
    private string strColor = "[00ff00]";

    /// <summary>
    /// Click handlers are wired once here, while the data is refreshed on every OnInitUIData.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(skillList).onClick = OnClickSkillList;
        UIEventListener.Get(btn_change).onClick = OnClickChange;
        UIEventListener.Get(btn_Up).onClick = OnClickUp;
        UIEventListener.Get(btn_Learn).onClick = OnClickLearn;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInitUIData()
    {
        // Data setup for the window. The call order matters: slots must exist before they are
        // filled, and level locking runs before AddSkillToSlot so that slots holding a server
        // skill are unlocked again afterwards.
        base.OnInitUIData();

        int[] t = { 1, 11, 12, 13 };
        for (int i = 0; i < t.Length; i++)
        {
            TipsMessageMgr.GetInstance().SetTipInfoDisable(t[i]);
        }
        // Must run before SetSkillSlot, which indexes m_LockList by slot index 0-8.
        GetLockData();

        InitSkillSlot();
        SetFixedSkill();
        SetSkillSlot();
        AddSkillToSlot();
        AddSkillToList();

        // Ends up with slot 0 selected, whatever the earlier fill steps selected on the way.
        ShowSelectSkill(m_SlotList[0]);
        UpdateSkillSlotPrompt();
    }

    /// <summary>
    /// Puts each fixed skill of the player's career into the slot given by its table position, so
    /// m_pos 1 goes to slot 0 and m_pos 4 goes to slot 3. Skills with m_pos 0 or above 4 are
    /// skipped here and left to AddSkillToList. Each placement also selects that slot, so the last
    /// one found stays selected until OnInitUIData selects slot 0.
    /// </summary>
    public void SetFixedSkill()
    {
        foreach (KeyValuePair<int, SkillLearn> item in DictMgr.GetInstance().mSkillLearnDic)
        {
            if (item.Value.m_pos <= 4 && item.Value.m_pos > 0 && item.Value.nRole == PlayerManager.Instance.GetMainPlayerProp().career)
            {
                PropItemBaseSkill pisSkill = m_SlotList[item.Value.m_pos - 1].GetComponent<PropItemBaseSkill>();
                pisSkill.m_iSkillId = item.Key;
                pisSkill.m_spriteAdd.gameObject.SetActive(false);
                pisSkill.m_spriteProp.gameObject.SetActive(true);
                pisSkill.m_spriteProp.spriteName = DictMgr.GetInstance().SkillInfoDic[item.Key].m_IconName;
                ShowSelectSkill(m_SlotList[item.Value.m_pos - 1]);
            }
        }
    }

    /// <summary>
    /// Callback of the learn confirmation box. Only "Yes" acts: it asks the server to enter the
    /// skill's learning instance at normal difficulty, and does nothing when the learn instance id
    /// is 0 or less.
    /// </summary>
    private void OnEnterClick(MessageBox.EnButtonClick enClick)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            if (DictMgr.GetInstance().mSkillLearnDic.ContainsKey(CurrentItem.m_iSkillId))
            {
                SkillLearn a = DictMgr.GetInstance().mSkillLearnDic[CurrentItem.m_iSkillId];
                int fbId = a.m_iLearnFbId;
                if (fbId > 0)
                {
                    Debug.Log("to fight~~~" + fbId);
                    FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)fbId, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0);
                }
            }
            else
            {
                Debug.LogError("技能学习表中没有包含技能id " + CurrentItem.m_iSkillId);
            }
        }
    }

    /// <summary>
    /// Opens a Yes/No box. The actual request is sent by OnEnterClick, which uses CurrentItem as it
    /// is when the box is answered.
    /// </summary>
    private void OnClickLearn(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_348"), OnEnterClick);
        
    }

    /// <summary>
    /// 点击升级
    /// </summary>
    /// <param name="go"></param>
    private void OnClickUp(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (CurrentItem != null)
        {
            // Asks the server to level up the selected skill. The UI is not changed here; the
            // result comes back as WND_MSG_SKILL_LevelUp through OnMsg.
            SkillLearnNetWork.GetInstance().SendSkillLvUp((uint)CurrentItem.m_iSkillId);
            TimeLimitedSys.Instance.SetOperateType(ProtoCmd.SysTriggerType.SysTriggerType_SkillUpgrade);
        }
        else
        {
            Debug.LogError("请选中一个技能再升级");
        }
    }
    /// <summary>
    /// 点击更换技能
    /// </summary>
    /// <param name="go"></param>
    private void OnClickChange(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // Opens the swap list; the slot to replace is the one in CurrentItem at this moment.
        ShowSkillList();
    }
    /// <summary>
    /// 点击技能列表
    /// </summary>
    /// <param name="go"></param>
    private void OnClickSkillList(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // A click on the list background closes the list without changing any slot.
        skillList.SetActive(false);
    }

    /// <summary>
    /// 获取每个槽位的解锁等级
    /// </summary>
    private void GetLockData()
    {
        // Reads SKILL_GRID1..9 in order, so entry i is the level that unlocks slot i; a missing
        // key gives 0, which never locks. Every call appends nine more entries, and SetSkillSlot
        // reads only the first nine.
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID1_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID2_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID3_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID4_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID5_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID6_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID7_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID8_OPEN_LEVEL", 0));
        m_LockList.Add(GlobalValueMgr.GetInt("SKILL_GRID9_OPEN_LEVEL", 0));
    }

    /// <summary>
    /// Handles a newly learned skill pushed by the server. It fills the slot at grid_index unless
    /// that index is 999 or past the slot list, then selects that slot so the panel shows the new
    /// skill. It does not change the slot's lock state, unlike AddSkillToSlot.
    /// </summary>
    private void AddOneSkillToSlot(ProtoCmd.SkillInfo skill)
    {
        int index = (int)skill.grid_index;
        Debug.Log("skill index " + index + "  m_SlotList.Count " + m_SlotList.Count);
        if (index != 999 && index < m_SlotList.Count)
        {
            PropItemBaseSkill item = m_SlotList[index].GetComponent<PropItemBaseSkill>();
            item.m_iSkillId = (int)skill.@base.id;
            item.m_spriteProp.spriteName = DictMgr.GetInstance().SkillInfoDic[(int)skill.@base.id].m_IconName;
            item.m_spriteAdd.gameObject.SetActive(false);
            ShowSelectSkill(m_SlotList[index]);
        }
    }

    /// <summary>
    /// 根据后端数据把技能显示到对应的槽
    /// </summary>
    private void AddSkillToSlot()
    {
        // Places every skill the server reports into the slot at its grid_index and unlocks that
        // slot. Skills at index 999, past the slot list, or with table position 0 are left out;
        // the learn table must hold an entry for every server skill id, because it is read by
        // indexer.
        foreach (var item in SkillDataMgr.GetInstance().m_SkillInfoDic)
        {
            int index = (int)item.Value.grid_index;
            if ( index != 999 && DictMgr.GetInstance().mSkillLearnDic[item.Key].m_pos != 0 &&index < m_SlotList.Count)
            {
                PropItemBaseSkill temp = m_SlotList[index].GetComponent<PropItemBaseSkill>();
                temp.m_iSkillId = item.Key;
                temp.SetLock(false, 0);
                temp.m_spriteProp.spriteName = DictMgr.GetInstance().SkillInfoDic[item.Key].m_IconName;
                temp.m_spriteAdd.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 把技能添加到技能列表里
    /// </summary>
    private void AddSkillToList()
    {
        // Fills the swap list with every skill of the player's career whose table position is
        // above 4, so the fixed skills from SetFixedSkill never appear.
        foreach (KeyValuePair<int, SkillLearn> skillLearn in DictMgr.GetInstance().mSkillLearnDic)
        {
            if (skillLearn.Value.m_pos <= 4 || skillLearn.Value.nRole != PlayerManager.Instance.GetMainPlayerProp().career)
                continue;
            GameObject go = null;
            // Entries are reused by skill id, so calling this again through ShowSkillList only
            // refreshes lock and selection state.
            if (m_Slot2Dic.ContainsKey(skillLearn.Key))
            {
                go = m_Slot2Dic[skillLearn.Key];
            }
            else
            {
                go = NGUITools.AddChild(grid_03.gameObject, ItemSkill);
                m_Slot2Dic.Add(skillLearn.Key, go);
            }
            
            PropItemBaseSkill pisSkill = go.GetComponent<PropItemBaseSkill>();
            pisSkill.SetDefaultValue(skillSlot.slot03);
            // A click on an entry sends the swap request through SendChange, not a selection.
            pisSkill.m_Click = SendChange;
            // The name holds the open level padded to two digits, so open level 5 gives
            // "skillId_05".
            go.name = "skillId_"+skillLearn.Value.nOpenLevel.ToString("00");
            pisSkill.m_iSkillId = skillLearn.Key;
            pisSkill.m_spriteProp.spriteName = DictMgr.GetInstance().SkillInfoDic[skillLearn.Key].m_IconName;

            int lv = PlayerManager.Instance.GetMainPlayerProp().level;
            int lock_lv = DictMgr.GetInstance().mSkillLearnDic[skillLearn.Key].nOpenLevel;
            // An entry is locked while the player is below the skill's open level; with player
            // level 12 and open level 15 it shows locked with 15.
            pisSkill.SetLock(lv < lock_lv, lock_lv);
            pisSkill.m_spriteAdd.gameObject.SetActive(false);

            if (SkillDataMgr.GetInstance().m_SkillInfoDic.ContainsKey(skillLearn.Key))
            {
                // Entries whose server grid_index is below 10 are marked as selected in the list.
                if (SkillDataMgr.GetInstance().m_SkillInfoDic[skillLearn.Key].grid_index < 10)
                {
                    pisSkill.SetItemAsSel();
                }
            }
        }
        // Asks the grid to lay out the new or renamed entries again.
        grid_03.repositionNow = true;
    }
    /// <summary>
    /// 初始化技能槽
    /// </summary>
    private void InitSkillSlot()
    {
        // The slots are created only once; later openings keep the same objects and only reset
        // their look to the default of their group.
        if (m_SlotList.Count == 0)
        {
            m_SlotList = new List<GameObject>();
            for (int i = 0; i < m_CountOfSlot; i++)
            {
                if (i <= 3)
                {
                    GameObject slot = NGUITools.AddChild(grid_01.gameObject, ItemSkill);
                    PropItemBaseSkill pisSkill = slot.GetComponent<PropItemBaseSkill>();
                    pisSkill.SetDefaultValue(skillSlot.slot01);
                    // A click on a slot selects it, and m_slotId keeps its index for the swap
                    // request.
                    pisSkill.m_Click = ShowSelectSkill;
                    pisSkill.m_slotId = i;
                    m_SlotList.Add(slot);
                }
                else
                {
                    GameObject slot = NGUITools.AddChild(grid_02.gameObject, ItemSkill);
                    PropItemBaseSkill pisSkill = slot.GetComponent<PropItemBaseSkill>();
                    pisSkill.SetDefaultValue(skillSlot.slot02);
                    pisSkill.m_Click = ShowSelectSkill;
                    pisSkill.m_slotId = i;
                    m_SlotList.Add(slot);
                }
            }
        }
        else
        {
            for (int i = 0; i < m_CountOfSlot; i++)
            {
                PropItemBaseSkill pisSkill = m_SlotList[i].GetComponent<PropItemBaseSkill>();
                if (i <= 3)
                {
                    pisSkill.SetDefaultValue(skillSlot.slot01);
                }
                else
                {
                    pisSkill.SetDefaultValue(skillSlot.slot02);
                }
            }
        }
    }

    /// <summary>
    /// 根据策划锁定配置把技能槽设置成锁定状态
    /// </summary>
    private void SetSkillSlot()
    {
        // Locks every slot whose unlock level is above the player's level and passes that level on
        // for display. It also applies to slots 0-3 that SetFixedSkill has just filled.
        int lv = PlayerManager.Instance.GetMainPlayerProp().level;
        for (int i = 0; i < m_SlotList.Count; i++)
        {
            PropItemBaseSkill pisSkill = m_SlotList[i].GetComponent<PropItemBaseSkill>();
            pisSkill.SetLock(lv < m_LockList[i], m_LockList[i]);
        }
    }

    private void AddSkillToSlot(int skillId)
    {
        // Only changes the id stored on the current selection; the slot's icon is not refreshed.
        CurrentItem.m_iSkillId = skillId;
    }

    private void SetupItemElem()
    {
        // Sets up item-guide i for base item id 3000002 + i and then resizes the button collider
        // of each guide.
        uint id = 3000002;
        for (int i = 0; i < IGList.Count; ++i)
        {
            ItemGuideElem.Setup(IGList[i], (int)id + i);
        }

        ResizeItemGuideElemBoxCollider();
    }

    /// <summary>
    /// 調整道具指引的 BoxCollider 大小 (Hack)
    /// </summary>
    private void ResizeItemGuideElemBoxCollider()
    {
        // Guides without the child path "ItemGuideElem(Clone)/Button" are skipped. For the rest
        // the collider gets a fixed size and an offset centre.
        foreach (GameObject go in IGList)
        {
            Transform button = go.transform.FindChild("ItemGuideElem(Clone)/Button");
            if (button == null) continue;
            
            BoxCollider boxCollider = button.GetComponent<BoxCollider>();
            boxCollider.size = new Vector3(180, 120, 0);
            boxCollider.center = new Vector3(-45, -18, -0.1f);
        }
    }

    /// <summary>
    /// 更新道具指引设置
    /// </summary>
    private void UpdateItemGuide()
    {
        // A guide is enabled only when the bag holds none of its item (3000002 + i); guides
        // without an ItemGuideElem child are skipped.
        int id = 3000002;
        for (int i = 0; i < IGList.Count; ++i )
        {
            ItemGuideElem itemGuide 
                = IGList[i].transform.GetComponentInChildren<ItemGuideElem>();
            if (itemGuide == null)
                continue;

            itemGuide.IsEnable 
                = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(id + i) == null ? true : false;
        }
    }

    /// <summary>
    /// 更新突破资料
    /// </summary>
    /// <param name="id"></param>
    private void UpdateRanSeTi(int id)
    {
        // Shows owned and needed counts for the three materials of skill id; the needed counts
        // come from m_materialNum[0..2] of the learn table. With 4 owned and 6 needed the label
        // reads "4/6". If any material present in the bag is short, the upgrade glow effect_huo is
        // hidden. An absent material shows "0/needed" and does not change the glow.
        for (int i = 0; i < 3; i++)
        {
            //染色体id 3000002 - 3000004
            BagItemInfo wuse = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(3000002 + i);
            if (wuse != null)
            {
                label_Materials[i].text = "[ffffff]" + wuse.num.ToString() + "/" + DictMgr.GetInstance().mSkillLearnDic[id].m_materialNum[i];
                if (DictMgr.GetInstance().mSkillLearnDic[id].m_materialNum[i] > wuse.num)
                {
                    effect_huo.SetActive(false);
                }

            }
            else
            {
                label_Materials[i].text = "[ffffff]" + "0" + "/" + DictMgr.GetInstance().mSkillLearnDic[id].m_materialNum[i];
            }
        }
    }

    /// <summary>
    /// 更改技能
    /// </summary>
    /// <param name="go"></param>
    private void SendChange(GameObject go)
    {
        // Asks the server to put the clicked list skill into the slot of the current selection,
        // then closes the list; the slots are updated later from server data.
        PropItemBaseSkill pisSkill = go.GetComponent<PropItemBaseSkill>();

        SkillLearnNetWork.GetInstance().SendSkillChange((uint)pisSkill.m_iSkillId, CurrentItem.m_slotId);

        skillList.SetActive(false);
    }

    /// <summary>
    /// Builds the values that are filled into the skill description at the given skill level. If
    /// the skill's modifier id is in the revise table, the revise type picks the format: hit
    /// modulus or cooldown give one string, and the other types give null. Otherwise the texts come
    /// from the modifiers of the hit buffs and then the use buffs.
    /// </summary>
    private string[] ReviseSkillInfo(int m_iSkillID, int skillLevel)
    {
        List<float> numList = new List<float>();
        SkillInfo skill = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];
        int modID = skill.skillModId;

        //如果修正id大于0则从修正表里拿数据
        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(modID))
        {
            ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[modID];
            List<float> skillNumList = new List<float>();
            skillNumList.AddRange(skill.m_lsHitModulus);
            int attackSection = skill.attackSection;
            switch (info.reviseType)
            {
                case (int)ReviseType.RT_HITHP: //攻击系数
                    float total = 0;
                    float buff = 0;
                    // Each modulus gets its per-level value times the level. Moduli beyond the
                    // revise list reuse the last revise value; total sums the scaled moduli and
                    // buff sums the per-level values.
                    for (int i = 0; i < skillNumList.Count; i++)
                    {
                        if (i < info.reviseValues.Count)
                        {
                            skillNumList[i] += info.reviseValues[i] * skillLevel;
                            buff += info.reviseValues[i];
                        }
                        else
                        {
                            skillNumList[i] += info.reviseValues[info.reviseValues.Count - 1] * skillLevel;
                            buff += info.reviseValues[info.reviseValues.Count - 1];
                        }
                        total += skillNumList[i];
                    }
                    // A skill with one modulus but several attack sections is scaled as a whole.
                    // For example, modulus {120}, reviseValues {10}, level 3, attackSection 2
                    // gives total (120+30)*2 = 300 and buff 20, shown as "3(+0.2)" after the divide
                    // by 100.
                    if(attackSection>1 && skillNumList.Count==1)//击的数量
                    {
                        total = total * attackSection;
                        buff = buff * attackSection;
                    }
                    numList.Add(total / 100);
                    string[] tSkillNumList = new string[1];
                    // Positive bonuses get an explicit "+", while negative ones already carry
                    // their own minus sign.
                    if (buff > 0)
                    {
                        tSkillNumList[0] = (total / 100).ToString() + strColor + "(+" + buff / 100 + ")[-]";
                    }
                    else
                    {
                        tSkillNumList[0] = (total / 100).ToString() + strColor + "(" + buff / 100 + ")[-]";
                    }
                    return tSkillNumList;
                case (int)ReviseType.RT_SKILLCD: //技能CD
                    float cd = DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_fSkillCD;
                    // Cooldown grows by the first revise value divided by 1000 for each level, and
                    // is shown with one decimal next to the per-level step.
                    cd += info.reviseValues[0] / 1000 * skillLevel;
                    numList.Add(cd);

                    string[] tcd = new string[1];
                    tcd[0] = cd.ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                    return tcd;
                // These revise types fall out of the switch, so the method returns null and the
                // raw description is used.
                case (int)ReviseType.RT_BUFFVALUE: //技能传入数值修正
                    break;
                case (int)ReviseType.RT_BUFFVALUE2: //技能buff数值修正
                    break;
                case 5: //技能命中教育修正

                    break;
            }
        }
        //找buff的修正
        else
        {
            Debug.Log("技能修正表中没有找到修正id " + modID + "  找buff修正");
            //算命中buff
            string[] hitbufflist = new string[skill.m_listHitBuff.Count];
            if (skill.m_listHitBuff.Count >= 1)
            {
                for (int i = 0; i < skill.m_listHitBuff.Count; i++)
                {
                    int buffid = skill.m_listHitBuff[i];
                    if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffid))
                    {
                        int buffModId = DictMgr.GetInstance().BuffInfoDic[buffid].m_buffMod;
                        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(buffModId))
                        {
                            ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[buffModId];
                            Debug.Log("buffId " + buffid + "  m_buffMod " + buffModId);
                            // Buff value at this level is the base affect value plus the first
                            // revise value times the level; for example, affect 2000 with revise
                            // 500 at level 2 gives 3000, shown as "3.0" with "(+0.5)".
                            float buffValue = DictMgr.GetInstance().BuffInfoDic[buffid].affectValue + info.reviseValues[0] * skillLevel;
                            switch (info.reviseType)
                            {
                                case (int)ReviseType.RT_BUFFVALUE2: //技能buff数值修正
                                    if (buffValue > 0)
                                    {
                                        hitbufflist[i] = (buffValue / 1000).ToString("0.0") + strColor + "(+" + (info.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                    }
                                    else
                                    {
                                        hitbufflist[i] = (buffValue / 1000).ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                    }
                                    break;
                                case (int)ReviseType.RT_BUFFVALUE: //技能传入数值修正
                                    // This type shows absolute values without scaling, so a
                                    // negative modifier still reads as "(+n)".
                                    hitbufflist[i] = Math.Abs(buffValue) + strColor + "(+" + Math.Abs(info.reviseValues[0]) + ")[-]";
                                    break;
                            }
                        }
                        else
                        {
                            Debug.Log("修正表中没有包含id " + buffModId);
                        }
                    }
                    else
                    {
                        Debug.LogError("buff表中不包含id " + buffid);
                    }
                }
            }
            //算使用buff
            string[] usebufflist = new string[skill.m_listUseBuff.Count];
            if (skill.m_listUseBuff.Count >= 1)
            {
                for (int i = 0; i < skill.m_listUseBuff.Count; i++)
                {
                    int buffid = skill.m_listUseBuff[i];
                    if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffid))
                    {
                        int buffModId = DictMgr.GetInstance().BuffInfoDic[buffid].m_buffMod;
                        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(buffModId))
                        {
                            ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[buffModId];
                            Debug.Log("buffId " + buffid + "  m_buffMod " + buffModId);
                            float buffValue = DictMgr.GetInstance().BuffInfoDic[buffid].affectValue + info.reviseValues[0] * skillLevel;
                            switch (info.reviseType)
                            {
                                case (int)ReviseType.RT_BUFFVALUE2: //技能buff数值修正
                                    if (buffValue > 0)
                                    {
                                        usebufflist[i] = (buffValue / 1000).ToString("0.0") + strColor + "(+" + (info.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                    }
                                    else
                                    {
                                        usebufflist[i] = (buffValue / 1000).ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                    }
                                    break;
                                case (int)ReviseType.RT_BUFFVALUE: //技能传入数值修正
                                    usebufflist[i] = Math.Abs(buffValue) + strColor + "(+" + Math.Abs(info.reviseValues[0]) + ")[-]";
                                    break;
                            }
                        }
                        else
                        {
                            Debug.Log("修正表中没有包含id " + buffModId);
                        }
                    }
                    else
                    {
                        Debug.LogError("buff表中不包含id " + buffid);
                    }
                }
            }
            // Hit-buff texts come first and use-buff texts after them, so description placeholders
            // {0}, {1}, and so on follow that order.
            string[] list = new string[hitbufflist.Length + usebufflist.Length];
            hitbufflist.CopyTo(list, 0);
            usebufflist.CopyTo(list, hitbufflist.Length);
            return list;
        }
        return null;
    }

    /// <summary>
    /// 学习技能的金钱需求
    /// </summary>
    /// <param name="lv"></param>
    private string GetMoneyOfLearnSkill(int lv)
    {
        // Level n reads key SKILL_LVL(n+1), so level 3 gives the SKILL_LVL4 cost. Level 0 and
        // levels above 9 match no case and return the empty starting value.
        string res = "";
        switch (lv)
        {
            case 1:
                res = GlobalValueMgr.GetInt("SKILL_LVL2", 0).ToString();
                break;
            case 2:
                res = GlobalValueMgr.GetInt("SKILL_LVL3", 0).ToString();
                break;
            case 3:
                res = GlobalValueMgr.GetInt("SKILL_LVL4", 0).ToString();
                break;
            case 4:
                res = GlobalValueMgr.GetInt("SKILL_LVL5", 0).ToString();
                break;
            case 5:
                res = GlobalValueMgr.GetInt("SKILL_LVL6", 0).ToString();
                break;
            case 6:
                res = GlobalValueMgr.GetInt("SKILL_LVL7", 0).ToString();
                break;
            case 7:
                res = GlobalValueMgr.GetInt("SKILL_LVL8", 0).ToString();
                break;
            case 8:
                res = GlobalValueMgr.GetInt("SKILL_LVL9", 0).ToString();
                break;
            case 9:
                res = GlobalValueMgr.GetInt("SKILL_LVL10", 0).ToString();
                break;
        }
        return res;
    }

    /// <summary>
    /// 展示选中的技能
    /// </summary>
    /// <param name="go"></param>
    private void ShowSelectSkill(GameObject go)
    {
        // Moves the selection: it clears Select on the previous item, marks the new one, and
        // rebuilds the whole detail panel, including the upgrade, change and learn buttons, for
        // the skill in that slot.
        if (CurrentItem == null)
        {
            CurrentItem = go.GetComponent<PropItemBaseSkill>();
        }
        else   //把上一个选中的改为未选中状态
        {
            CurrentItem.GetComponent<PropItemBaseSkill>().Select = false;
        }

        PropItemBaseSkill pisSkill = go.GetComponent<PropItemBaseSkill>();
        pisSkill.Select = true;
        CurrentItem = go.GetComponent<PropItemBaseSkill>();

        //更改信息
        if (DictMgr.GetInstance().mSkillLearnDic.ContainsKey(pisSkill.m_iSkillId))
        {
            SkillLearn skl = DictMgr.GetInstance().mSkillLearnDic[pisSkill.m_iSkillId];
            label_name.text = skl.strName;
            // Money and material rows are hidden first; only a learned skill turns one of them on
            // below.
            MoneyObj.SetActive(false);
            matearialObj.SetActive(false);
            
            int skLv = 0;
            if (SkillDataMgr.GetInstance().m_SkillInfoDic.ContainsKey(pisSkill.m_iSkillId))
            {
                skLv = (int)SkillDataMgr.GetInstance().m_SkillInfoDic[pisSkill.m_iSkillId].@base.level;
                // Name reads "name  Lv.current/max", with the max taken from the global value
                // SKILL_MOST_LEVEL.
                label_name.text += "  Lv." + skLv + "/" + DictMgr.GetInstance().m_GlobalVariablesDatas["SKILL_MOST_LEVEL"].m_iIntValue;
                //按钮的显示
                if (SkillDataMgr.GetInstance().IsSkillUp(pisSkill.m_iSkillId))
                {
                    btn_Up.GetComponent<UIImageButton>().isEnabled = true;
                    effect_huo.SetActive(true);
                    label_jiesuo.text = LanguageMgr.Instance.GetText("SKILL_LEVELUP");
                }
                else
                {
                    btn_Up.GetComponent<UIImageButton>().isEnabled = false;
                    effect_huo.SetActive(false);
                    
                    int curLv = (int)SkillDataMgr.GetInstance().m_SkillInfoDic[pisSkill.m_iSkillId].@base.level;
                    // Level needed for the next upgrade is shown as twice the current level plus
                    // the open level; current level 3 with open level 10 gives 16. From level 30
                    // upward a fixed text is shown instead.
                    int skilllv = curLv * 2 + DictMgr.GetInstance().mSkillLearnDic[pisSkill.m_iSkillId].nOpenLevel;
                    if (curLv < 30)
                    {
                        label_jiesuo.text = string.Format(LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_UNLOCK"), skilllv);
                    }
                    else
                    {
                        label_jiesuo.text = LanguageMgr.Instance.GetText("GENERAL_0063");
                    }
                }

                // Levels below 10 show a money cost, and from 10 upward the three-material cost
                // with item guides.
                if (skLv < 10)
                {
                    MoneyObj.SetActive(true);
                    matearialObj.SetActive(false);
                    label_money.text = GetMoneyOfLearnSkill(skLv);
                }
                else  //突破
                {
                    MoneyObj.SetActive(false);
                    matearialObj.SetActive(true);
                    UpdateRanSeTi(CurrentItem.m_iSkillId);
                    UpdateItemGuide();
                }
            }
            else
            {
                // A skill that is not learned yet shows its open level as the unlock condition, or
                // a fixed text when that level is above 30.
                btn_Up.GetComponent<UIImageButton>().isEnabled = false;
                effect_huo.SetActive(false);
                int skilllv = DictMgr.GetInstance().mSkillLearnDic[pisSkill.m_iSkillId].nOpenLevel;
                if (skilllv <= 30)
                {
                    label_jiesuo.text = string.Format(LanguageMgr.Instance.GetText("SACRIFICE_ARRAY_UNLOCK"), skilllv);
                }
                else
                {
                    label_jiesuo.text = LanguageMgr.Instance.GetText("AUTO_116");
                }
            }

            // Level 0 is passed for skills that are not learned, so the description shows the base
            // values.
            string[] revise = ReviseSkillInfo(pisSkill.m_iSkillId, skLv);
            if (revise == null)
            {
                label_desc.text = skl.m_Description;
            }
            else
            {
                label_desc.text = string.Format(skl.m_Description, revise);
            }

            label_attr.text = "";
            // Each attribute line shows the total gain at the current level and the gain per
            // level; with 5 per level at level 4 it reads " +20(+5)". Attributes whose product is
            // 0, such as any at level 0, are skipped.
            for (int i = 0; i < skl.m_propId.Length; i++)
            {
                if (skl.m_propNum[i] * skLv == 0)
                    continue;
                label_attr.text += CommonTool.GetEquipBaseAttrName((uint)skl.m_propId[i]);
                label_attr.text += " +" + skl.m_propNum[i] * skLv + "[00ff00](+" + skl.m_propNum[i] + ")[-]";
                label_attr.text += "\n";
            }

        }
        else
        {
            // A slot whose skill id is not in the learn table, such as an empty slot, opens the
            // swap list instead of showing details.
            ShowSkillList();
            Debug.Log("技能学习表中没有包含技能id " + pisSkill.m_iSkillId);
        }

        // Locked slots cannot open the swap list through the change button.
        if (pisSkill.type == PropItemBaseSkill.SkillType.LOCK)
        {
            btn_change.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            btn_change.GetComponent<UIImageButton>().isEnabled = true;
        }

        if (DictMgr.GetInstance().mSkillLearnDic.ContainsKey(CurrentItem.m_iSkillId))
        {
            // The learn button shows only for a learned skill that has a learning instance id
            // above 0.
            if (SkillDataMgr.GetInstance().m_SkillInfoDic.ContainsKey(CurrentItem.m_iSkillId) &&
              DictMgr.GetInstance().mSkillLearnDic[CurrentItem.m_iSkillId].m_iLearnFbId > 0)
            {
                if (!btn_Learn.activeSelf)
                    btn_Learn.SetActive(true);
            }
            else
            {
                if (btn_Learn.activeSelf)
                    btn_Learn.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 展示技能列表
    /// </summary>
    private void ShowSkillList()
    {
        skillList.SetActive(true);
        AddSkillToList();
    }

    /// <summary>
    /// 刷新技能槽红点和橙色底里的红点
    /// </summary>
    public void UpdateSkillSlotPrompt()
    {
        // Without prompt data for this window the red dots are left as they are.
        if (!DictMgr.GetInstance().m_dicPromptData.ContainsKey(EnWndID.eSkill_Main))
            return;
        HideSkillSlotPrompt();
        PromptMgr prompt = PromptMgr.Instance;
        PromptData data = DictMgr.GetInstance().m_dicPromptData[EnWndID.eSkill_Main];
        // Sub-prompt j belongs to slot j; a value above 0 shows that slot's red dot after all dots
        // were cleared, so the sub-id list must not be longer than the slot list.
        for (int j = 0; j < data.m_arraySubIds.Length; j++)
        {
            int value = prompt.GetSubFunctionPromptValue((PromptSubType)data.m_arraySubIds[j]);
            SetSkillSlotProptVisiabel(j, value>0);
        }
    }

    /// <summary>
    /// Only turns a dot on; turning dots off is done by HideSkillSlotPrompt before each refresh.
    /// </summary>
    private void SetSkillSlotProptVisiabel(int index, bool Visiable)
    {
        if (Visiable)
        {
            PropItemBaseSkill temp = m_SlotList[index].GetComponent<PropItemBaseSkill>();
            temp.m_spriteTiShi.SetActive(Visiable);
        }
    }

    private void HideSkillSlotPrompt()
    {
        foreach(GameObject ga in m_SlotList)
        {
            PropItemBaseSkill temp = ga.GetComponent<PropItemBaseSkill>();
            temp.m_spriteTiShi.SetActive(false);
        }
    }

    private void ShowSkillUpEffec(int id)
    {
        foreach (GameObject ga in m_SlotList)
        {
            PropItemBaseSkill temp = ga.GetComponent<PropItemBaseSkill>();
            if (temp.m_iSkillId == id)
            {
                // Turning the effect off and on again restarts it even while it is still playing,
                // on every slot that holds this skill id.
                temp.m_effecUp.SetActive(false);
                temp.m_effecUp.SetActive(true);
            }
        }
    }

    /// <summary>
    /// objParam must match the message: a ProtoCmd.SkillInfo for a newly learned skill and an int
    /// skill id for a level-up. Every message is reported as handled by returning true.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            //后端，学会一个技能
            case  EnWndMsgID.WND_MSG_SKILL_LearnNewSkill:
                AddOneSkillToSlot((ProtoCmd.SkillInfo)objParam);
                break;
            case EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT:
                UpdateSkillSlotPrompt();
                break;
            case EnWndMsgID.WND_MSG_SKILL_LevelUp:
                ShowSkillUpEffec((int)objParam);
                break;
        }
        return true;
    }
}
