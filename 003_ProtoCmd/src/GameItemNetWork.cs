/*
 * Handles the client side of item and equipment network traffic. The send methods each build one
 * request, such as use, sell, move, swap, rename, bag extension, equipment reform or transfer,
 * werewolf equipment actions or synthesis, and pass it to GameNetwork.Instance.SendCmd. Init
 * registers the private parse methods on GameNetwork.m_service, keyed by command number. Each
 * parse method decodes its message with AnalysisMessage and then updates shared state: the
 * BagDataMgr item store, the main player's FightProp equipment slots and PlayerManager's bag
 * volume counters. It then notifies windows through UIManager and listeners through EventsMgr.
 */
using ProtoCmd;

public class GameItemNetWork
{
    /// <summary>
    /// Shared instance, created lazily by GetInstance; the public constructor still allows separate
    /// instances that no other member here uses.
    /// </summary>
    private static GameItemNetWork Instance;

    public GameItemNetWork()
    {
    }

    /// <summary>
    /// Returns the shared instance, creating it on the first call so later callers all receive the
    /// same object.
    /// </summary>
    public static GameItemNetWork GetInstance()
    {
        if (GameItemNetWork.Instance == null)
        {
            GameItemNetWork.Instance = new GameItemNetWork();
        }
        return GameItemNetWork.Instance;
    }

    /// <summary>
    /// Must run after GameNetwork.m_service has been created; until Init succeeds, no incoming item
    /// command reaches the handlers below.
    /// </summary>
    public void Init()
    {
        // With no service yet, the error is logged and nothing is registered, so Init has to be
        // called again once the service exists.
        if (GameNetwork.m_service == null)
        {
			Logger.Error(LoggerType.LOG_CLIENT, "net work is not init", new object[0]);
            return;
        }
        // Each registration binds one command number to one handler. The swap, bag extension and
        // reform numbers end in _CS and are also the numbers the send methods below use, so
        // messages arriving on them reach these handlers.
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseAddItemData), CmdNumber.AddDataItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseReciveAllItemData), CmdNumber.AddItemListItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseSwapItemData), CmdNumber.SwapItemClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseRefreshItemDataCount), CmdNumber.RefreshCountItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseRemoveItemData), CmdNumber.RemoveDataItemClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseItemOperationResult), CmdNumber.ResponseItemOperationItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseRefreshItemDataPos), CmdNumber.RefreshLocationItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseExtendPackageBag), CmdNumber.ExtendCapacityPackageClientCmd_CS);
        // Pairs with SendChangeName: the request goes out on ReqChangeCharNameClientCmd_C and the
        // new name is applied only when RspChangeCharNameClientCmd_S arrives.
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseChangeName), CmdNumber.RspChangeCharNameClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseXiLian), CmdNumber.EquipImproveReformClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseXiLIanResult), CmdNumber.EquipImproveReformResultClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseSetPackageGridPackageClientCmd), CmdNumber.SetPackageGridPackageClientCmd_S);
        
    }

    /// <summary>
    /// Sends the requested name only; the local player name and the name shown over the model
    /// change later, in ParseChangeName.
    /// </summary>
    public void SendChangeName(string name)
    {
        ReqChangeCharNameClientCmd msg = new ReqChangeCharNameClientCmd();
        msg.newname = name;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqChangeCharNameClientCmd_C, msg);
    }

     /// <summary>
     /// Sends the equipment id together with the confirm flag as a single
     /// EquipImproveReformConfirmClientCmd.
     /// </summary>
     public void SendImproveConfirm(uint id,bool is_confirm)
    {
        EquipImproveReformConfirmClientCmd msg = new EquipImproveReformConfirmClientCmd();
        msg.equip_id = id;
        msg.is_confirm = is_confirm;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveReformConfirmClientCmd_C, msg);
    }

    // Send msg to server
    public void SendUseGameItem(uint bThisId, int nNum)
    {
        // The int count is cast to uint, so a negative nNum wraps around; for example -1 is sent
        // as 4294967295.
        UseItemClientCmd msg = new UseItemClientCmd();
        msg.thisid = bThisId;
        msg.num = (uint)nNum;
        GameNetwork.Instance.SendCmd(CmdNumber.UseItemClientCmd_C, msg);
    }

    // Send msg to server
    public void SendTransferItem(uint thisId, uint cost_equip_id)
    {
        // thisId goes into equip_id and cost_equip_id is passed through unchanged, both on the
        // EquipImproveTransferClientCmd_C command.
        EquipImproveReformTransferClientCmd msg = new EquipImproveReformTransferClientCmd();
        msg.equip_id = thisId;
        msg.cost_equip_id = cost_equip_id;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveTransferClientCmd_C, msg);
    }

    // Send msg to server
    public void SendXiLianItem(uint thisid, uint attrid,uint cost_equip_id)
    {
        // Goes out on EquipImproveReformClientCmd_CS, the same number Init binds to ParseXiLian,
        // which notifies the eGear window when a message arrives on it.
        EquipImproveReformClientCmd msg = new EquipImproveReformClientCmd();
        msg.equip_id = thisid;
        msg.attr_id = attrid;
        msg.cost_equip_id = cost_equip_id;
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveReformClientCmd_CS, msg);
    }

    /// <summary>
    /// Batch variant of SendSellGameItem: it carries ids only and no per-item counts.
    /// </summary>
    public void SendSellGameItemS(System.Collections.Generic.List<uint> idList)
    {
        UnityEngine.Debug.Log("RequestNumSale==============================");
        BatchSellItemClientCmd msg = new BatchSellItemClientCmd();
        // Copies the ids in list order into the repeated thisid field; an empty list still sends a
        // message with no ids.
        for (int i = 0; i < idList.Count; i++)
        {
            msg.thisid.Add(idList[i]);
        }
        GameNetwork.Instance.SendCmd(CmdNumber.BatchSellItemClientCmd_C, msg);
    }

    // Send msg to server
    public void RequestEquipmentMove(int equipment_id, PackageSubType pack, int equipment_grid = -1)
    {
        UnityEngine.Debug.Log("请求服务器移动装备   equipment_id:" + equipment_id.ToString() + "   pack:" + pack.ToString() + "   equipment_grid:" + equipment_grid);
        MoveItemClientCmd msg = new MoveItemClientCmd();
        // equipment_id is cast to uint, so negative ids wrap around when sent.
        msg.thisid = (uint)equipment_id;
        msg.dst = new ItemLocation();
        // For example, grid 3 with pack PackageSubType_Equip sends dst.x = 3 and dst.z =
        // (int)PackageSubType_Equip.
        if (equipment_grid != -1)
        {
            msg.dst.x = equipment_grid;
        }    
     
        msg.dst.z = (int)pack;
        GameNetwork.Instance.SendCmd(CmdNumber.MoveItemClientCmd_C, msg);
    }

    // Send msg to server
    public void RequestEquipmentChange(int before_id, int after_id)
    {
        // before_id is sent as the source and after_id as the destination. The result arrives on
        // the same command number and is handled by ParseSwapItemData.
        UnityEngine.Debug.Log("请求服务器更换装备   beforeId:" + before_id.ToString() + "   after_id:" + after_id.ToString());
        SwapItemClientCmd msg = new SwapItemClientCmd();
        msg.dest_thisid = (uint)after_id;
        msg.src_thisid = (uint)before_id;
        GameNetwork.Instance.SendCmd(CmdNumber.SwapItemClientCmd_CS, msg);
    }

    // Send msg to server
    public void UnLoadEquip(uint bagid,int posIndex)
    {
        // Moves the item given by bagid, sent as thisid, into the common bag at grid posIndex,
        // using the same MoveItemClientCmd as RequestEquipmentMove.
        MoveItemClientCmd msg = new MoveItemClientCmd();
        msg.thisid = bagid;
        ItemLocation location = new ItemLocation();
        location.z = (int)PackageSubType.PackageSubType_Common;
        location.x = posIndex;
        msg.dst = location;
        GameNetwork.Instance.SendCmd(CmdNumber.MoveItemClientCmd_C, msg);
    }

    /// <summary>
    /// Same as UnLoadEquip, except the caller supplies the destination bag type as a raw int stored
    /// in location.z.
    /// </summary>
    public void UnLoadEquipNew(uint itemID,int bagType, int posIndex)
    {
        MoveItemClientCmd msg = new MoveItemClientCmd();
        msg.thisid = itemID;
        ItemLocation location = new ItemLocation();
        location.z = bagType;
        location.x = posIndex;
        msg.dst = location;
        GameNetwork.Instance.SendCmd(CmdNumber.MoveItemClientCmd_C, msg);
    }

    // Send msg to server
    public void SendSellGameItem(uint nThisID, int num)
    {
        // Sells one item with a count; num is cast to uint, so a negative value wraps around.
        SellItemClientCmd msg = new SellItemClientCmd();
        msg.thisid = nThisID;
        msg.num = (uint)num;
        GameNetwork.Instance.SendCmd(CmdNumber.SellItemClientCmd_C, msg);
    }

    /// <summary>
    /// Sends fixed field values for every call. On ret 0, ParseExtendPackageBag adds exactly one to
    /// the bag volume.
    /// </summary>
    public void SendExtendPackage()
    {
        ExtendCapacityPackageClientCmd msg = new ExtendCapacityPackageClientCmd();
        msg.money_type = 1;
        msg.num = 1;
        msg.pkg_type = 3;
        GameNetwork.Instance.SendCmd(CmdNumber.ExtendCapacityPackageClientCmd_CS, msg);
    }

    /// <summary>
    /// Sends only the pos value in ReqComposeWerwolfEquipClientCmd.
    /// </summary>
    public void SendCompoundWerewolfEquip(uint pos)
    {
        ReqComposeWerwolfEquipClientCmd msg = new ReqComposeWerwolfEquipClientCmd();
        msg.pos = pos;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqComposeWerwolfEquipClientCmd_C, msg);
    }

    /// <summary>
    /// mainId is sent as main_thisid and assistId as second_thisid, with the useMaterial flag
    /// passed through.
    /// </summary>
    public void SendAdvanceWerewolfEquip(uint mainId, uint assistId, bool useMaterial)
    {
        ReqAdvanceWerwolfEquipClientCmd msg = new ReqAdvanceWerwolfEquipClientCmd();
        msg.main_thisid = mainId;
        msg.second_thisid = assistId;
        msg.use_material = useMaterial;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqAdvanceWerwolfEquipClientCmd_C, msg);
    }

    /// <summary>
    /// Sends the single equipment id as thisid in ReqStrengthenWerwolfEquipClientCmd.
    /// </summary>
    public void SendStrengthenWerewolfEquip(uint equipId)
    {
        ReqStrengthenWerwolfEquipClientCmd msg = new ReqStrengthenWerwolfEquipClientCmd();
        msg.thisid = equipId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqStrengthenWerwolfEquipClientCmd_C,msg);
    }
    /// <summary>
    /// targetItemId is cast to uint and sent as baseid, so negative values wrap around.
    /// </summary>
    public void CompoundItem(int targetItemId)
    {
        ReqItemSynthesisCmd msg = new ReqItemSynthesisCmd();
        msg.baseid = (uint)targetItemId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqItemSynthesisCmd_C, msg);
    }

    /// <summary>
    /// Loads the full item list into BagDataMgr and the main player's equipment slots. It walks the
    /// list once, branches on each item's bag type and rebuilds the scene player model once at the
    /// end.
    /// </summary>
    private bool ParseReciveAllItemData(Message message)
    {
        object o = GameNetwork.Instance.AnalysisMessage(message, typeof(AddItemListItemClientCmd));
        AddItemListItemClientCmd msg = (AddItemListItemClientCmd)o;
        // The main actor's FightProp can be null. In that case equipped and werewolf-equipped
        // entries are skipped entirely, while bag items are still stored.
        FightProp value = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        // Iterates up to item_num, not the length of msg.data, so msg.data must hold at least
        // item_num entries.
        for (int i = 0; i < msg.item_num; i++)
        {
            ItemSerialize info = msg.data[i];
            PackageSubType pack_type = (PackageSubType)info.base_data.pos.z;
            // These six bag types count as bag storage. Only items not already in BagDataMgr are
            // added, and each addition raises usedNum by one.
            if (pack_type == PackageSubType.PackageSubType_Common || pack_type == PackageSubType.PackageSubType_Stone || pack_type == PackageSubType.PackageSubType_EquipCommon || pack_type == PackageSubType.PackageSubType_Weapon || pack_type == PackageSubType.PackageSubType_Treasure || pack_type == PackageSubType.PackageSubType_WerwolfCommon)
            {
                BagItemInfo bag_item = new BagItemInfo(info, false);
                // An id already in BagDataMgr is left as it is, so a repeated list does not raise
                // usedNum a second time.
                if (!BagDataMgr.Contains(bag_item.m_id))
                {
                    // An item that has no entry in the local item table is logged and skipped, so
                    // it never enters BagDataMgr.
                    if (bag_item.itemData == null)
                    {
                        UnityEngine.Debug.LogError("本地物品表中不存在此物品! id = " + bag_item.m_baseId);
                        continue;
                    }
                    // Items whose table type is Fashion are skipped here, so they are neither
                    // stored nor counted.
                    if (bag_item.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Fashion)
                    {
                        continue;
                    }
                    BagDataMgr.AddBagInfo(bag_item);
                    // For example, a list holding two new common items and one equipped item
                    // raises usedNum by 2, because equipped items do not touch the counter.
                    PlayerManager.Instance.m_bagVolume.usedNum += 1;
                }
            }
            else if (pack_type == PackageSubType.PackageSubType_Equip)
            {
                // 装备
                BagItemInfo bag_item = new BagItemInfo(info, false);
                UnityEngine.Debug.Log("item.m_baseId).m_part:" + GlobalDataMgr.instance.GetEquipmentDataByID(bag_item.m_baseId).m_part + "   item.m_id: " + bag_item.m_id);
                if (value == null)
                    continue;
                // pos.x is used directly as the equipment part index. The slot is set even when
                // the item is already in BagDataMgr.
                value.SetPlayerEquipByPart(info.base_data.pos.x, bag_item.m_id);
                if (!BagDataMgr.Contains(bag_item.m_id))
                {
                    BagDataMgr.AddBagInfo(bag_item);
                }
            }
            else if (pack_type == PackageSubType.PackageSubType_Fashion)
            {
                BagItemInfo bag_item = new BagItemInfo(info, false);
            }
            else if (pack_type == PackageSubType.PackageSubType_WerwolfEquip)
            {
                BagItemInfo bag_Item = new BagItemInfo(info, false);
                if (value == null)
                    continue;
                // Mirrors the equipment branch for werewolf slots: pos.x selects the slot, and the
                // item is added to BagDataMgr only if absent.
                value.SetWerewolfEquipByPart(info.base_data.pos.x, bag_Item.m_id);
                if (!BagDataMgr.Contains(bag_Item.m_id))
                {
                    BagDataMgr.AddBagInfo(bag_Item);
                }
            }
        }
        
       // Runs after every entry has been processed, including for an empty list, so the model
       // reflects all slot changes at once.
       PlayerModelCreater.Instance.UpateSencePlayerModel();

        return true;
    }

    /// <summary>
    /// Sets the capacity of the bag type named in the message to msg.num through BagDataMgr.
    /// </summary>
    bool ParseSetPackageGridPackageClientCmd(Message message)
    {
        SetPackageGridPackageClientCmd msg =
            (SetPackageGridPackageClientCmd) GameNetwork.Instance.AnalysisMessage(message, 
            typeof(SetPackageGridPackageClientCmd));
        BagDataMgr.GetInstance().SetBagMaxNumByType(msg.pack_type, msg.num);
        return true;
    }

    /// <summary>
    /// Forwards the decoded result object to the eGear window as the payload of
    /// WND_MSG_RESP_ROLL_RESULT.
    /// </summary>
    bool ParseXiLIanResult(Message message)
    {
        EquipImproveReformResultClientCmd rsp = (EquipImproveReformResultClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(EquipImproveReformResultClientCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_RESP_ROLL_RESULT, rsp);
        return true;
    }

    /// <summary>
    /// Decodes the message and sends the eGear window a notice with no payload.
    /// </summary>
    bool ParseXiLian(Message message)
    {
        EquipImproveReformClientCmd rsp = (EquipImproveReformClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(EquipImproveReformClientCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_IMPROVE_RSP_IMPROVE);
        return true;
    }

    /// <summary>
    /// Applies one added or updated item. The first branch covers the bag types, the second
    /// equipped gear and the third werewolf gear. After that, bag page notices are chosen from the
    /// add action. It returns false only when a new bag-type item has no local table entry, and
    /// that early return also skips every notice that follows.
    /// </summary>
    bool ParseAddItemData(Message message)
    {
        AddDataItemClientCmd add_item = (AddDataItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddDataItemClientCmd)); ;
        ItemSerialize info = add_item.data;
        PackageSubType pack_type = (PackageSubType)info.base_data.pos.z;

        if (pack_type == PackageSubType.PackageSubType_Common
            || pack_type == PackageSubType.PackageSubType_Stone
            || pack_type == PackageSubType.PackageSubType_EquipCommon
            || pack_type == PackageSubType.PackageSubType_Weapon
            || pack_type == PackageSubType.PackageSubType_Treasure
            || pack_type == PackageSubType.PackageSubType_WerwolfCommon) {
            // An item already held is updated in place and fires UPDATE_BACKPACK. This path does
            // not change usedNum.
            if (BagDataMgr.Contains((int)info.base_data.thisid))
            {
                BagItemInfo item_info = BagDataMgr.Get((int)info.base_data.thisid);
                // Read from item_info.num before updateItemInfo is applied; for example, holding 5
                // and receiving 8 records a change of 3.
                item_info.m_iLastChangeNum = (int)info.base_data.num - item_info.num;
                item_info.updateItemInfo(info);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
            }
            else
            {
                BagItemInfo item_info = new BagItemInfo(info, true);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;
                if (item_info.itemData == null)
                {
                    UnityEngine.Debug.LogError("本地物品表中不存在此物品! id = " + item_info.m_baseId);
                    // This early return also skips the tips, ore, pet and bag page refreshes
                    // further down.
                    return false;
                }
                else
                {
                    BagDataMgr.AddBagInfo(item_info);
                    PlayerManager.Instance.m_bagVolume.usedNum += 1;

                    // A new item records its whole count as the change. Quest rewards are also
                    // marked with m_bNeedTips.
                    item_info.m_iLastChangeNum = (int)info.base_data.num;
                    if (item_info.m_lastItemAction == AddItemAction.AddItemAction_Quest)
                    {
                        item_info.m_bNeedTips = true;
                    }
                    EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
                    // The arena and wing notices are sent only in the main city while the arena
                    // window is visible.
                    if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() && UIManager.GetInstance().IsVisable(EnWndID.eArena_Main))
                    {
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_REQ_RANKLIST, item_info.m_id);
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipWing, EnWndMsgID.WND_MSG_WING_UPDATE_MATERIAL);
                    }
                }
            }
            // These refreshes run only for the bag-type branch, whether the item was new or
            // updated.
            if (UIManager.GetInstance().hasWndUI(EnWndID.eItemTips))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eItemTips, EnWndMsgID.WND_MSG_ITEM_REFRESH);
            }
            // 矿点检测提醒
            if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionDigOre))
            {
                WndBase minedt_wnd = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLegionDigOre);
                // The ore window must exist and also be active before it receives the refresh.
                if (minedt_wnd.gameObject.activeSelf)
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDigOre, EnWndMsgID.WND_MSG_MINEZONECHECK_REFRESH);
                }
            }
            // 宠物详情
            if (UIManager.GetInstance().IsVisable(EnWndID.ePetDetail))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePetDetail, EnWndMsgID.WND_MSG_MINEZONECHECK_REFRESH);
            }
        }
        else if (pack_type == PackageSubType.PackageSubType_Equip)
        {
            // 装备
            bool model_chg = false;
            // Equipped items skip the usedNum counter. A new item is added to the bag first, and
            // then its equipment slot is examined.
            if (BagDataMgr.Contains((int)info.base_data.thisid))
            {
                BagItemInfo item_info = BagDataMgr.Get((int)info.base_data.thisid);
                item_info.m_iLastChangeNum = (int)info.base_data.num - item_info.num;
                item_info.updateItemInfo(info);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
            }
            else
            {
                BagItemInfo item_info = new BagItemInfo(info, true);
                BagDataMgr.AddBagInfo(item_info);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;

                // 检查那里是否已经存在一个装备 如果有的话 进行替换操作
                FightProp value = PlayerManager.Instance.GetMainPlayerProp();
                // The slot index is the table subtype minus one; for example, subtype 3 maps to
                // part 2.
                BagItemInfo info_item = value.GetEquItemInfoByPart(item_info.itemData.m_SubType - 1);
                // An occupied slot is given the new item's id, and the model is redrawn only if
                // the base id differs. An empty slot only marks the model as changed.
                if (info_item != null)
                {
                    if (info_item.m_baseId != item_info.m_baseId)
                    {

                        UnityEngine.Debug.Log("freshModel 1");
                        model_chg = true;
                    }
                    PlayerManager.Instance.GetMainPlayerProp().SetPlayerEquipByPart(item_info.itemData.m_SubType - 1, item_info.m_id);
                }
                else
                {
                    UnityEngine.Debug.Log("freshModel 2");
                    model_chg = true;
                }
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
            }

            // Both the model rebuild and the character window refresh are limited to the main
            // city.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                if (model_chg)
                    PlayerModelCreater.Instance.UpateSencePlayerModel();

                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHBAG);
            }
        }
        else if (pack_type == PackageSubType.PackageSubType_WerwolfEquip)
        {
            // Same structure as the equipment branch, but it uses werewolf slots looked up by
            // WerwolfEquipPosition (subtype minus one).
            bool model_chg = false;
            if (BagDataMgr.Contains((int)info.base_data.thisid))
            {
                BagItemInfo item_info = BagDataMgr.Get((int)info.base_data.thisid);
                item_info.m_iLastChangeNum = (int)info.base_data.num - item_info.num;
                item_info.updateItemInfo(info);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
            }
            else
            {
                // 检查那里是否已经存在一个装备 如果有的话 进行替换操作
                BagItemInfo item_info = new BagItemInfo(info, true);
                BagDataMgr.AddBagInfo(item_info);
                item_info.m_lastItemAction = (AddItemAction)add_item.action;

                FightProp value = PlayerManager.Instance.GetMainPlayerProp();
                BagItemInfo info_item = value.GetWerewolfEquipItemInfoByPos((WerwolfEquipPosition)(item_info.itemData.m_SubType - 1));
                // The werewolf slot is written only when a previous item already occupies that
                // position.
                if (info_item != null)
                {

                    PlayerManager.Instance.GetMainPlayerProp().SetWerewolfEquipByPart(item_info.itemData.m_SubType - 1, item_info.m_id);
                }
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, item_info);
            }

            // In the main city, both the character window and the werewolf gear window are asked
            // to refresh their bag view.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                if (model_chg)
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHBAG);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_Werewolf_Main, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHBAG);
            }
        }

        // 神魔界
        if (UIManager.GetInstance().hasWndUI(EnWndID.eMagicDisc_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagicDisc_Main, EnWndMsgID.WND_MSG_IMPOORTHELL_REFRESH);
        }

        // 更新背包页面
        if (UIManager.GetInstance().hasWndUI(EnWndID.eBag_Main))
        {
            // 捡取
            if (add_item.action == (int)AddItemAction.AddItemAction_PlayerPick)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Main, EnWndMsgID.WND_MSG_BACKPACK_UPDATE_GETITEM, (int)info.base_data.thisid);
            }
            // 出售
            else if (add_item.action == (int)AddItemAction.AddItemAction_Shop)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Main, EnWndMsgID.WND_MSG_BACKPACK_UPDATE_SELLITEM, (int)info.base_data.thisid);
            }
            // 穿装备
            else if (add_item.action == (int)AddItemAction.AddItemAction_Move)
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Main, EnWndMsgID.WND_MSG_BACKPACK_UPDATE_PUTONITEM);
            }
        }
        return true;
    }

    /// <summary>
    /// ret 0 and ret 1 are each logged, and only ret 1 notifies the character window. Any other
    /// value is logged with no further effect.
    /// </summary>
    bool OnEquipmentChange(Message message)
    {
        ResponseItemOperationItemClientCmd msg = (ResponseItemOperationItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ResponseItemOperationItemClientCmd));
        UnityEngine.Debug.Log("更换装备服务器返回结果:" + msg.ret);
        if (msg.ret == 0)
        {
            UnityEngine.Debug.Log("服务器更换失败");
        }
        else if (msg.ret == 1)
        {
            UnityEngine.Debug.Log("服务器更换成功");
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_OPERATIONRESULT);
        }
        return true;
    }

    /// <summary>
    /// Applies a swap reported by the server. It first writes each side's new grid and bag type
    /// into BagDataMgr, skipping ids it does not know. It then updates the player slot from the
    /// destination side only.
    /// </summary>
    bool ParseSwapItemData(Message message)
    {
        SwapItemClientCmd msg = (SwapItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SwapItemClientCmd));

        if (BagDataMgr.Contains((int)msg.dest_thisid))
        {
            // The x field of the location is stored as the grid position and z as the bag type,
            // matching how the send methods fill ItemLocation.
            BagDataMgr.Get((int)msg.dest_thisid).posOfBag = msg.dest_swap_pos.x;
            BagDataMgr.Get((int)msg.dest_thisid).eBagType = (ProtoCmd.PackageSubType)msg.dest_swap_pos.z;
        }

        if (BagDataMgr.Contains((int)msg.src_thisid))
        {
            BagDataMgr.Get((int)msg.src_thisid).posOfBag = msg.src_swap_pos.x;
            BagDataMgr.Get((int)msg.src_thisid).eBagType = (ProtoCmd.PackageSubType)msg.src_swap_pos.z;
        }

        // When the destination is the equipment bag, dest_thisid goes into part dest_swap_pos.x,
        // open windows are refreshed, and the tip for that item is destroyed.
        if (msg.dest_swap_pos.z == (int)PackageSubType.PackageSubType_Equip)
        {
            PlayerManager.Instance.GetMainPlayerProp().SetPlayerEquipByPart(msg.dest_swap_pos.x, (int)msg.dest_thisid);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterInfo))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO);
            }

            if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterEquip))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquip, EnWndMsgID.WND_MSG_LOGINSELECT_REFRESH_UPDATE_ITEM_STATUS);
            }
            TipsMessageMgr.GetInstance().DestroyTipInfoByBagId((int)msg.dest_thisid);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eEmblem, EnWndMsgID.WND_MSG_WEREWOLFDATA_REFRESHEMBLEMINFO);
        }
        else if (msg.dest_swap_pos.z == (int)PackageSubType.PackageSubType_WerwolfEquip)
        {
            // When the destination is the werewolf equipment bag, the same steps apply to werewolf
            // slots, and the werewolf gear window receives the item id.
            PlayerManager.Instance.GetMainPlayerProp().SetWerewolfEquipByPart(msg.dest_swap_pos.x, (int)msg.dest_thisid);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_Werewolf_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_Werewolf_Main, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO, (int)msg.dest_thisid);
            }
            TipsMessageMgr.GetInstance().DestroyTipInfoByBagId((int)msg.dest_thisid);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eEmblem, EnWndMsgID.WND_MSG_WEREWOLFDATA_REFRESHEMBLEMINFO);
        }

        return true;
    }

    /// <summary>
    /// Applies a new count for a known item, recording the signed change and the action before it
    /// fires UPDATE_BACKPACK.
    /// </summary>
    bool ParseRefreshItemDataCount(Message message)
    {
        Logger.Error(LoggerType.LOG_CLIENT, "ParseRefreshItemDataCount=========== ");
        RefreshCountItemClientCmd msg = (RefreshCountItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshCountItemClientCmd));
        BagItemInfo value = null;
        if (BagDataMgr.Contains((int)msg.thisid))
        {
            value = BagDataMgr.Get((int)msg.thisid);

            // An unchanged count returns at once, so no event fires.
            if (value.num == msg.num)
                return true;

            // For example, holding 10 when the server reports 7 records -3, and holding 2 when it
            // reports 6 records +4.
            if (value.num > msg.num)
            {
                int use_num = value.num - (int)msg.num;
                value.m_iLastChangeNum = -use_num;
            }
            else
            {
                int add_num = (int)(msg.num) - value.num;
                value.m_iLastChangeNum = add_num;
            }

            value.num = (int)msg.num;
            value.m_lastItemAction = (AddItemAction)msg.action;
            EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_BACKPACK, value);
        }
        else
        {
            // A count for an id not in BagDataMgr is only logged and then ignored.
            UnityEngine.Debug.Log("no this item id :" + msg.thisid);
        }
        return true;
    }
    /// <summary>
    /// Stores the item's new location and then adjusts equipment slots according to which bags the
    /// move went between. Only moves between the equipment bag and the weapon or equip-common bags
    /// change player slots, and likewise between the two werewolf bags.
    /// </summary>
    bool ParseRefreshItemDataPos(Message message)
    {
        RefreshLocationItemClientCmd msg = (RefreshLocationItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshLocationItemClientCmd));

        int _item_id = (int)msg.thisid;
        uint _item_thisid = msg.thisid;
        // The location is written only when the item is known, but the slot handling below runs
        // either way.
        if (BagDataMgr.Contains(_item_id))
        {
            BagItemInfo _item = BagDataMgr.Get((int)_item_thisid);
            _item.eBagType = (ProtoCmd.PackageSubType)msg.loc.z;
            _item.posOfBag = msg.loc.x;
        }
        if (msg.loc.z == (int)PackageSubType.PackageSubType_Equip)
        {
            // Equipping from the weapon or equip-common bag puts thisid into part loc.x. A move
            // into the equipment bag from any other bag does not touch the slots.
            if (msg.oldloc.z == (int)PackageSubType.PackageSubType_Weapon || msg.oldloc.z == (int)PackageSubType.PackageSubType_EquipCommon)
            {
                PlayerManager.Instance.GetMainPlayerProp().SetPlayerEquipByPart(msg.loc.x, (int)msg.thisid);
                // With the character window open, that window and the emblem window are refreshed;
                // otherwise the scene model is rebuilt directly.
                if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterInfo))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eEmblem, EnWndMsgID.WND_MSG_WEREWOLFDATA_REFRESHEMBLEMINFO);
                }
                else
                {
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                }
                // An open character equipment window is refreshed and the scene model is also
                // rebuilt, so both updates can happen for one move.
                if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterEquip))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquip, EnWndMsgID.WND_MSG_LOGINSELECT_REFRESH_UPDATE_ITEM_STATUS);
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                }
                TipsMessageMgr.GetInstance().DestroyTipInfoByBagId((int)msg.thisid);
            }
        }

        if (msg.oldloc.z == (int)PackageSubType.PackageSubType_Equip)
        {
            // Unequipping into the weapon or equip-common bag clears part oldloc.x by writing 0 as
            // the item id.
            if (msg.loc.z == (int)PackageSubType.PackageSubType_Weapon || msg.loc.z == (int)PackageSubType.PackageSubType_EquipCommon)
            {
                PlayerManager.Instance.GetMainPlayerProp().SetPlayerEquipByPart(msg.oldloc.x, 0);
                if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterInfo))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO); 
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eEmblem, EnWndMsgID.WND_MSG_WEREWOLFDATA_REFRESHEMBLEMINFO);
                }
                else
                {
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                }
                if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterEquip))
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquip, EnWndMsgID.WND_MSG_LOGINSELECT_REFRESH_UPDATE_ITEM_STATUS);
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                }
            }
        }

        // Moving from the werewolf common bag into werewolf equipment sets slot loc.x and destroys
        // that item's tip. The reverse move clears slot oldloc.x to 0.
        if (msg.loc.z == (int)PackageSubType.PackageSubType_WerwolfEquip && msg.oldloc.z == (int)PackageSubType.PackageSubType_WerwolfCommon)
        {
            PlayerManager.Instance.GetMainPlayerProp().SetWerewolfEquipByPart(msg.loc.x, (int)msg.thisid);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_Werewolf_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_Werewolf_Main, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO, (int)msg.thisid);
            }
            TipsMessageMgr.GetInstance().DestroyTipInfoByBagId((int)msg.thisid);
        }
        else if (msg.oldloc.z == (int)PackageSubType.PackageSubType_WerwolfEquip && msg.loc.z == (int)PackageSubType.PackageSubType_WerwolfCommon)
        {
            PlayerManager.Instance.GetMainPlayerProp().SetWerewolfEquipByPart(msg.oldloc.x, 0);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_Werewolf_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear_Werewolf_Main, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHEQUIPINFO, (int)msg.thisid);
            }
        }
        return true;
    }

    /// <summary>
    /// Only ret 0 triggers any action here; any other ret is logged and then ignored.
    /// </summary>
    bool ParseItemOperationResult(Message message)
    {
        ResponseItemOperationItemClientCmd msg = (ResponseItemOperationItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ResponseItemOperationItemClientCmd));

        UnityEngine.Debug.Log("更换装备服务器返回结果:" + msg.ret + ",type:" + msg.op_type);
        if (msg.ret == 0)
        {
            // For op_type 2 or 3, CHANGE_EQUIP_OVER fires with 0, and the scene model is rebuilt
            // only when the character window does not exist.
            if (msg.op_type == 2 || msg.op_type == 3)
            {
                EventsMgr.GetInstance().TriigerEvent(EventsDefine.CHANGE_EQUIP_OVER, 0);
                if (!UIManager.GetInstance().hasWndUI(EnWndID.eCharacterInfo))
                {
                    PlayerModelCreater.Instance.UpateSencePlayerModel();
                }
            }

            // The decompose window is notified for every op_type, as long as ret is 0.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eDecompose, EnWndMsgID.WND_MSG_SMELT_OPERATIONRESULT);
        }

        return true;
    }

    /// <summary>
    /// Removes a known item and its tip. The arena, character and gear windows and the
    /// REMOVE_BAGINFO event are notified even for an id BagDataMgr does not hold.
    /// </summary>
    bool ParseRemoveItemData(Message message)
    {
        UnityEngine.Debug.Log("ParseRemoveItemData========");
        RemoveDataItemClientCmd msg = (RemoveDataItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RemoveDataItemClientCmd));

        PackageSubType pack_type = (PackageSubType)msg.pack;
        if (BagDataMgr.Contains((int)msg.thisid))
        {
            
            // The item is removed from BagDataMgr before its tip is destroyed, and only when the
            // id is present.
            BagDataMgr.RemoveBagInfo((int)msg.thisid);
            TipsMessageMgr.GetInstance().DestroyTipInfoByBagId((int)msg.thisid);
        }


        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_REFRESH_WINGINFO, msg.thisid);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_REFRESHBAG, msg.thisid);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_IMPROVE_OPERATION_RESULT);
        EventsMgr.GetInstance().TriigerEvent(EventsDefine.REMOVE_BAGINFO, msg.thisid);
        return true;
    }

    /// <summary>
    /// ret 0 adds exactly one to the bag volume, whatever num the request carried, and refreshes
    /// the bag count in the character window. Any other ret is logged with its code.
    /// </summary>
    bool ParseExtendPackageBag(Message message)
    {
        ExtendCapacityPackageClientCmd msg = (ExtendCapacityPackageClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ExtendCapacityPackageClientCmd));
        if (msg.ret == 0)
        {
			Logger.Info(LoggerType.LOG_CLIENT, "Extend bag success!" );
            PlayerManager.Instance.m_bagVolume.volume += 1;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEDATA_UPDATEBAGNUM);
        }
        else
        {
            Logger.Error(LoggerType.LOG_CLIENT, "Extend bag faild" + msg.ret);
        }
        return true;
    }

    /// <summary>
    /// Applies the confirmed name to the main player's FightProp. It then refreshes the name shown
    /// over the model, when a main actor view is present, and the character window, when one
    /// exists.
    /// </summary>
    bool ParseChangeName(Message message)
    {
        RspChangeCharNameClientCmd msg = (RspChangeCharNameClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspChangeCharNameClientCmd));
        PlayerManager.Instance.GetMainPlayerProp().name = msg.newname;
        // 刷新模型显示名称
        if (PlayerManager.Instance.GetMainActorView())
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eCharacterInfo))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_ROLEINFO_REFRESH_ROLE_INFO);
        }
        return true;
    }

}
