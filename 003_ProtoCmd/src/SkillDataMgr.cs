/*
 * Holds the client's skill data: learned skills keyed by id, the 9-slot hotbar built from each
 * skill's grid_index, and the altar rob log. It answers the red-dot prompt checks for the skill
 * windows. Server data arrives through InitSkillData, UpdateSkill and LearnSkillSuccess. Level-up
 * checks combine the learned level, the skill-learn table, the player's level, money and bag
 * materials. The unlock-level lists are refilled by GetLockData on each query.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillDataMgr : BaseLogic
{

    /// <summary>
    /// Created lazily on first GetInstance call and kept for the rest of the run. SetDefaultData
    /// resets its contents rather than replacing it.
    /// </summary>
    private static SkillDataMgr Instance = null;
    public static SkillDataMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new SkillDataMgr();
        }
        return Instance;
    }

    public Dictionary<int, ProtoCmd.SkillInfo> m_SkillInfoDic = new Dictionary<int, ProtoCmd.SkillInfo>();

    // 快捷栏数据缓存
    public int[] slotArray = new int[9];

    /// <summary>
    /// Set to true elsewhere. BloodUI.OnClickGet clears it, and CheckHasGet turns it into the
    /// collect prompt.
    /// </summary>
    public bool is_CanGet = false;

    private List<int> SkillGridLockLv = new List<int>();//技能栏位解锁时间，前4个是固定图标

    private List<int> SelectSkillLockLv = new List<int>();//可选技能解锁时间

    public List<ProtoCmd.GeneResearchRobLog> BloodRobLogList = new List<ProtoCmd.GeneResearchRobLog>();

    // 可使用的技能Id列表
    public List<uint> GetCanUseSkill()
    {
        List<uint> skillList = new List<uint>();
        foreach (KeyValuePair<int, ProtoCmd.SkillInfo> item in m_SkillInfoDic)
        {
            if (item.Value.is_usable)
            {
                skillList.Add((uint)item.Key);
            }
        }
        return skillList;
    }

    // 设置快捷栏数据
    public void SetSlotArray()
    {
        for (int i = 0; i < slotArray.Length; i++)
        {
            slotArray[i] = 0;
        }
        foreach (KeyValuePair<int, ProtoCmd.SkillInfo> item in m_SkillInfoDic)
        {
            // A grid_index of 100 or more means not on the hotbar. Values from 9 to 99 are skipped,
            // since they would index past the 9 slots.
            if (item.Value.grid_index < slotArray.Length)
            {
                slotArray[item.Value.grid_index] = item.Key;
            }
        }
        EventsMgr.GetInstance().TriigerEvent("SKILL_LEARN_SUCCESS", (object)null);
    }


    // 获取已解锁的技能列表
    public List<uint> GetOpenSkill()
    {
        List<uint> returnList = new List<uint>();
        int lvl = PlayerManager.Instance.GetMainPlayerProp().level;
        int job = PlayerManager.Instance.GetMainPlayerProp().career;
        foreach (int item in DictMgr.GetInstance().mSkillLearnDic.Keys)
        {
            // 取得指定职业的，已解锁的
            if (job == DictMgr.GetInstance().mSkillLearnDic[item].nRole
                && DictMgr.GetInstance().mSkillLearnDic[item].m_pos > 0
                && DictMgr.GetInstance().mSkillLearnDic[item].nOpenLevel <= lvl)
            {
                returnList.Add((uint)item);
            }
        }
        return returnList;
    }


    /// <summary>
    /// 取得技能等级
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public int GetSkillLevel(int skillId)
    {
        int lvl = 0;
        if (m_SkillInfoDic.ContainsKey(skillId))
        {
            lvl = (int)m_SkillInfoDic[skillId].@base.level;
        }
        return lvl;
    }

    /// <summary>
    /// Adds a new skill or replaces an existing one. Only a replacement notifies the main skill
    /// window, with the new info as the parameter.
    /// </summary>
    public void UpdateSkill(ProtoCmd.SkillInfo info)
    {
        if (!m_SkillInfoDic.ContainsKey((int)info.@base.id))
        {
            m_SkillInfoDic.Add((int)info.@base.id, info);
        }
        else
        {
            m_SkillInfoDic[(int)info.@base.id] = info;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT, info);

        }
    }

    /// <summary>
    /// 获取已学技能
    /// </summary>
    /// <param name="info"></param>
    public void SetLearnSkill(ProtoCmd.SkillInfo info)
    {
        if (!m_SkillInfoDic.ContainsKey((int)info.@base.id))
        {
            m_SkillInfoDic.Add((int)info.@base.id, info);
        }
    }


    // 初始化技能数据
    public void InitSkillData(ProtoCmd.RefreshSkillSkillClientCmd rev)
    {
        ClearLearnSkill();
        for (int i = 0; i < rev.skills.Count; i++)
        {
            SetLearnSkill(rev.skills[i]);
        }
        SetSlotArray();
    }

    /// <summary>
    /// 预下线了
    /// </summary>
    void ClearLearnSkill()
    {
        m_SkillInfoDic.Clear();
    }


    /// <summary>
    /// 学习技能成功
    /// </summary>
    /// <param name="rev"></param>
    public void LearnSkillSuccess(ProtoCmd.AddSkillClientCmd rev)
    {
        SetLearnSkill(rev.skill);
    }

    #region 检测可学习
    public override void UpdatePrompt()
    {
        this.UpdatePromptByWndID(EnWndID.eSkill_Main);
        this.UpdatePromptByWndID(EnWndID.eSkill_Blood);
    }

    /// <summary>
    /// 检测玩家有没有新技能可以学习
    /// </summary>
    /// <param name="wId"></param>
    /// <param name="updateUI"></param>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // The UI is notified only when the caller asks for it and the base class reports that the
        // prompt data changed.
        bool updateData = base.UpdatePromptData(wId);
        if (updateUI && updateData)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    private int CheckHasGet()
    {
        if (is_CanGet)
            return 1;
        else
            return 0;
    }

    private int CheckCanChange()
    {

        return 0;
    }


    /// <summary>
    /// Returns 1 to show a prompt, otherwise 0. For the per-slot types, the offset from SkillCanA
    /// selects a hotbar slot. It returns 1 only when that slot holds a skill that is below its
    /// level cap and can currently be afforded.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        if (type == PromptSubType.SkillCanGet)
        {
            return CheckHasGet();
        }
        else if (type == PromptSubType.skillCanChange)
        {
            return CheckCanChange();
        }
        else
        {
            int i = (int)type - (int)PromptSubType.SkillCanA;
            if (i >= 0 && i < 9)
            {
                int skillId = slotArray[i];
                if (skillId == 0)
                {
                    return 0;
                }
                else
                {
                    if (IsSkillUp(skillId))
                    {
                        if (IsCanSkillUp((uint)skillId))
                        {
                            return 1;
                        }

                    }
                }
                return 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// 是否可以触发技能
    /// </summary>
    /// <returns></returns>
    public bool CheckCanTriggerSkill()
    {
        int cellA = (int)PromptSubType.SkillCanA;
        int cellI = (int)PromptSubType.SkillCanI;
        for (int i = cellA; i <= cellI; i++)
        {
            int offset = i - cellA;
            if (offset >= 0 && offset < 9)
            {
                int skillId = slotArray[offset];
                if (skillId == 0)
                {
                    continue;
                }
                else
                {
                    if (IsSkillUp(skillId))
                    {
                        if (IsSkillUp(skillId) && IsCanSkillUpWithoutMoney((uint)skillId))
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }
        return true;
    }

    public override void SetDefaultData()
    {
        m_SkillInfoDic.Clear();
        for (int i = 0; i < slotArray.Length; i++)
        {
            slotArray[i] = 0;
        }
        is_CanGet = false;
        SkillGridLockLv.Clear();
        SelectSkillLockLv.Clear();
    }


    #endregion
    #region 技能数据处理
    public void getSkillValue(int skillId, ref List<int> valueList)
    {
    }
    #endregion

    #region 是否有新技能可以学习
    /// <summary>
    /// 是否有新技能
    /// </summary>
    /// <returns></returns>
    public bool HasLearnNewSkill()
    {
        int lvl = PlayerManager.Instance.GetMainPlayerProp().level;
        SkillGridLockLv.Clear();
        SelectSkillLockLv.Clear();
        GetLockData();
        // Only the first four grid levels count, and only on the exact level where one unlocks.
        // For example, an unlock level of 15 is reported only at player level 15.
        for (int i = 0; i < 4; i++)
        {
            if (SkillGridLockLv[i] == lvl)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 是否有新技能栏
    /// </summary>
    /// <returns></returns>
    public bool HasNewSkillGrid()
    {
        int lvl = PlayerManager.Instance.GetMainPlayerProp().level;
        SkillGridLockLv.Clear();
        SelectSkillLockLv.Clear();
        GetLockData();
        // Entries 4 to 8 are the grids from the fifth one onward, again matched only on the exact
        // unlock level.
        for (int i = 4; i < SkillGridLockLv.Count; i++)
        {
            if (SkillGridLockLv[i] == lvl)
            {
                return true;
            };
        }
        return false;
    }

    /// <summary>
    /// 等级提升是否可以选择新技能
    /// </summary>
    /// <returns></returns>
    public bool HasNewSelectSkill()
    {
        int lvl = PlayerManager.Instance.GetMainPlayerProp().level;
        SkillGridLockLv.Clear();
        SelectSkillLockLv.Clear();
        GetLockData();
        // New selectable skills are reported only once the fifth grid is open, and only on a level
        // where some selectable skill unlocks.
        if (lvl >= SkillGridLockLv[4])
        {
            for (int i = 0; i < SelectSkillLockLv.Count; i++)
            {
                if (SelectSkillLockLv[i] == lvl)
                {
                    return true;
                }
            }
            return false;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Appends to both lists without clearing them, which is why every caller clears them first. It
    /// adds nine grid unlock levels in order, then the open level of each table skill whose
    /// position is 5 or more.
    /// </summary>
    void GetLockData()
    {
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID1_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID2_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID3_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID4_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID5_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID6_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID7_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID8_OPEN_LEVEL", 0));
        SkillGridLockLv.Add(GlobalValueMgr.GetInt("SKILL_GRID9_OPEN_LEVEL", 0));

        foreach (int skill in DictMgr.GetInstance().mSkillLearnDic.Keys)
        {
            if (DictMgr.GetInstance().mSkillLearnDic[skill].m_pos >= 5)
            {
                SelectSkillLockLv.Add(DictMgr.GetInstance().mSkillLearnDic[skill].nOpenLevel);
            }
        }
    }

    #endregion
    #region 技能升级
    /// <summary>
    /// True when some upgradable open skill below level 10 has enough bag materials. Money is not
    /// checked here.
    /// </summary>
    public bool HasSkillUp()
    {
        List<uint> canUpSkillList = GetCanUpSkill();
        for (int i = 0; i < canUpSkillList.Count; i++)
        {
            uint skillId = canUpSkillList[i];
            int lvl = (int)GetInstance().m_SkillInfoDic[(int)skillId].@base.level;
            if (lvl < 10)
            {
                if (HasEnoughUpMaterial(skillId))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// The skill's current level picks the cost key of the next level, so level 1 reads SKILL_LVL2.
    /// Level 0 and levels of 10 or more cost 0.
    /// </summary>
    private int GetMoneyOfLearnSkill(int lv)
    {
        switch (lv)
        {
            case 1: return GlobalValueMgr.GetInt("SKILL_LVL2", 0);
            case 2: return GlobalValueMgr.GetInt("SKILL_LVL3", 0);
            case 3: return GlobalValueMgr.GetInt("SKILL_LVL4", 0);
            case 4: return GlobalValueMgr.GetInt("SKILL_LVL5", 0);
            case 5: return GlobalValueMgr.GetInt("SKILL_LVL6", 0);
            case 6: return GlobalValueMgr.GetInt("SKILL_LVL7", 0);
            case 7: return GlobalValueMgr.GetInt("SKILL_LVL8", 0);
            case 8: return GlobalValueMgr.GetInt("SKILL_LVL9", 0);
            case 9: return GlobalValueMgr.GetInt("SKILL_LVL10", 0);
            default: return 0;
        }
    }

    /// <summary>
    /// 判断技能升级是否可以
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool IsCanSkillUp(uint id)
    {
        //阶段1：到9级，判断金钱
        int lvl = (int)GetInstance().m_SkillInfoDic[(int)id].@base.level;
        // Below level 10 only money is compared against the next level's cost. At level 10 and
        // above only materials are checked.
        if (lvl < 10)
        {
            uint moneyUpCost = (uint)GetMoneyOfLearnSkill(lvl);
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money >= moneyUpCost)
            {
                return true;
            }
        }//阶段2：10级以后，仅判断升级材料
        else
        {
            return HasEnoughUpMaterial(id);
        }

        return false;
    }

    public bool IsCanSkillUpWithoutMoney(uint id)
    {
        int lvl = (int)GetInstance().m_SkillInfoDic[(int)id].@base.level;
        //这里不判定资源够不够了
        if (lvl < 10)
        {
            return true;
        }
        else
        {
            return HasEnoughUpMaterial(id);
        }
    }


    /// <summary>
    /// 判断升级材料是否足够
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool HasEnoughUpMaterial(uint id)
    {
        //先读skilllearn表，判断是否为空/找不到
        if (DictMgr.GetInstance().mSkillLearnDic.ContainsKey((int)id))
        {
            // Each required material is totalled across every bag entry with the same base id, so
            // split stacks add up. A skill missing from the table logs an error and falls through
            // to return true.
            for (int i = 0; i < DictMgr.GetInstance().mSkillLearnDic[(int)id].m_materialId.Length; i++)
            {
                int materialId = DictMgr.GetInstance().mSkillLearnDic[(int)id].m_materialId[i];
                int materialNum = DictMgr.GetInstance().mSkillLearnDic[(int)id].m_materialNum[i];
                int haveNum = 0;
                foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
                {
                    if (info.csvData.m_baseId == materialId)
                    {
                        haveNum += info.num;
                    }
                }
                if (haveNum < materialNum)
                {
                    return false;
                }
            }
        }
        else
        {
            Debug.LogError("can't find skillId in skillLearn.csv.");
        }

        return true;
    }

    /// <summary>
    /// 可升级技能ID列表
    /// </summary>
    /// <returns></returns>
    public List<uint> GetCanUpSkill()
    {
        List<uint> openSkill = GetOpenSkill();
        List<uint> canUpSkill = new List<uint>();
        for (int i = 0; i < openSkill.Count; i++)
        {
            if (IsSkillUp((int)openSkill[i]))
            {
                canUpSkill.Add(openSkill[i]);
            }
        }
        return canUpSkill;
    }

    /// <summary>
    /// 判断技能是否达到可以升级的阶段（升级过程中位置不变，需要查询已有数据才可以展示新数据）
    /// </summary>
    /// <returns></returns>
    public bool IsSkillUp(int id)
    {
        //现有等级
        int currentLvl = (int)GetInstance().m_SkillInfoDic[(int)id].@base.level;
        //解锁等级,格式不同，需要用新的
        int fixLvl = DictMgr.GetInstance().mSkillLearnDic[(int)id].nOpenLevel;
        //最大升级到多少级
        int maxUpLvl = Mathf.Min(30, (PlayerManager.Instance.GetMainPlayerProp().level - fixLvl + 2) / 2);
        //判断当前等级和最大可升级等级的关系
        if (currentLvl < maxUpLvl)
        {
            return true;
        }
        return false;
    }

    #endregion

    #region 猎鲮祭坛


    /// <summary>
    /// 显示抢夺日志
    /// </summary>
    public void ShowRobLog(string robber, int itemId, int cnt)
    {
        // Runs only when the item and both message-table entries exist. The rob message is
        // formatted from entry 11011 with the robber, item name and count, and handed to the chat
        // system as a GM-type chat line.
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
        {
            ItemData item = GlobalDataMgr.instance.ItemDic[itemId];
            if (DictMgr.GetInstance().mMessageTipsTable.ContainsKey(11011) && DictMgr.GetInstance().mMessageTipsTable.ContainsKey(11012))
            {
                string formatString = DictMgr.GetInstance().mMessageTipsTable[11011].text;
                string content = string.Format(formatString, robber, item.m_name, cnt);
                ProtoCmd.CommonChatClientCmd rev = new ProtoCmd.CommonChatClientCmd();
                rev.data = content;
                rev.type = (uint)ProtoCmd.ChatType_Client.ChatType_C_GM;
                ProtoCmd.ChatParams param = new ProtoCmd.ChatParams();
                param.param1 = 999999;
                rev.chat_params = param;
                ChatNetWork.GetInstance().dealWithSkillLogMsg(rev);
            }
        }
    }


    /// <summary>
    /// A Yes opens the altar window. Other answers do nothing.
    /// </summary>
    private void OnRobLogCallBack(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            if (UIManager.GetInstance().ShowWndUI(EnWndID.eSkill_Blood, true))
            {
            }
        }
    }
    #endregion

    public void RemoveSkill(int skillId)
    {
        if (m_SkillInfoDic.ContainsKey(skillId))
        {
            m_SkillInfoDic.Remove(skillId);
        }
    }

}
