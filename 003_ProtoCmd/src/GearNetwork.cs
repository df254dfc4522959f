/*
 * Client-side message layer for equipment improvement. A single shared instance turns UI requests
 * into protocol commands and sends them through GameNetwork. These requests cover grading,
 * strengthening, gem inlay, compounding, decomposing, spirit stone work, gold transfer and gem
 * cutting. Init binds server command numbers to the private parse methods that take the replies.
 * Each handler decodes its message with AnalysisMessage, updates GearUIMgr or WeaponMgr where the
 * message carries data, then forwards a result code or the decoded message to windows through
 * UIManager or fires a named event through EventsMgr. Init has to run after GameNetwork.m_service
 * exists, or no reply is ever handled.
 */
using System.Collections.Generic;
using ProtoCmd;

public class GearNetwork
{
    /// <summary>
    /// Gear sub-type (ItemData.m_SubType of an ItemGeneType_Equip item) beside ProtoCmd.ItemSubType_Equip (0 to
    /// 9): the rune, worn straight from its tip. Its number is not known from the files.
    /// </summary>
    public enum EnumEquipmentType
    {
        EnumEquipmentType_Rune = 10,
    }

    /// <summary>
    /// Item types (ItemData.m_Type) beside ProtoCmd.ItemGeneType (0 to 15) whose tip opens a window: the pet, the
    /// fail-safe item and the legend suit material. Their numbers are not known from the files (18 is the drop
    /// box's type, which the item details check).
    /// </summary>
    public enum EnumItemType
    {
        EnumItemType_Pet = 17,
        EnumItemType_Failsafe = 19,
        EnumItemType_SuitMaterial = 20,
    }

    /// <summary>
    /// Sub-types (ItemData.m_SubType) of consumables (ItemGeneType_Consumable) whose use opens a window: boxes,
    /// small packages, script items and skill books. Their numbers are not known from the files (3 is the gift
    /// the friend window lists, 11 the top-up lottery item).
    /// </summary>
    public enum EnumConsumeType
    {
        EnumConsumeType_Box = 4,
        EnumConsumeType_SmallPackage = 5,
        EnumConsumeType_ScriptItem = 6,
        EnumConsumeType_Skill = 7,
    }

    /// <summary>
    /// Created by GetInstance on first use and kept; every caller shares it, so the handlers bound
    /// in Init all live on this one object.
    /// </summary>
    private static GearNetwork Instance;

    public static GearNetwork GetInstance()
    {
        // The object is built on the first call only; each later call returns that same one.
        if (Instance == null)
        {
            Instance = new GearNetwork();
        }
        return Instance;
    }

    public void Init()
    {
        // With no service nothing can be registered: the method logs and leaves, and none of the
        // parse methods below will ever receive a reply.
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        // Each registration ties one server command number to one parse method. The last two use
        // the _CS numbers that SendGoldTransferEquipment and GemIncision also send their requests
        // under.
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(ParseImproveResponse),
            CmdNumber.EquipImproveResponseClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(ParseReceiveEquipPartList),
            CmdNumber.RefreshEquipPartListClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(ParseReceiveUpdateEquipPart),
            CmdNumber.UpdateEquipPartClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(ParseReceiveDecomposeSpecialData),
            CmdNumber.ResultEquipDecomposeClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onReceiveSpiritStoneList),
            CmdNumber.RefreshSpiritStoneListClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onUpdateSpiritStone),
            CmdNumber.UpdateSpiritStoneDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onWashSpiritStoneResult),
            CmdNumber.ReformSpiritStoneResultClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onDeleteSpiritStone),
            CmdNumber.DelSpiritStoneClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onEquipGoldTransferOver),
            CmdNumber.EquipGoldTransferClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(ReceiveGemIncisionOver),
            CmdNumber.EquipImproveCutStoneClientCmd_CS);
    }

    //装备的部位
    public void GradeEquipPosition(EquipPostion pos, bool IsBuy = false)
    {
        // The slot enum is sent as its uint value, and IsBuy travels as is_advance.
        EquipAdvanceClientCmd proto = new EquipAdvanceClientCmd();
        proto.pos = (uint) pos;
        proto.is_advance = IsBuy;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipAdvanceClientCmd_C, proto);
    }

    //强化装备的部位
    public void StrengthenEquipPosition(EquipPostion equipPos, bool useOneKey)
    {
        UnityEngine.Debug.Log("StrengthenEquipPosition " + equipPos);
        // useOneKey maps to is_auto. The reply comes back to ParseImproveResponse with the
        // Strengthen op type.
        EquipImproveStrengthenClientCmd proto = new EquipImproveStrengthenClientCmd();
        proto.pos = (uint) equipPos;
        proto.is_auto = useOneKey;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveStrengthenClientCmd_C, proto);
    }

    public void sendWeaponEnhanceCmd(uint id, bool useTalisman, bool useDiamond)
    {
        // The weapon is named by its instance id. The reply arrives in ParseImproveResponse with
        // the StrengthenWeapon op type.
        StrengthenWeaponClientCmd proto = new StrengthenWeaponClientCmd();
        useDiamond = false;
        proto.weapon_thisid = id;
        proto.is_use_prop = useTalisman;
        proto.is_advance = useDiamond;
        GameNetwork.Instance.SendCmd(CmdNumber.StrengthenWeaponClientCmd_C, proto);
    }

    public void sendReformWeaponClientCmd(uint id)
    {
        ReformWeaponClientCmd proto = new ReformWeaponClientCmd();
        proto.weapon_thisid = id;
        GameNetwork.Instance.SendCmd(CmdNumber.ReformWeaponClientCmd_C, proto);
    }

    public void sendEquipmentMagicWash(uint id)
    {
        // Reform by equipment instance id. A successful ReformEquip reply makes
        // ParseImproveResponse run the time-limited trigger check for reform.
        ReformEquipClientCmd proto = new ReformEquipClientCmd();
        proto.equip_thisid = id;
        GameNetwork.Instance.SendCmd(CmdNumber.ReformEquipClientCmd_C, proto);
    }

    /// <summary>
    ///     镶嵌装备操作
    /// </summary>
    /// <param name="equipPos">镶嵌的装备</param>
    /// <param name="itemBaseId">镶嵌的道具id</param>
    /// <param name="mosaicIndex">镶嵌的位置</param>
    public void MosaicEquipPosition(EquipPostion equipPos, int itemBaseId, int mosaicIndex)
    {
        // Both ids are narrowed to uint with a plain cast, so a negative int reaches the server as
        // a large unsigned value; for example, -1 becomes 4294967295.
        EquipImproveInlayClientCmd proto = new EquipImproveInlayClientCmd();
        proto.pos = (uint) equipPos;
        proto.stone_baseid = (uint) itemBaseId;
        proto.hole_id = (uint) mosaicIndex;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveInlayClientCmd_C, proto);
    }

    /// <summary>
    ///     取下装备位置处,镶嵌位置处的装备
    /// </summary>
    /// <param name="equipPos"></param>
    /// <param name="mosaicIndex"></param>
    public void TakeOutEquipPosMosaicIndex(EquipPostion equipPos, int mosaicIndex)
    {
        EquipImproveTakeOutStoneClientCmd proto = new EquipImproveTakeOutStoneClientCmd();
        proto.hole_id = (uint) mosaicIndex;
        proto.pos = (uint) equipPos;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveTakeOutStoneClientCmd_C, proto);
    }


    /// <summary>
    ///     镶嵌位置处的装备升级
    /// </summary>
    /// <param name="equipPos"></param>
    /// <param name="mosaicIndex"></param>
    /// <param name="isAdvance"></param>
    public void GemmingInEquipLevelUp(EquipPostion equipPos, int mosaicIndex, bool isAdvance)
    {
        // The reply uses the StoneAdvance op type, which on success also fires UPGRADE_GEM_OVER.
        EquipImproveStoneAdvanceClientCmd proto = new EquipImproveStoneAdvanceClientCmd();
        proto.pos = (uint) equipPos;
        proto.hole_id = (uint) mosaicIndex;
        proto.is_advance = isAdvance;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveStoneAdvanceClientCmd_C, proto);
    }

    /// <summary>
    ///     宝石合成
    /// </summary>
    /// <param name="targetBaseid"></param>
    public void GemCompound(int targetBaseid, int num)
    {
        // is_auto false asks for one compound of num items toward targetBaseid. GemCompoundAll
        // sends the same command with is_auto true and leaves baseid and num unset.
        EquipImproveMergeClientCmd proto = new EquipImproveMergeClientCmd();
        proto.baseid = (uint) targetBaseid;
        proto.num = (uint) num;
        proto.is_auto = false;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveMergeClientCmd_C, proto);
    }

    /// <summary>
    ///     一键合成
    /// </summary>
    public void GemCompoundAll()
    {
        // Only is_auto is set here. A Merge reply notifies the spirit stone window and rechecks
        // the gemstone time-limited trigger.
        EquipImproveMergeClientCmd proto = new EquipImproveMergeClientCmd();
        proto.is_auto = true;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveMergeClientCmd_C, proto);
    }

    /// <summary>
    ///     装备分解
    /// </summary>
    /// <param name="equipIds"></param>
    public void DecomposeEquip(List<uint> equipIds)
    {
        EquipImproveDecomposeClientCmd proto = new EquipImproveDecomposeClientCmd();
        // All ids go in one command; an empty list still sends a command, just with no ids in it.
        proto.equip_thisid.AddRange(equipIds);
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveDecomposeClientCmd_C, proto);
    }


    /// <summary>
    ///     装备融合
    /// </summary>
    /// <param name="baseId"></param>
    public void FuseEquip(int baseId)
    {
        EquipImproveFuseClientCmd proto = new EquipImproveFuseClientCmd();
        // One command per fuse, naming the target base id.
        proto.baseid = (uint) baseId;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveFuseClientCmd_C, proto);
    }

    public void SendInlayItem(uint nEquipThisID, uint nGrmThisID)
    {
        EquipImproveInlayClientCmd proto = new EquipImproveInlayClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveInlayClientCmd_C, proto);
    }

    public void SendTakeOutStone(uint thisId, uint holeId)
    {
        EquipImproveTakeOutStoneClientCmd proto = new EquipImproveTakeOutStoneClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveTakeOutStoneClientCmd_C, proto);
    }

    public void SendResolveItem(List<uint> list)
    {
    }

    public void SendPolishedItem(uint nThisID, bool bAutoBuy, bool bBindPrior, List<int> saveAttList)
    {
    }

    public void SendTransformItem(uint nThisID, uint nDstBaseID)
    {
    }

    public void SendComposeItem(uint nItemId)
    {
        // Unlike GemCompound, only baseid is set here; num and is_auto are not touched.
        EquipImproveMergeClientCmd proto = new EquipImproveMergeClientCmd();
        proto.baseid = nItemId;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveMergeClientCmd_C, proto);
    }

    private bool ParseImproveResponse(Message message)
    {
        // optype picks the branch below. ret decides between the two halves: 0 takes the first,
        // and any other value is handed to the window as its argument.
        EquipImproveResponseClientCmd recvProto = GameNetwork.Instance
            .AnalysisMessage(message, typeof (EquipImproveResponseClientCmd)) as EquipImproveResponseClientCmd;
        // This runs before the result is checked, for every op type. While the wing window is open
        // the bless values are recounted, and when at most one remains the window is told to raise
        // its bless level.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eVipWing))
        {
            VipWingMgr.GetInstance().HaveBlessValue();
            if (VipWingMgr.GetInstance().list_HaveBlessValue.Count <= 1)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipWing, EnWndMsgID.WM_WING_BLESS_LEV_UP,
                    null);
            }
        }
        // In the success half most windows get 0 as the message argument. The failure half sends
        // the same message ids with the ret value, so one id serves both outcomes.
        if (recvProto.ret == 0)
        {
            // Advance and EmbedRune succeed without any message. Op types not listed in this half
            // produce nothing at all.
            if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Advance)
            {
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_ReformEquip)
            {
                TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_Reform,
                    TriggerType.TriggerType_Sys);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Strengthen)
            {
                // Strengthen and StrengthenWeapon both fire STRENGTH_OVER, so the event name alone
                // does not tell them apart.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_STRENGTH_RESULT, 0);
                EventsMgr.GetInstance().TriigerEvent("STRENGTH_OVER", 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StrengthenWeapon)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_WEAPON_ENHANCED, 0);
                EventsMgr.GetInstance().TriigerEvent("STRENGTH_OVER", 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_EmbedRune)
            {
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_EmbedStone)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_MOSAIC_RESULT,
                    0);
                EventsMgr.GetInstance().TriigerEvent("MOSAILC_OVER", 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StoneAdvance)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_MERGEGEM_RESULT,
                    0);
                EventsMgr.GetInstance().TriigerEvent("UPGRADE_GEM_OVER", 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_ReformSpiritStone)
            {
                // The wash window and the spirit stone window both get the same reborn message.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritStoneWash, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_OVER, 0);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_OVER, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_WingAdvance)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_ADVANCE_RESULT,
                    0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_WingUp)
            {
                EventsMgr.GetInstance().TriigerEvent("UPGRADE_WINGS_OVER", 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_SpiritStoneUpgrade)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_LEVELUP_OVER, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Transfer)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.UI_MSG_EQUIP_TRANSFER_GOLD, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_EmbedSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_INLAY, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_TakeOutSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_UNEQUIP, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_RevertSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_RECOVER, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Decompose)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.UI_MSG_UPGRADE_DECOMPOSE_GOLD, 0);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Merge)
            {
                // A successful merge reaches the spirit stone window only while it is open, but
                // the time-limited check below runs either way.
                if (UIManager.GetInstance().hasWndUI(EnWndID.eSpiritStone))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritStone,
                        EnWndMsgID.UI_MSG_UPGRADE_GOLDCOMBINE_FINISHED, 0);
                }
                TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_GemstoneAdvance,
                    TriggerType.TriggerType_Sys);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_CutStone)
            {
                // CutStone start and StopCutStone reach the gear window only while it is open.
                if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
                {
                    UIManager.GetInstance()
                        .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_GEM_INGISION__START, 0);
                }
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StopCutStone)
            {
                if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
                {
                    UIManager.GetInstance()
                        .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_GEM_INGISION_STOP, 0);
                }
            }
        }
        else
        {
            // In the failure half the matching window message carries (int)ret instead of 0. For
            // example, ret 5 on a Strengthen reply sends WND_MSG_STRENGTH_RESULT with 5 and fires
            // no STRENGTH_OVER event. Failures of Advance, ReformEquip, EmbedRune, Transfer and
            // CutStone send nothing.
            if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Strengthen)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_STRENGTH_RESULT,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StrengthenWeapon)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_WEAPON_ENHANCED,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_EmbedStone)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear,
                    EnWndMsgID.WND_MSG_MOSAIC_RESULT, (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StoneAdvance)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear,
                    EnWndMsgID.WND_MSG_MERGEGEM_RESULT, (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_WingAdvance)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear,
                    EnWndMsgID.WND_MSG_ADVANCE_RESULT, (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_WingUp)
            {
                // A WingUp failure fires UPGRADE_WINGS_OVER with 1, where success fires it with 0.
                EventsMgr.GetInstance().TriigerEvent("UPGRADE_WINGS_OVER", 1);
                // A non-empty current bless list ends handling here and skips the tip. The return
                // value is the same true as at the normal end.
                if (VipWingMgr.GetInstance().list_CurBlessData.Count > 0) return true;
                // The ret code is used as the tip id, with an empty string and "None" as the tip's
                // two arguments.
                TipsMessageMgr.GetInstance()
                    .DisplayTipsById((int) recvProto.ret, new object[] {string.Empty, "None"});
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_SpiritStoneUpgrade)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_LEVELUP_OVER,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_ReformSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStoneWash, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_OVER,
                        (int) recvProto.ret);
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_OVER,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_EmbedSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_INLAY,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_TakeOutSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_UNEQUIP,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_RevertSpiritStone)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_RECOVER,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Decompose)
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.UI_MSG_UPGRADE_DECOMPOSE_GOLD,
                        (int) recvProto.ret);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_Merge)
            {
                // Unlike the success case, a failed merge is sent without checking that the spirit
                // stone window is open, and the gemstone time-limited check still runs.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritStone,
                    EnWndMsgID.UI_MSG_UPGRADE_GOLDCOMBINE_FINISHED, (int) recvProto.ret);
                TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_GemstoneAdvance,
                    TriggerType.TriggerType_Sys);
            }
            else if (recvProto.optype == (uint) EquipImproveOpType.EquipImproveOpType_StopCutStone)
            {
                if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
                {
                    UIManager.GetInstance()
                        .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_GEM_INGISION_STOP,
                            (int) recvProto.ret);
                }
            }
        }
        // Every path returns true, whatever optype or ret arrived.
        return true;
    }

    private bool ParseReceiveEquipPartList(Message message)
    {
        RefreshEquipPartListClientCmd recvProto = GameNetwork.Instance
            .AnalysisMessage(message, typeof (RefreshEquipPartListClientCmd)) as RefreshEquipPartListClientCmd;
        // The whole part list in GearUIMgr is replaced by the list from the message. No window is
        // told here, unlike the single-part update below.
        GearUIMgr.GetInstance().m_lstEquipPartData = recvProto.part_data;
        return true;
    }

    private bool ParseReceiveUpdateEquipPart(Message message)
    {
        UpdateEquipPartClientCmd recvProto = GameNetwork.Instance
            .AnalysisMessage(message, typeof (UpdateEquipPartClientCmd)) as UpdateEquipPartClientCmd;
        // The part is merged into GearUIMgr first, so the gear window reads the new data when
        // WND_MSG_CHARACTOR_UPDATE arrives. The gem incision window is told only while it is open.
        GearUIMgr.GetInstance().UpdateEquipPartData(recvProto);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_CHARACTOR_UPDATE, null);
        if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_GemIncision))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_GemIncision, EnWndMsgID.WND_MSG_GEM_NOTIFY_INCISION_SUCC, null);
        }
        return true;
    }

    private bool ParseReceiveDecomposeSpecialData(Message message)
    {
        ResultEquipDecomposeClientCmd recvProto = GameNetwork.Instance
            .AnalysisMessage(message, typeof (ResultEquipDecomposeClientCmd)) as ResultEquipDecomposeClientCmd;
        return true;
    }

    #region spiritstone

    public void SpiritStoneWash(bool isInWeapon, uint washId, uint beWashId)
    {
        ReformSpiritStoneClientCmd cmd = new ReformSpiritStoneClientCmd();
        // isInWeapon is sent as is_weapon, washId as thisid and beWashId as material_thisid.
        cmd.is_weapon = isInWeapon;
        cmd.thisid = washId;
        cmd.material_thisid = beWashId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReformSpiritStoneClientCmd_C, cmd);
    }

    public void SpiritStoneRecover(bool isInWeapon, uint washId)
    {
        SpiritStoneRevertClientCmd cmd = new SpiritStoneRevertClientCmd();
        cmd.is_weapon = isInWeapon;
        cmd.thisid = washId;
        GameNetwork.Instance.SendCmd(CmdNumber.SpiritStoneRevertClientCmd_C, cmd);
    }

    public void SpiritStoneUpgrade(bool isInWeapon, uint id, List<uint> materialIds)
    {
        SpiritStoneUpgradeClientCmd cmd = new SpiritStoneUpgradeClientCmd();
        cmd.is_weapon = isInWeapon;
        cmd.thisid = id;
        // Material ids are appended in the order given; an empty list sends the upgrade with no
        // materials.
        cmd.material_thisid.AddRange(materialIds);
        GameNetwork.Instance.SendCmd(CmdNumber.SpiritStoneUpgradeClientCmd_C, cmd);
    }

    public void SpiritStoneEmbed(uint weaponId, uint spiritId)
    {
        EmbedSpiritStoneClientCmd cmd = new EmbedSpiritStoneClientCmd();
        cmd.spirit_stone_thisid = spiritId;
        cmd.weapon_thisid = weaponId;
        // Both ids are instance ids: the stone to embed and the weapon that takes it.
        GameNetwork.Instance.SendCmd(CmdNumber.EmbedSpiritStoneClientCmd_C, cmd);
    }

    public void SpiritStoneTakeout(uint weaponId)
    {
        TakeOutSpiritStoneClientCmd cmd = new TakeOutSpiritStoneClientCmd();
        cmd.weapon_thisid = weaponId;
        GameNetwork.Instance.SendCmd(CmdNumber.TakeOutSpiritStoneClientCmd_C, cmd);
    }

    private bool onReceiveSpiritStoneList(Message message)
    {
        RefreshSpiritStoneListClientCmd recvProto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (RefreshSpiritStoneListClientCmd)) as
                RefreshSpiritStoneListClientCmd;
        // Each stone in the list is added to or updated in WeaponMgr. Stones already held but
        // absent from the list are left alone; removal comes only through onDeleteSpiritStone.
        WeaponMgr weaponMgr = WeaponMgr.GetInstance();
        foreach (SpiritStoneData data in recvProto.spirit_stone)
        {
            weaponMgr.AddOrUpdateSpiritStone(data);
        }
        return true;
    }

    private bool onUpdateSpiritStone(Message message)
    {
        UpdateSpiritStoneDataClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (UpdateSpiritStoneDataClientCmd)) as
                UpdateSpiritStoneDataClientCmd;
        // AddOrUpdateSpiritStone returns true when the stone was new. The name tip shows only for
        // a new stone the server flagged with is_hint, so an update to an existing stone never
        // shows one.
        bool isCreate = WeaponMgr.GetInstance().AddOrUpdateSpiritStone(proto.data);
        if (proto.is_hint && isCreate)
        {
            string name = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(proto.data);
            TipsMessageMgr.GetInstance().DisplayTipsBySpiritStone(name);
        }
        return true;
    }

    private bool onDeleteSpiritStone(Message message)
    {
        DelSpiritStoneClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (DelSpiritStoneClientCmd)) as DelSpiritStoneClientCmd;
        // Removal by instance id only; no window is told here.
        WeaponMgr.GetInstance().DeleteSpiritStone(proto.thisid);
        return true;
    }

    private bool onWashSpiritStoneResult(Message message)
    {
        ReformSpiritStoneResultClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (ReformSpiritStoneResultClientCmd)) as
                ReformSpiritStoneResultClientCmd;
        // The whole decoded result is passed as the message argument, under the same message id
        // the upgrade result uses.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritStone, EnWndMsgID.WND_MSG_SPIRITSTONE_LEVELUP_OVER, proto);
        return true;
    }


    #endregion

    private bool onAddDataItemClientCmd(Message message)
    {
        AddDataItemClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (AddDataItemClientCmd)) as AddDataItemClientCmd;
        UnityEngine.Debug.LogError("onAddDataItemClientCmd : " + proto.action);
        UnityEngine.Debug.LogError("base id  " + proto.data.base_data.baseid + "  thisid :" + proto.data.base_data.thisid +
                                   string.Empty + proto.data.equip_attr);
        return true;
    }

    public void SendGoldTransferEquipment(uint mid, EquipGoldAction operate)
    {
        // action chooses upgrade, transfer or inherit. The reply comes back under this same _CS
        // number to onEquipGoldTransferOver, which reads action and result from it.
        EquipGoldTransferClientCmd proto = new EquipGoldTransferClientCmd();
        proto.thisid = mid;
        proto.action = operate;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipGoldTransferClientCmd_CS, proto);
    }

    private bool onEquipGoldTransferOver(Message message)
    {
        EquipGoldTransferClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (EquipGoldTransferClientCmd)) as
                EquipGoldTransferClientCmd;
        // Upgrade replies go to the gear window whatever result holds. Transfer and Inherit reach
        // it only when result is true, so a failed transfer or inherit shows nothing from here. In
        // every case the gear window must be open.
        if (proto.action == EquipGoldAction.EquipGoldAction_Upgrade)
        {
            if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
            {
                UIManager.GetInstance()
                    .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_EQUIPMENT_OPERATE_RESULT, proto);
            }
        }
        else if (proto.action == EquipGoldAction.EquipGoldAction_Transfer)
        {
            if (proto.result)
            {
                if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
                {
                    // UI_MSG_UPGRADE_GOLDLINK is sent first with no argument, then the operate
                    // result with the decoded message.
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_UPGRADE_GOLDLINK,
                        null);
                    UIManager.GetInstance()
                        .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_EQUIPMENT_OPERATE_RESULT, proto);
                }
            }
        }
        else if (proto.action == EquipGoldAction.EquipGoldAction_Inherit)
        {
            if (proto.result)
            {
                if (UIManager.GetInstance().hasWndUI(EnWndID.eGear))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.UI_MSG_UPGRADE_GOLDLINK,
                        null);
                    UIManager.GetInstance()
                        .SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_EQUIPMENT_OPERATE_RESULT, proto);
                }
            }
        }
        return true;
    }

    public void GemIncision(EquipPostion pos, int index, uint times)
    {
        // times is sent as num. The reply under this same _CS number is handled by
        // ReceiveGemIncisionOver.
        EquipImproveCutStoneClientCmd proto = new EquipImproveCutStoneClientCmd();
        proto.pos = (uint) pos;
        proto.hole_id = (uint) index;
        proto.num = times;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveCutStoneClientCmd_CS, proto);
    }

    private bool ReceiveGemIncisionOver(Message message)
    {
        EquipImproveCutStoneClientCmd recvProto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (EquipImproveCutStoneClientCmd)) as
                EquipImproveCutStoneClientCmd;
        // The decoded reply is passed on whole, and only while the incision window is open;
        // otherwise it is dropped.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_GemIncision))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_GemIncision, EnWndMsgID.WND_MSG_GEM_NOTIFY_CUT_STONE, recvProto);
        }
        return true;
    }
}
