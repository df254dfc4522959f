/*
 * Keeps the client's copy of the player's rune state and answers the rune screens' questions about
 * it. That state is the rune pack, the mark slots, the link attributes, the chip and energy
 * counts, and the current wizard. InitNetWork registers handlers for server messages. Each handler
 * either replaces or merges data into these fields, then refreshes the attached `ui` if one is set
 * and fires EventsMgr events. The request methods send commands built from the selection fields
 * (CurSelectSoul, CurSlot, PickMode), which the UI sets before calling them. Lookup helpers
 * combine the cached runes with GlobalDataMgr item data, SoulCSVDataManager tables, and the skill
 * and level tables loaded when the singleton is created. The red-dot check reads MarkSlotList and
 * Energy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EngineX.Utility;
using UnityEngine;

/// <summary>
/// One shared instance, reached through GetSingleton; the constructor is private so no other copy
/// can be made.
/// </summary>
public class EquSoulManager : BaseLogic
{
    //打开界面
    public EquSoulUI ui;
    //选中的符文
    public int CurSelectSoul = 0;
    //选中的装备部件
    public int CurEquPos = 0;
    //当前祈愿师
    public int m_CurWizard = 0;
    //魔晶数量
    public int Chips = 0;
    //等级的最大经验
    public SoulLevel m_SoulLevel;
    //24水晶值
    public int Energy = 0;
    //转换的水晶值
    public int ChangeEnergy = 0;
    //选择转化等级 1-白 2-蓝
    public int PickMode = 0;
    //不同符文品质对应的水晶经验
    public int[] SoulExp = new int[6];
    //临时符文背包
    public List<ProtoCmd.RuneData> TempSoulPack = new List<ProtoCmd.RuneData>();
    //已有符文背包
    public List<ProtoCmd.RuneData> PlayerSoulPack = new List<ProtoCmd.RuneData>();
    //UI列表
    public List<EquSoulUI> uiList = new List<EquSoulUI>();
    //职业技能表
    public Dictionary<int, SkillInfo[]> KeySkill = new Dictionary<int, SkillInfo[]>();
    //选中的装备插槽
    public int CurSlot = -1;
    //标记符文
    public List<ProtoCmd.MarkRuneData> MarkSlotList = new List<ProtoCmd.MarkRuneData>();
    //联结属性
    public List<ProtoCmd.RuneLinkAttr> SoulLinkList = new List<ProtoCmd.RuneLinkAttr>();
    //祈愿动画
    public bool m_bPlayPrayAnime = true;
    //常用转化是否播放动画
    public bool m_bPlayTransToEnergyAnime = true;
    //等级经验
    public Dictionary<int, SoulLevelExp> m_SoulLevelDic = new Dictionary<int, SoulLevelExp>();

    /// <summary>
    /// Runs the three table loads once, on the first GetSingleton call. Whatever DictMgr, AssetMgr
    /// and the global variables hold at that moment is what stays cached.
    /// </summary>
    private EquSoulManager()
    {
        // Fills KeySkill from every skill in DictMgr so GetKeySkill can look up a skill by command
        // type and class.
        InitSkillInfo();
        InitSoulLevel();
        // Fills SoulExp slots 1 to 5. Slot 0 keeps its default 0.
        InitSingleSoulExp();
    }

    //临时符文背包
    public static readonly int MaxTempSoulPack = 12;
    //最大符文背包
    public static readonly int MaxSoulPack = 30;

    /// <summary>
    /// Created lazily by GetSingleton and never reset here.
    /// </summary>
    private static EquSoulManager Instance = null;

    /// <summary>
    /// The first call builds the instance and loads its tables; later calls return the same object.
    /// </summary>
    public static EquSoulManager GetSingleton()
    {
        if (Instance == null)
        {
            Instance = new EquSoulManager();
        }
        return Instance;
    }

    /// <summary>
    /// 通过分类id找到对应的技能，例如：英雄技能，通过职业ID来找不同的技能
    /// </summary>
    private void InitSkillInfo()
    {
        // Every skill entry is offered to SetKeySkill. Which entry fills a slot depends on the
        // order the dictionary enumerates its values.
        foreach (SkillInfo info in DictMgr.GetInstance().SkillInfoDic.Values)
        {
            SetKeySkill(info);
        }
    }

    /// <summary>
    /// 设置映射表
    /// </summary>
    /// <param name="info"></param>
    private void SetKeySkill(SkillInfo info)
    {
        // The three-slot array is created before any filtering. So a command type can end up as a
        // key whose slots are all null, and GetKeySkill then returns null for it.
        if (!KeySkill.ContainsKey(info.m_iSkillCmdType))
        {
            KeySkill[info.m_iSkillCmdType] = new SkillInfo[3];
        }
        // Skills missing from the learn table are dropped, except normal attacks, which are placed
        // by their own fixed IDs instead.
        if (!DictMgr.GetInstance().mSkillLearnDic.ContainsKey(info.m_iSkillID) && (info.m_iSkillCmdType != (int)ActorCmdEvent.EnumActorCmdType.NormalAttack))
        {
            return;
        }
        int index = -1;

        if (info.m_iSkillCmdType != (int)ActorCmdEvent.EnumActorCmdType.NormalAttack)//英雄技能取职业
        {
            // Hero skills are slotted by the class (nRole) recorded in the learn table.
            int roleInt = DictMgr.GetInstance().mSkillLearnDic[info.m_iSkillID].nRole;
            index = GetRoleIndex(roleInt);
        }
        else//普通攻击
        {
            // Normal attacks have no learn-table entry, so their ID alone picks the slot. Any ID
            // outside the three mapped ones gives -1 and is skipped.
            index = GetSkillIndex(info.m_iSkillID);//容错
        }

        if (index == -1)
        {
            return;
        }
        // The first skill to reach a slot keeps it; any later skill with the same command type and
        // slot is ignored.
        if (null != KeySkill[info.m_iSkillCmdType][index])
        {
            //不缓存技能ID最小的
            return;
        }

        KeySkill[info.m_iSkillCmdType][index] = info;
    }

    /// <summary>
    /// Maps the three classes to array slots 0, 1 and 2, and anything else to -1. GetKeySkill
    /// repeats this same mapping inline.
    /// </summary>
    private int GetRoleIndex(int vocation)
    {
        int index = -1;
        switch (vocation)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                index = 0;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                index = 1;
                break;
            case (int)RoleClass.ROLE_MASTER:
                index = 2;
                break;
            default:
                break;
        }
        return index;
    }

    /// <summary>
    /// Fixed ID-to-slot table used only for normal attacks; an unknown ID returns -1.
    /// </summary>
    private int GetSkillIndex(int skillIdx)
    {
        int index = -1;
        switch (skillIdx)
        {
            case 1002:
                index = 0;
                break;
            case 1203:
                index = 1;
                break;
            case 1102:
                index = 2;
                break;
            default:
                break;
        }
        return index;
    }

    /// <summary>
    /// 符文最大等级和每种符文的经验加载
    /// </summary>
    private void InitSoulLevel()
    {
        string csvData = AssetMgr.Instance.GetCsvData("RuneExp");
        // The reader's rows are walked by index below; each row describes one level.
        ReadCsvTools reader = new ReadCsvTools(csvData, 2, 4, 1);

        m_SoulLevel = new SoulLevel();
        SoulLevelExp loaded = null;

        // Each row feeds both the per-quality max levels in m_SoulLevel and the per-level
        // experience dictionary. Dictionary.Add throws if two rows share an m_nId.
        for (int i = 0; i < reader.GetRowsCount(); i++)
        {
            m_SoulLevel.SetupSoulLevel(reader, i);

            loaded = new SoulLevelExp(reader, i);
            m_SoulLevelDic.Add(loaded.m_nId, loaded);
        }
    }

    /// <summary>
    /// 设置经验
    /// </summary>
    private void InitSingleSoulExp()
    {
        // Scans every global variable and keeps the five rune experience keys. A key that is
        // absent leaves its slot at 0, which adds nothing in CalSingleSoulEnerty.
        foreach (GlobalVariablesData data in DictMgr.GetInstance().m_GlobalVariablesDatas.Values)
        {
            if (data.m_strID == "GREEN_RUNE_EXP")
            {
                SoulExp[1] = data.m_iIntValue;
            }
            if (data.m_strID == "BLUE_RUNE_EXP")
            {
                SoulExp[2] = data.m_iIntValue;
            }
            if (data.m_strID == "VIOLET_RUNE_EXP")
            {
                SoulExp[3] = data.m_iIntValue;
            }
            if (data.m_strID == "ORANGE_RUNE_EXP")
            {
                SoulExp[4] = data.m_iIntValue;
            }
            if (data.m_strID == "RED_RUNE_EXP")
            {
                SoulExp[5] = data.m_iIntValue;
            }
        }
    }

    /// <summary>
    /// 注册网络
    /// </summary>
    public void InitNetWork()
    {
        // Until this runs, none of the handlers below receive messages. Each handler returns true
        // after processing.
        GameNetwork.m_service.RegParseFun(OnRevAllSoulData, ProtoCmd.CmdNumber.RefreshAllRuneDataClientCmd_S);//符文数据
        GameNetwork.m_service.RegParseFun(OnRevPrayResult, ProtoCmd.CmdNumber.RespondRuneOperateClientCmd_S);//符文操作
        GameNetwork.m_service.RegParseFun(OnRevUpdateChips, ProtoCmd.CmdNumber.UpdateRuneChipNumClientCmd_S);//魔晶数量
        GameNetwork.m_service.RegParseFun(OnRevUpdateEnergy, ProtoCmd.CmdNumber.UpdateIntellClientCmd_S);//晶体水晶总数
        GameNetwork.m_service.RegParseFun(OnRevRemoveSoul, ProtoCmd.CmdNumber.RemoveRuneClientCmd_S);//从背包移除符文
        GameNetwork.m_service.RegParseFun(OnRevUpdateSoulData, ProtoCmd.CmdNumber.UpdateRuneDataClientCmd_S);//刷新符文
        GameNetwork.m_service.RegParseFun(OnRevMarkSoul, ProtoCmd.CmdNumber.UpdateMarkRuneDataClientCmd_S);//标记后刷新
        GameNetwork.m_service.RegParseFun(OnRevUpdateLinkAttr, ProtoCmd.CmdNumber.RefreshRuneLinkAttrClientCmd_S);//开启连接属性

        GameNetwork.m_service.RegParseFun(OnPrayRespone, ProtoCmd.CmdNumber.ResultPrayClientCmd_S);//祈愿结果
    }



    //攻击：请求将符文刻入刻印插槽
    public void RequestMarkSoul()
    {
        // A zero rune or an unset slot (-1) means nothing is selected, so no request is sent.
        if (CurSelectSoul == 0 || CurSlot == -1)
        {
            return;
        }
        ProtoCmd.MarkRuneClientCmd req = new ProtoCmd.MarkRuneClientCmd();
        // The selected rune's instance ID and slot go into the request as unsigned values. CurSlot
        // is known here to be at least 0.
        req.thisid = (uint)CurSelectSoul;
        req.hole_id = (uint)CurSlot;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MarkRuneClientCmd_C, req);
    }

    /// <summary>
    /// 进阶标记位符文
    /// </summary>
    public void RequestUpgradeMarkSoul()
    {
        if (CurSlot == -1)
        {
            return;
        }
        ProtoCmd.MarkRuneAdvanceClientCmd req = new ProtoCmd.MarkRuneAdvanceClientCmd();
        req.hole_id = (uint)CurSlot;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MarkRuneAdvanceClientCmd_C, req);
        // The upgrade is reported to TimeLimitedSys right after sending, without waiting for the
        // server's reply.
        TimeLimitedSys.Instance.SetOperateType(ProtoCmd.SysTriggerType.SysTriggerType_RuneUpgrade);
    }

    //荣耀：符文转化为水晶,将符文id添加到List<UInt32> thisid中
    public void RequestChargeEnergy(List<uint> thisList)
    {
        // Every ID in the list is copied into the request. An empty list still sends a request
        // carrying no IDs.
        ProtoCmd.TransformRuneClientCmd req = new ProtoCmd.TransformRuneClientCmd();
        foreach (uint thisId in thisList)
        {
            req.thisid.Add(thisId);
        }

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.TransformRuneClientCmd_C, req);
    }

    //祈愿单次或十次
    public void RequestPray(bool bPrayTen)
    {
        ProtoCmd.PrayClientCmd req = new ProtoCmd.PrayClientCmd();
        // True asks for the automatic ten-time prayer; false for a single one.
        req.is_auto = bPrayTen;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PrayClientCmd_C, req);
    }

    //改变转化到的水晶等级
    public void RequestChangePickMode()
    {
        ProtoCmd.ChangeRuneTransformLevelClientCmd req = new ProtoCmd.ChangeRuneTransformLevelClientCmd();
        // PickMode is cast straight to the protocol enum, so it must already hold a value
        // TransformLevel defines.
        req.trans_level = (ProtoCmd.TransformLevel)PickMode;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ChangeRuneTransformLevelClientCmd_CS, req);
    }

    //祈愿响应结果
    private bool OnPrayRespone(Message message)
    {
        ProtoCmd.ResultPrayClientCmd rev = (ProtoCmd.ResultPrayClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultPrayClientCmd));
        ProtoCmd.PrayRecord record = null;
        bool bPrayTen = false;
        // m_CurWizard ends as the cur_index of the last record. bPrayTen is true when the reply is for
        // an automatic prayer (is_auto) and holds a record. An empty list leaves the wizard unchanged.
        for (int i = 0; i < rev.record.Count; i++)
        {
            record = rev.record[i];
            m_CurWizard = (int)record.cur_index;
            if (rev.is_auto)
            {
                bPrayTen = true;
            }
        }
        // The UI receives the whole record list and the ten-prayer flag and plays the animation
        // even when the list is empty.
        if (ui != null && rev.record != null)
        {
            ui.AnimeSoul(rev.record, bPrayTen);//播放祈愿动画
        }

        return true;
    }

    //符文信息从热更获取
    private bool OnRevAllSoulData(Message message)
    {
        // A full refresh: the fields below are replaced by the message's data rather than merged,
        // and no UI refresh or event follows.
        ProtoCmd.RefreshAllRuneDataClientCmd rev = (ProtoCmd.RefreshAllRuneDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshAllRuneDataClientCmd));

        // The pack and the mark and link lists now refer to the message's lists. TempSoulPack is
        // left unchanged.
        PlayerSoulPack = rev.rune_package.rune;
        Chips = (int)(rev.chip_num);
        Energy = (int)(rev.intell);
        PickMode = (int)(rev.trans_level);
        m_CurWizard = (int)(rev.cur_index);
        MarkSlotList = rev.mark_rune;

        SoulLinkList = rev.link_attr;

        return true;
    }

    //背包有变化:增加了符文（背包，临时背包）
    private bool OnRevUpdateSoulData(Message message)
    {
        ProtoCmd.UpdateRuneDataClientCmd rev = (ProtoCmd.UpdateRuneDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateRuneDataClientCmd));

        // Each entry pairs a received rune with true if it is new to the pack, or false if it
        // replaced an existing one.
        List<Tuple<ProtoCmd.RuneData, bool>> revList = new List<Tuple<ProtoCmd.RuneData, bool>>();

        for (int i = 0; i < rev.rune.Count; i++)
        {
            bool mark = true;//true 增加 false 更新
            // Linear search by thisid. A match is overwritten in place, which keeps its position
            // in the pack.
            for (int j = 0; j < PlayerSoulPack.Count; j++)
            {
                if (PlayerSoulPack[j].thisid == rev.rune[i].thisid)
                {
                    PlayerSoulPack[j] = rev.rune[i];//更新
                    mark = false;
                    break;
                }
            }
            Tuple<ProtoCmd.RuneData, bool> thisInfo = new Tuple<ProtoCmd.RuneData, bool>(rev.rune[i], mark);
            revList.Add(thisInfo);
        }

        // New runes are appended only after the scan above. So if one message holds the same new
        // thisid twice, both are marked new and both get added.
        if (revList.Count > 0)
        {
            for (int i = 0; i < revList.Count; i++)
            {
                if (revList[i].Second)
                {
                    PlayerSoulPack.Add(revList[i].First);
                }
            }
        }

        if (ui != null)
        {
            for (int i = 0; i < revList.Count; i++)
            {
                // The UI is told for each rune whether to add a new entry or refresh an existing
                // one.
                ui.AddSoulToPack(revList[i].First, revList[i].Second);
            }
        }

        // When notify is set, one tip is shown per received rune. Its name comes from
        // GetSoulWholeName, which indexes the item table directly.
        if (rev.notify == true)
        {
            for (int i = 0; i < rev.rune.Count; i++)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(23006, GetSoulWholeName(rev.rune[i]), 1);//获得符文
            }
        }
        // Pack contents changed, so the red-dot state for the rune window is recalculated without
        // forcing a UI redraw.
        UpdatePrompt();
        return true;
    }

    //转换为水晶时，刻印处的符文发生变化
    private bool OnRevMarkSoul(Message message)
    {
        ProtoCmd.UpdateMarkRuneDataClientCmd rev = (ProtoCmd.UpdateMarkRuneDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateMarkRuneDataClientCmd));

        // The slot with a matching id is replaced. If no slot matches, MarkSlotList is unchanged
        // but the UI below still gets the new data.
        for (int i = 0; i < MarkSlotList.Count; i++)
        {
            if (MarkSlotList[i].id == rev.mark_rune.id)
            {
                MarkSlotList[i] = rev.mark_rune;
                break;
            }
        }

        if (ui != null)
        {
            ui.UpdateHole(rev.mark_rune);
            // The tip panel is redrawn only while a slot is selected.
            if (CurSlot != -1)
            {
                ui.ShowSoulSlotTip(CurSlot);//刷新右侧界面
            }
        }

        return true;
    }

    //联结属性修改
    private bool OnRevUpdateLinkAttr(Message message)
    {
        ProtoCmd.RefreshRuneLinkAttrClientCmd rev = (ProtoCmd.RefreshRuneLinkAttrClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshRuneLinkAttrClientCmd));
        // The list is replaced wholesale and the UI redraws its link attributes from it.
        SoulLinkList = rev.link_attr;
        if (ui != null)
        {
            ui.UpdateLinkPrep();
        }
        return true;
    }

    //符文请求ret为无
    private bool OnRevPrayResult(Message message)
    {
        ProtoCmd.RespondRuneOperateClientCmd rev = (ProtoCmd.RespondRuneOperateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RespondRuneOperateClientCmd));
        // On success, the operation type picks which event fires. A mark success also plays the
        // UI's upgrade effect.
        if (rev.ret == 0)
        {
            if (rev.op_type == (uint)ProtoCmd.RuneOperateType.RuneOperateType_Mark)//标记完成
            {
                EventsMgr.GetInstance().TriigerEvent("RUNE_MARK_OVER");
                if (ui != null)
                {
                    ui.ShowUpdateEffect();
                }
            }
            else if (rev.op_type == (uint)ProtoCmd.RuneOperateType.RuneOperateType_Transform)//转成24水晶成功
            {
                EventsMgr.GetInstance().TriigerEvent("RUNE_TRANSFORM_OVER");
            }
            else if (rev.op_type == (uint)ProtoCmd.RuneOperateType.RuneOperateType_Devour)
            {
                EventsMgr.GetInstance().TriigerEvent("RUNE_UPGRADE_OVER");
            }
        }

        // Only these four error codes show a tip. Any other non-zero code is silently accepted,
        // and every path returns true.
        if (rev.ret == 733)//背包空间不足
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23001);
            return true;
        }
        else if (rev.ret == 731)//该符文插槽未开启
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23002);
            return true;
        }
        else if (rev.ret == 735)//符文祈愿师魔晶不足,请充值PS
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23003);
            return true;
        }
        else if (rev.ret == 47)//符文祈愿师魔晶不足,请充值PS
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23004);
            return true;
        }

        return true;
    }

    //魔晶
    private bool OnRevUpdateChips(Message message)
    {
        ProtoCmd.UpdateRuneChipNumClientCmd rev = (ProtoCmd.UpdateRuneChipNumClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateRuneChipNumClientCmd));
        // Nothing happens unless the count changed. Example: Chips 10 and chip_num 15 give offset
        // 5. The event carries 15, and a tip ending in 5 appears if one of the four rune windows
        // is open. A drop fires the event but shows no tip.
        if (Chips != (int)rev.chip_num)
        {
            int offset = (int)rev.chip_num - Chips;
            Chips = (int)(rev.chip_num);
            EventsMgr.GetInstance().TriigerEvent("UPDATE_RUNE_CHIPS", Chips);
            if (offset > 0)
            {
                if (UIManager.GetInstance().hasWndUI(EnWndID.eEquSoul) ||
                    UIManager.GetInstance().hasWndUI(EnWndID.eEquSoul_2) ||
                    UIManager.GetInstance().hasWndUI(EnWndID.eEquSoul_3) ||
                    UIManager.GetInstance().hasWndUI(EnWndID.eMall_EquSoul))
                {
                    TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, LanguageMgr.Instance.GetText("AUTO_374") + offset.ToString());
                }
            }
        }
        return true;
    }

    //晶体总量
    private bool OnRevUpdateEnergy(Message message)
    {
        ProtoCmd.UpdateIntellClientCmd rev = (ProtoCmd.UpdateIntellClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateIntellClientCmd));

        // The energy events fire only on a real change. The lines after this block run on every
        // message.
        if (Energy != (int)rev.intell)
        {
            Energy = (int)(rev.intell);
            EventsMgr.GetInstance().TriigerEvent("UPDATE_RUNE_ENERGY", Energy);
            EventsMgr.GetInstance().TriigerEvent("RUNE_TRANSFORM_OVER");
        }
        // Any running total built by CalChargeEnergy is cleared whenever the server reports
        // energy.
        ChangeEnergy = 0;
        if (ui != null)
        {
            ui.UpdateMarkSoul();
        }
        return true;
    }

    //从背包或者符文槽中移除符文
    private bool OnRevRemoveSoul(Message message)
    {
        ProtoCmd.RemoveRuneClientCmd rev = (ProtoCmd.RemoveRuneClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RemoveRuneClientCmd));
        ProtoCmd.RuneData findSoul = null;
        // Each ID is matched against the pack, and the matching rune is removed from it.
        foreach (uint thisId in rev.thisid)
        {
            foreach (ProtoCmd.RuneData rd in PlayerSoulPack)
            {
                if (thisId == rd.thisid)
                {
                    findSoul = rd;
                    break;
                }
            }
            if (findSoul != null)
            {
                PlayerSoulPack.Remove(findSoul);
            }
        }
        if (ui != null)
        {
            // The UI receives the full ID list, including IDs that were not found in the pack.
            ui.RemoveSoulPackSoul(rev.thisid);
        }
        //找到符文位置，一次转化多个符文要根据thisid来判断
        return true;
    }

    #region 符文屬性

    /// <summary>
    /// Quality comes from the item table's m_qulity; an unknown base ID gives 0.
    /// </summary>
    public int GetSoulQuality(int baseId)
    {
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(baseId))
        {
            return 0;
        }
        return GlobalDataMgr.instance.ItemDic[baseId].m_qulity;
    }

    /// <summary>
    /// ID判断符文品质
    /// </summary>
    public bool IsBlueQuality(int baseId)
    {
        return GetSoulQuality(baseId) == 2;//蓝色符文
    }

    /// <summary>
    /// ID判断符文品质
    /// </summary>
    public bool IsGreenQuality(int baseId)
    {
        return GetSoulQuality(baseId) == 1;//绿色符文
    }

    /// <summary>
    /// 获取符文描述
    /// </summary>
    public string GetSoulInfo(ProtoCmd.RuneData rd)
    {
        // An unknown base ID yields an empty description instead of throwing.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)rd.baseid))
        {
            return string.Empty;
        }
        ItemData item = GlobalDataMgr.instance.ItemDic[(int)rd.baseid];
        return item.m_description;
    }

    /// <summary>
    /// Same lookup, but for the rune sitting inside a mark slot.
    /// </summary>
    public string GetSoulInfo(ProtoCmd.MarkRuneData rd)
    {
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)rd.rune.baseid))
        {
            return string.Empty;
        }
        ItemData item = GlobalDataMgr.instance.ItemDic[(int)rd.rune.baseid];
        return item.m_description;
    }

    /// <summary>
    /// 查找符文数据
    /// </summary>
    public ProtoCmd.RuneData FindSoul(int soulId)
    {
        // The temporary pack is searched before the main pack, so if both hold a thisid, the
        // temporary copy is returned. The result is null when neither pack has it.
        ProtoCmd.RuneData findSoul = null;
        foreach (ProtoCmd.RuneData rd in TempSoulPack)
        {
            if ((int)rd.thisid == soulId)
            {
                findSoul = rd;
                break;
            }
        }
        if (findSoul == null)
        {
            foreach (ProtoCmd.RuneData rd in PlayerSoulPack)
            {
                if ((int)rd.thisid == soulId)
                {
                    findSoul = rd;
                    break;
                }
            }
        }
        return findSoul;
    }

    /// <summary>
    /// 获取符文Effect
    /// </summary>
    public string GetSoulEffect(ProtoCmd.RuneData rd)
    {
        int baseId = (int)rd.baseid;
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(baseId))
        {
            return string.Empty;
        }

        return (GlobalDataMgr.instance.ItemDic[baseId].Effect);
    }

    /// <summary>
    /// Mark-slot version of the effect lookup; it reads the slot's inner rune.
    /// </summary>
    public string GetSoulEffect(ProtoCmd.MarkRuneData rd)
    {
        int baseId = (int)rd.rune.baseid;
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(baseId))
        {
            return string.Empty;
        }

        return (GlobalDataMgr.instance.ItemDic[baseId].Effect);
    }

    public int GetEquBaseId(int part)
    {
        int equBaseId = -1;
        // Reads the equipped item's instance ID for the part from the main player's properties.
        int equThisId = PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart(part);
        // -1 and 0 both mean the part is empty, and -1 is returned for them. -1 is also returned
        // when the bag does not hold the item.
        if (equThisId == -1 || equThisId == 0)
        {
            return equBaseId;
        }
        if (BagDataMgr.Contains(equThisId))
        {
            equBaseId = BagDataMgr.Get(equThisId).m_baseId;
        }
        return equBaseId;
    }

    private SkillInfo GetKeySkill(int key, int vocation)
    {
        SkillInfo info = null;
        // The None command type, or a type with no KeySkill entry, yields null.
        if (key != (int)ActorCmdEvent.EnumActorCmdType.None && KeySkill.ContainsKey(key))
        {
            int index = -1;
            switch (vocation)
            {
                case (int)RoleClass.ROLE_FIGHTER:
                    index = 0;
                    break;
                case (int)RoleClass.ROLE_ASSASSIN:
                    index = 1;
                    break;
                case (int)RoleClass.ROLE_MASTER:
                    index = 2;
                    break;
                default:
                    break;
            }
            if (index != -1)
            {
                // The slot can still be null if SetKeySkill never filled it for this class.
                info = KeySkill[key][index];
            }
        }
        return info;
    }

    /// <summary>
    /// 获取刻印数据
    /// </summary>
    public ProtoCmd.MarkRuneData FindMarkSoulData(int hole)
    {
        // Returns the first slot whose id equals the hole, or null if none does.
        ProtoCmd.MarkRuneData markRd = null;
        foreach (ProtoCmd.MarkRuneData rd in MarkSlotList)
        {
            if (hole == (int)rd.id)
            {
                markRd = rd;
                break;
            }
        }
        return markRd;
    }

    /// <summary>
    /// 最大等级
    /// </summary>
    public bool IsMaxLevel(ProtoCmd.RuneData rd)
    {
        // A rune missing from the item table is treated as not at max level.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)rd.baseid))
        {
            return false;
        }
        int quality = GlobalDataMgr.instance.ItemDic[(int)rd.baseid].m_qulity;
        // SoulMaxLevel is indexed by quality. A rune at or above that level counts as maxed.
        return m_SoulLevel.SoulMaxLevel[quality] <= (int)rd.level;
    }

    /// <summary>
    /// 不同品质的最大等级
    /// </summary>
    public int GetMaxLevel(ProtoCmd.RuneData rd)
    {
        // Returns 0 for an unknown base ID; otherwise the max level for that quality.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)rd.baseid))
        {
            return 0;
        }
        int quality = GlobalDataMgr.instance.ItemDic[(int)rd.baseid].m_qulity;
        return m_SoulLevel.SoulMaxLevel[quality];
    }

    /// <summary>
    /// 不同品质的符文
    /// </summary>
    public int GetQuality(ProtoCmd.RuneData rd)
    {
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)rd.baseid))
        {
            return 0;
        }
        return GlobalDataMgr.instance.ItemDic[(int)rd.baseid].m_qulity;
    }

    /// <summary>
    /// 累计计算转化为水晶的量(神石和服务器确认了数据，暂时没用上)
    /// </summary>
    public int CalChargeEnergy(int ThisId, bool bAdd)
    {
        // Adds or subtracts one rune's energy from the running ChangeEnergy total and returns the
        // new total. An ID not found in either pack changes nothing.
        ProtoCmd.RuneData rd = FindSoul(ThisId);
        int exp = CalSingleSoulEnerty(rd);
        ChangeEnergy += bAdd ? (exp * 1) : (exp * -1);
        return ChangeEnergy;
    }
    /// <summary>
    /// 累计计算转化为水晶的量(神石和服务器确认了数据，暂时没用上)
    /// </summary>
    private int CalSingleSoulEnerty(ProtoCmd.RuneData rd)
    {
        int sum = 0;
        if (rd == null)
        {
            return sum;
        }
        int quality = GetQuality(rd);
        // Sums per-level energy for levels 1 through level-1, then adds the quality's flat SoulExp
        // value. Example: a level-3 quality-2 rune gives GetLevelEnergy(1,2) + GetLevelEnergy(2,2)
        // + SoulExp[2].
        for (int i = 1; i < (int)rd.level; i++)
        {
            sum += GetLevelEnergy(i, quality);
        }
        //decide Extra
        if (quality > 0 && quality < 6)
        {
            sum += SoulExp[quality];
        }
        return sum;
    }


    /// <summary>
    /// 不同品质符文每级对应的能量
    /// </summary>
    /// <param name="level"></param>
    /// <param name="quality"></param>
    private int GetLevelEnergy(int level, int quality)
    {
        // A level missing from the table contributes 0.
        if (!m_SoulLevelDic.ContainsKey(level))
        {
            return 0;
        }
        // Quality 1 to 5 selects the matching column of the level row; any other quality gives 0.
        switch (quality)
        {
            case 1:
                return m_SoulLevelDic[level].GreenExp;//白
            case 2:
                return m_SoulLevelDic[level].BlueExp;//蓝
            case 3:
                return m_SoulLevelDic[level].VioletExp;
            case 4:
                return m_SoulLevelDic[level].OrangeExp;
            case 5:
                return m_SoulLevelDic[level].RedExp;
            default:
                return 0;
        }
    }

    /// <summary>
    /// 联结属性的 技能属性显示
    /// </summary>
    /// <param name="attr_type"></param>
    public string GetLinkPrepDesc(int attr_type, int career)
    {
        // PropNameArray is indexed directly, so attr_type must be a valid index.
        string lvlName = PropName.PropNameArray[attr_type];
        // Only attributes in the WILL_PHYATT to WILL_XIXUE range get a skill-name prefix; the rest
        // return the bare property name.
        if (attr_type >= (int)ProtoCmd.PropType.WILL_PHYATT && attr_type <= (int)ProtoCmd.PropType.WILL_XIXUE)
        {
            int skillIdx = (int)ActorCmdEvent.EnumActorCmdType.None;
            // Four attribute types map to skill command types. Others in the range keep None, so
            // GetKeySkill returns null and no prefix is added.
            switch (attr_type)
            {
                case (int)ProtoCmd.PropType.WILL_SUBDU:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast6;
                    break;
                case (int)ProtoCmd.PropType.WILL_WEAPONATT:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast7;
                    break;
                case (int)ProtoCmd.PropType.WILL_MAGICATT:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast8;
                    break;
                case (int)ProtoCmd.PropType.WILL_XIXUE:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast9;
                    break;
                default:
                    break;
            }
            SkillInfo info = GetKeySkill(skillIdx, career);
            if (info != null)
            {
                // The prefix is the text before the first 'L'. For a skill named "AbcL2" the
                // prefix is "Abc"; a name without 'L' is used whole.
                string skillPrefix = info.m_strSkillName.Split('L')[0];
                lvlName = skillPrefix + lvlName;
            }
        }
        return lvlName;
    }

    /// <summary>
    /// Same result as GetLinkPrepDesc, but the class is taken from the main player instead of a
    /// parameter.
    /// </summary>
    public string GetLinkPrep(int attr_type)
    {
        string lvlName = PropName.PropNameArray[attr_type];
        if (attr_type >= (int)ProtoCmd.PropType.WILL_PHYATT && attr_type <= (int)ProtoCmd.PropType.WILL_XIXUE)
        {
            int career = PlayerManager.Instance.GetMainPlayerProp().career;
            int skillIdx = (int)ActorCmdEvent.EnumActorCmdType.None;
            switch (attr_type)
            {
                case (int)ProtoCmd.PropType.WILL_SUBDU:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast6;
                    break;
                case (int)ProtoCmd.PropType.WILL_WEAPONATT:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast7;
                    break;
                case (int)ProtoCmd.PropType.WILL_MAGICATT:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast8;
                    break;
                case (int)ProtoCmd.PropType.WILL_XIXUE:
                    skillIdx = (int)ActorCmdEvent.EnumActorCmdType.SkillCast9;
                    break;
                default:
                    break;
            }
            SkillInfo info = GetKeySkill(skillIdx, career);
            if (info != null)
            {
                string skillPrefix = info.m_strSkillName.Split('L')[0];
                lvlName = skillPrefix + lvlName;
            }
        }
        return lvlName;
    }

    #endregion

    #region UI相关

    /// <summary>
    /// 添加界面
    /// </summary>
    public void AddUI(EquSoulUI ui)
    {
        // List.Add accepts the same UI twice. This list is separate from the `ui` field that the
        // handlers refresh.
        uiList.Add(ui);
    }

    /// <summary>
    /// 删除界面
    /// </summary>
    public void RemoveUI(EquSoulUI ui)
    {
        // Removes only the first matching entry.
        uiList.Remove(ui);
    }

    #endregion

    /// <summary>
    /// 当前祈愿花费的金币
    /// </summary>
    public UInt64 GetCurrentPrayCost()
    {
        // A wizard of 0 falls back to key 1. The dictionary indexer throws if the key is missing.
        return (UInt64)(SoulCSVDataManager.GetSingleton().WizardDic[m_CurWizard == 0 ? 1 : m_CurWizard].Gold);
    }

    public UInt64 GetPrayCost(int wizard)
    {
        return (UInt64)(SoulCSVDataManager.GetSingleton().WizardDic[wizard].Gold);
    }

    /// <summary>
    /// 是否有足够金币或钻石祈愿
    /// </summary>
    public bool HasEnoughMoney()
    {
        UInt64 needMoney = GetCurrentPrayCost();
        // Compares against gold only: the current wizard's cost must not exceed Money.
        return GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money >= needMoney;
    }

    /// <summary>
    /// 背包是否足够
    /// </summary>
    public bool HasEnoughPack()
    {
        // Strictly greater, so with 30 slots a pack of 29 passes and a pack of 30 fails.
        return MaxSoulPack > PlayerSoulPack.Count;
    }

    /// <summary>
    /// 更新红点
    /// </summary>
    /// <param name="wId"></param>
    /// <param name="updateUI"></param>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // The main-city icon and the current frame redraw only when asked to and when the prompt
        // data actually changed.
        bool modify = this.UpdatePromptData(wId);

        if (updateUI && modify)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override void UpdatePrompt()
    {
        // Recomputes the rune window's prompt without pushing a UI refresh.
        UpdatePromptByWndID(EnWndID.eEquSoul, false);
    }

    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        // The sub-type's offset from PROMPT_SOUL_POS_1 is the slot's position in MarkSlotList. For
        // example, PROMPT_SOUL_POS_1 plus 2 checks element 2; anything outside the list returns 0.
        int index = (int)type - (int)PromptSubType.PROMPT_SOUL_POS_1;
        if (index < 0 || index >= MarkSlotList.Count)
        {
            return 0;
        }

        ProtoCmd.MarkRuneData markRd = MarkSlotList[index];

        if (markRd == null)
        {
            return 0;
        }

        // Disabled slots and empty slots never show a red dot.
        if (!markRd.enable || markRd.rune == null)//未激活符文
        {
            return 0;
        }

        // Returns 1 only when the rune is below max level and either next_exp is 0 or the current
        // Energy covers next_exp.
        if (IsMaxLevel(markRd.rune))
        {
            return 0;
        }
        else if (markRd.rune.next_exp != 0 && this.Energy < markRd.rune.next_exp)
        {
            return 0;
        }

        return 1;
    }

    public List<string> GetSoulProps1(ProtoCmd.RuneData rd)
    {
        List<string> result = new List<string>();

        for (int i = 0; i < rd.attrs.Count; i++)
        {
            // Every attribute here is looked up with true, unlike CalMarkSoulNextPrep, which
            // passes true only for the first attribute.
            var itemAttr = SoulCSVDataManager.GetSingleton().GetAttrByPropType((int)rd.attrs[i].type, true);

            // Each line reads as the attribute name, then "+", then the raw value.
            string prop = itemAttr.Name + "+" + rd.attrs[i].value;
            result.Add(prop);
        }

        return result;
    }

    public List<string> GetSoulProps1(ProtoCmd.MarkRuneData rd)
    {
        List<string> result = new List<string>();
        for (int i = 0; i < rd.rune.attrs.Count; i++)
        {
            var attr = rd.rune.attrs[i];
            var itemAttr = SoulCSVDataManager.GetSingleton().GetAttrByPropType((int)attr.type, true);

            string prop = itemAttr.Name + "+" + attr.value;
            result.Add(prop);
        }
        return result;
    }

    /// <summary>
    /// 整碎
    /// </summary>
    /// <returns>The spirit whole name.</returns>
    /// <param name="data">Data.</param>
    public string GetSoulWholeName(ProtoCmd.MallItemBaseData data)
    {
        string resolvedName = string.Empty;
        // Whole runes are named as prefix name, "·", item name; other runes use only the item
        // name. Both branches index their dictionaries directly.
        if (IsWholeSoul((int)data.item_baseid))
        {
            resolvedName = SoulCSVDataManager.GetSingleton().RunePrefixDic[(int)data.rune_data.prefix_id].Name + "·" + GlobalDataMgr.instance.ItemDic[(int)data.item_baseid].m_name;
        }
        else
        {
            resolvedName = GlobalDataMgr.instance.ItemDic[(int)data.item_baseid].m_name;
        }
        return resolvedName;
    }


    /// <summary>
    /// Same naming rule, taking the prefix and base IDs directly.
    /// </summary>
    public string GetSoulWholeName(int prefixId, int baseId)
    {
        string resolvedName = string.Empty;
        if (IsWholeSoul(baseId))
        {
            resolvedName = SoulCSVDataManager.GetSingleton().RunePrefixDic[prefixId].Name + "·" + GlobalDataMgr.instance.ItemDic[baseId].m_name;
        }
        else
        {
            resolvedName = GlobalDataMgr.instance.ItemDic[baseId].m_name;
        }
        return resolvedName;
    }

    public string GetSoulWholeName(ProtoCmd.RuneData rd)
    {
        string resolvedName = string.Empty;
        if (IsWholeSoul((int)rd.baseid))
        {
            resolvedName = SoulCSVDataManager.GetSingleton().RunePrefixDic[(int)rd.prefix_id].Name + "·" + GlobalDataMgr.instance.ItemDic[(int)rd.baseid].m_name;
        }
        else
        {
            resolvedName = GlobalDataMgr.instance.ItemDic[(int)rd.baseid].m_name;
        }
        return resolvedName;
    }

    public string GetSoulWholeName(ProtoCmd.MarkRuneData rd)
    {
        string resolvedName = string.Empty;
        if (IsWholeSoul((int)rd.rune.baseid))
        {
            resolvedName = SoulCSVDataManager.GetSingleton().RunePrefixDic[(int)rd.rune.prefix_id].Name + "·" + GlobalDataMgr.instance.ItemDic[(int)rd.rune.baseid].m_name;
        }
        else
        {
            resolvedName = GlobalDataMgr.instance.ItemDic[(int)rd.rune.baseid].m_name;
        }
        return resolvedName;
    }

    /// <summary>
    ///  计算 “符文刻印界面” 中 “下一级属性变化”的属性
    /// </summary>
    public List<string> CalMarkSoulNextPrep(ProtoCmd.MarkRuneData mrd)
    {
        List<string> result = new List<string>();
 
        string propString = string.Empty;
        // GetSingleton returns this same instance, so this is an ordinary IsMaxLevel call.
        if (!GetSingleton().IsMaxLevel(mrd.rune))
        {
            var baseData = GlobalDataMgr.instance.ItemDic[(int)mrd.rune.baseid];
            int index = 0;
            foreach (var item in mrd.rune.attrs)
            {
                string attrName = CommonTool.GetEquipBaseAttrName(item.type);

                // The first attribute uses the primary table lookup and Standard; later attributes
                // use the secondary lookup and Standard1.
                SoulAttr solud = SoulCSVDataManager.GetSingleton().GetAttrByPropType((int)item.type, (index == 0) ? true : false);

                Dictionary<string, GlobalVariablesData> dicGV = DictMgr.GetInstance().m_GlobalVariablesDatas;
                // Quality bonuses are global percentages divided by 100. Slot 0 is 0, so quality 0
                // yields a value of 0. The array is rebuilt on every attribute.
                float[] qualityBonus = {
                                       0,
                                       dicGV["RUNE_GREEN"].m_iIntValue / 100.0f,
                                       dicGV["RUNE_BLUE"].m_iIntValue / 100.0f, 
                                       dicGV["RUNE_PURPLE"].m_iIntValue / 100.0f,
                                       dicGV["RUNE_GOLD"].m_iIntValue / 100.0f, 
                                       dicGV["RUNE_RED"].m_iIntValue / 100.0f       };
                // Next-level value = (level+1) × standard × bonus × (1 + 0.13 × level). Example:
                // level 2, Standard 10, bonus 1.5 gives 3 × 10 × 1.5 × 1.26 = 56.7.
                float value = (long)(mrd.rune.level + 1) * ((index == 0) ? solud.Standard : solud.Standard1) * qualityBonus[baseData.m_qulity] *(1.0f + 0.13f * (float)mrd.rune.level );
             
                // Adding 0.5 before the cast rounds to nearest, so 56.7 becomes 57.
                propString = attrName + " +" + (UInt32)(value+0.5f);
                result.Add(propString);
                index++;
            }
        }
        else
        {
            // Maxed runes get a single localized line instead of attribute values.
            propString = LanguageMgr.Instance.GetText("AUTO_35");
            result.Add(propString);
        }

        return result;
    }

    /// <summary>
    /// 是否为整符
    /// </summary>
    /// <returns><c>true</c> if this instance is whole soul the specified soulBaseId; otherwise, <c>false</c>.</returns>
    /// <param name="soulBaseId">soulBaseId.</param>
    public bool IsWholeSoul(int soulBaseId)
    {
        // An unknown base ID is not a whole rune.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(soulBaseId))
        {
            return false;
        }

        ItemData item = GlobalDataMgr.instance.ItemDic[soulBaseId];
        // Birth and fight sub-types are the non-whole kinds; every other item found in the table
        // counts as whole.
        if (item.m_SubType == (int)ProtoCmd.ItemSubType.ITEM_SUBTYPE_RUNE_BIRTH || item.m_SubType == (int)ProtoCmd.ItemSubType.ITEM_SUBTYPE_RUNE_FIGHT)
        {
            return false;
        }
        return true;
    }

    public bool IsWholeSoul(uint ThisId)
    {
        // Resolves the instance ID through FindSoul, so both packs are searched. An ID in neither
        // pack gives false.
        ProtoCmd.RuneData spiritData = EquSoulManager.GetSingleton().FindSoul((int)ThisId);
        if (spiritData == null)
        {
            return false;
        }
        return IsWholeSoul((int)spiritData.baseid);
    }
}
