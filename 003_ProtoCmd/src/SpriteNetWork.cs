/*
 * Client-side pet network layer: a lazily created singleton whose Init registers handlers for
 * pet-related server commands, plus methods that build and send request messages. Each handler
 * decodes its message into the matching type and writes the result into SpriteDataMgr. It then
 * notifies open windows through UIManager and listeners through EventsMgr. Init must run after
 * GameNetwork.m_service exists, or no handler is registered.
 */
using ProtoCmd;

class SpriteNetWork
{
    static SpriteNetWork Instance = null;

	public SpriteNetWork() { }

    #region client -> server
    /// <summary>
    /// Creates the instance on the first call and returns the same one afterwards.
    /// </summary>
    public static SpriteNetWork GetInstance()
    {
        if(Instance == null)
        {
            Instance = new SpriteNetWork();
        }

        return Instance;
    }

    /// <summary>
    /// Handlers are registered only when the service already exists; otherwise this logs an error
    /// and returns.
    /// </summary>
    public void Init()
    {
        if(GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        // Handlers are keyed by command number. Each handler's cast must match the message
        // type the server sends on that number.
        GameNetwork.m_service.RegParseFun(this.ParseUpdatePetData,          ProtoCmd.CmdNumber.UpdatePetDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(this.ParseRefreshPetList,         ProtoCmd.CmdNumber.RefreshPetListClientCmd_S);
        GameNetwork.m_service.RegParseFun(this.ParseRefreshFightPetId,      ProtoCmd.CmdNumber.ChangePetPlayedClientCmd_S);
        GameNetwork.m_service.RegParseFun(this.ParseRefreshTrainValue,      ProtoCmd.CmdNumber.RefreshDomesticationClientCmd_S);
        GameNetwork.m_service.RegParseFun(this.ParseChangeSoulSpiritValue, ProtoCmd.CmdNumber.ChangeSoulClientCmd_S);

        //并灵响应
        GameNetwork.m_service.RegParseFun(this.ParseMythicalAnimalInheritClientCmd, ProtoCmd.CmdNumber.RspMythicalAnimalInheritClientCmd_S);
    }
#endregion // client -> server

#region server -> client
    /// <summary>
    /// New-pet detection runs before UpdatePetDic stores the pet. For a new pet, its id goes into
    /// both the base-id and animation-id fields, a sound plays, and the spirit show window, if
    /// open, is told to show it.
    /// </summary>
    bool ParseUpdatePetData(Message message)
    {
        UpdatePetDataClientCmd rev = (UpdatePetDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdatePetDataClientCmd));
        SpriteDataMgr spriteDataInstance = SpriteDataMgr.GetInstance();
        bool bIfNewPet = spriteDataInstance.IsNewPetData(rev.pet);
        if(bIfNewPet)
        {
            spriteDataInstance.m_uNewSpritebaseId = rev.pet.id;
            spriteDataInstance.m_uNewSpriteAniId = rev.pet.id;

            //音效
            AudioManager.PlayAudioByKey("UICLIPS_JINGLING_HD");

            //判断是否在出战界面中
            if(UIManager.GetInstance().hasWndUI(EnWndID.eSpiritShow))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpiritShow, EnWndMsgID.WND_MSG_SPIRITSHOW_SHOWNEWSPIRITUI, null);
            }
        }

        SpriteDataMgr.GetInstance().UpdatePetDic(rev.pet);
        // Besides updating the dictionary, the pet is queued on UpdatePetQueu.
        SpriteDataMgr.GetInstance().UpdatePetQueu.Enqueue(rev.pet);

        // Only updates to the current pet refresh a pet window. Ids below 6 go to the main sprite
        // window, with the quality-up effect message when quality rose above CurPetData. Other ids
        // go to the mythical animal window, which gets the same message either way.
        if(rev.pet.id == SpriteDataMgr.GetInstance().CurrentSpriteId)
        {
            if(rev.pet.id < 6)
            {
                if(rev.pet.quality > SpriteDataMgr.GetInstance().CurPetData.quality)
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_SPIRITATTR_PLAYUPQUALITYEFFECT_UPDATEUI, rev);
                }
                else
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_SPIRITATTR_UPDATEUI, rev);
                }
            }
            else //神兽资质更新
            {
                if(rev.pet.quality > SpriteDataMgr.GetInstance().CurPetData.quality)
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_UPDATE_PET_DATA, rev);
                }
                else
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_UPDATE_PET_DATA, rev);
                }
            }
        }

        // The list refresh event fires for every update, whether or not it is the current pet.
        EventsMgr.GetInstance().TriigerEvent("SPRITE_REFRESH_LIST", null);

        return true;
    }

    /// <summary>
    /// Replaces the whole pet list, the fighting pet id and the soul value, then raises the soul
    /// and list events.
    /// </summary>
    bool ParseRefreshPetList(Message message)
    {
        RefreshPetListClientCmd rev = (RefreshPetListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshPetListClientCmd));
        SpriteDataMgr.GetInstance().InitPetDic(rev.pet);
        SpriteDataMgr.GetInstance().PetList = rev.pet;
        SpriteDataMgr.GetInstance().iFightPetId = (int)rev.played_id;
        SpriteDataMgr.GetInstance().iSoulSpiritValue = (int)rev.soul;

        //初始化当前灵魂力值
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PETSOUL", (int)rev.soul);

        EventsMgr.GetInstance().TriigerEvent("SPRITE_REFRESH_LIST", null);

        return true;
    }

    bool ParseRefreshFightPetId(Message message)
    {
        ChangePetPlayedClientCmd rev = (ChangePetPlayedClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ChangePetPlayedClientCmd));

        //更新战斗 精灵id
        SpriteDataMgr.GetInstance().iFightPetId = (int)rev.played_id;
        //更精灵成长界面
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_SPIRITATTR_UPDATEUI, null);
        //更新宠物界面
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_UPDATE_PET_DATA, null);
        return true;
    }

    /// <summary>
    /// The tip shows the gain, computed before the stored value is overwritten, and only when the
    /// value rose and the change was not the player's own. A stored 40 and a received 55 show 15.
    /// </summary>
    bool ParseRefreshTrainValue(Message message)
    {
        RefreshDomesticationClientCmd rev = (RefreshDomesticationClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshDomesticationClientCmd));

        if(rev.domestication > SpriteDataMgr.GetInstance().iTrainValue)
        {
            int showNum = (int)rev.domestication - SpriteDataMgr.GetInstance().iTrainValue;
            if(false == rev.is_self)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(17014, new object[] {showNum});
            }
        }

        // Stored even when the value fell or stayed the same.
        SpriteDataMgr.GetInstance().iTrainValue = (int)rev.domestication;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_SPIRITATTR_UPDATEUI, null);
        return true;
    }

    /// <summary>
    /// A soul value change updates the stored value, fires the soul event and refreshes the main
    /// sprite window.
    /// </summary>
    bool ParseChangeSoulSpiritValue(Message message)
    {
        ChangeSoulClientCmd rev = (ChangeSoulClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ChangeSoulClientCmd));

        //更新灵魂值
        SpriteDataMgr.GetInstance().iSoulSpiritValue = (int)rev.soul;
        //初始化当前灵魂力值
        EventsMgr.GetInstance().TriigerEvent("UPDATE_PETSOUL", (int)rev.soul);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_SPIRITATTR_GETSPIRIT_UPDATE, null);

        return true;
    }
    //并灵服务器消息
    bool ParseMythicalAnimalInheritClientCmd(Message message)
    {
        // Forwards the decoded reply unchanged to the mythical animal window for its success
        // effect.
        RspMythicalAnimalInheritClientCmd msg = (RspMythicalAnimalInheritClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspMythicalAnimalInheritClientCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_SUCCESS_EFFECT, msg);

        return true;
    }

#endregion // server -> client

    /// <summary>
    /// Asks the server to set or clear the fight flag on the given pet.
    /// </summary>
    public void SendIsFight(uint spriteId, bool isFight)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send SendIsFight request");

        PetPlayedClientCmd sendMessage  = new PetPlayedClientCmd();
        sendMessage.id                  = spriteId;
        sendMessage.is_fight            = isFight;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PetPlayedClientCmd_C, sendMessage);
    }
    
    //灵魂注入
    public void SoulUpSpirit(uint untId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send SoulUpSpirit request");
        
        SoulActiveClientCmd sendMessage = new SoulActiveClientCmd();

        sendMessage.id = untId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.SoulActiveClientCmd_C, sendMessage);
    }

    //驯养请求
    public void RequestTrainPet(bool bIfFree, bool bIfAllTrain, uint untPlayerId = 0)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestTrainPet request");

        DomesticateCleintCmd sendMessage = new DomesticateCleintCmd();
        sendMessage.is_free = bIfFree;
        sendMessage.is_all  = bIfAllTrain;
        if(untPlayerId != 0)
        {
            sendMessage.playerid = untPlayerId;
        }
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.DomesticateCleintCmd_C, sendMessage);
    }

    public void SendRemoveWard(uint playerId, bool isRomve)
    {
        var sendMessage = new RemoveGuardianClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RemoveGuardianClientCmd_C, sendMessage);
    }

    //激活 请求激活神兽
    public void RequestGetMythicalAnimalById(uint untId)
    {     
        var sendMessage = new ActiveMythicalAnimalClientCmd();
        sendMessage.id = untId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ActiveMythicalAnimalClientCmd_C, sendMessage);
    }

    //并灵 提升等级
    public void RequestLevUpMythicalAnimalById(uint untId, bool bIfAuto, uint untSum)
    {
        var sendMessage = new MythicalAnimalInheritClientCmd();
        sendMessage.id          = untId;
        sendMessage.is_advance  = bIfAuto;
        sendMessage.num         = untSum;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MythicalAnimalInheritClientCmd_C, sendMessage);
    }

    //并灵 提升品质
    public void RequestQuaUpMythicalAnimalById(uint untId, bool bIfAuto, uint untSum)
    {
        var sendMessage = new MythicalAnimalEvolveClientCmd();
        sendMessage.id          = untId;
        sendMessage.is_advance  = bIfAuto;
        sendMessage.num         = untSum;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MythicalAnimalEvolveClientCmd_C, sendMessage);
    }
}
