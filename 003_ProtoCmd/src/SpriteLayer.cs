/*
 * Runs the main pet window: it wires button clicks to handlers, reacts to window messages in
 * OnMsg, and redraws labels, the slider and the five per-slot ItemSprite views from state held in
 * SpriteDataMgr and DictMgr. Pet ids 1 to 5 map to slot indexes 0 to 4, and ids above 5 are
 * skipped throughout. A training click sends RequestTrainPet at once, unless iTrainValue equals
 * DOMESTICATION_MAX; in that case it opens a confirm window and stores a TrainType that the
 * confirm handler reads later. Selection animations depend on uiState, which OnMsg sets and which
 * onCompleteEvent and changeButtonReturnState read after iTween or Invoke delays. Update drains
 * queued pet updates one at a time.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DataCenter;
using ProtoCmd;
using ProtoBuf;
using NetBufferHelperScript;
using ExpressionParser;
/// <summary>
/// 灵魂兽主界面UI类
/// </summary>
class SpriteLayer : WndBase 
{
      #region 界面组件相关定义
    /// <summary>
    /// Indexed by (int)LabelKind, so the order of the labels assigned to this array must match the
    /// order of the LabelKind members.
    /// </summary>
    public UILabel[] labels;
    /// <summary>
    /// setSpiritAttrData writes slots 0 to 6, one per attribute of the shown pet, so at least seven
    /// labels are expected here.
    /// </summary>
    public UILabel[] labelAttrType;
    /// <summary>
    /// Indexed by (int)ButtonKind. Inserting an enum member shifts every later index, so this array
    /// must change along with it.
    /// </summary>
    public GameObject[] buttons;
    /// <summary>
    /// Indexed by (int)UIWindowKind. Several of these windows are closed through their ScaleTweenOn
    /// component rather than with SetActive(false).
    /// </summary>
    public GameObject[] uiWindows;
    /// <summary>
    /// Indexed by (int)UIGameObjKind. The four ExitTrainUI objects close the train window and the
    /// four ExitGoOnTrain objects close the confirm window.
    /// </summary>
    public GameObject[] uiGameObjs;
    public Transform[] uiGameTrfs;

    /// <summary>
    /// One view per pet slot, with index = pet id - 1. Each view carries an ItemSprite component
    /// that addSprite and changeSpiritFightButtonState read.
    /// </summary>
    public GameObject[] goItemSpiritInfo;
    /// <summary>
    /// Left-side copies of the same five slots. moveSelItem shows only the one for the selected pet
    /// and animates it.
    /// </summary>
    public GameObject[] goItemSpiritLeftInfo;
    /// <summary>
    /// Filled by changeTrainValue with iTrainValue / 120.
    /// </summary>
    public UISlider sliderExp;

    private enum ButtonKind
    {
        SpiritFollow,
        SpiritEvolve,
        ItemAllTrain,
        BackToSel,
        BasicTrain,
        SoulTrain,
        AddTrainValue,
        EnsureTrain,
        CancelTrain,
        CancelDiamondTrain	
    }
    private enum LabelKind
    {
        SpiritName,
        SpiritEvolveValue,
        SpiritTrainValue,
        SpiritIfFight,
        SpiritType,
        SpiritRate,
        AddSelfFreeValue,
        AddFriendFreeValue,
        AddSelfDiamondValue,
        AddFriendDiamondValue,
        AddCostDiamondNum,
        TrainValue,
        AllTrain
    }
    private enum UIGameTrfKind
    {
        GridFriend,
        GridSpiritModel,
        GridSelSpirit
    }
    private enum UIWindowKind
    {
        FriendWindow,
        SpiritAttr,
        TrainWindow,
        EnsureTrainWindow
    }
    private enum UIGameObjKind
    {   
        MainAttrLeft,
        ButtonAll,
        RotateCollider,
        AttrWindow,
        ExitTrainUIA,
        ExitTrainUIB,
        ExitTrainUIC,
        ExitTrainUID,
        HintRedPoint,
        ExitGoOnTrainA,
        ExitGoOnTrainB,
        ExitGoOnTrainC,
        ExitGoOnTrainD,
    }
    #endregion

    #region  内部类型相关定义
    /// <summary>
    /// Set in OnMsg when a pet is selected, when the selection is cleared, or when the friend list
    /// opens. Animation callbacks and delayed button updates read it later, so it must be set
    /// before those animations start.
    /// </summary>
    enum WindowState
    {
        None,
        SelSpirit,
        BackToSelSpirit,
        SelFriendList
    }
    #endregion

    #region 内部数据定义
    /// <summary>
    /// Holds the friend-row GameObjects built by initFriendInfo, so clearSpiritFriendItem can
    /// destroy them before the list is rebuilt.
    /// </summary>
    private System.Collections.ArrayList list_SpiritFriendItem = new System.Collections.ArrayList();
    private System.Collections.ArrayList list_SelSpiritObj = new System.Collections.ArrayList();
    private CharacterShowController CSController = new CharacterShowController();
    #endregion

    #region 界面初始化和析构
    /// <summary>
    /// The pet being shown. setSpriteLayer and changeSpriteDataLayer set it; showSpiritQuaRate and
    /// changeSoulSpiritValue use it to find the pet's SpiritNewDic row.
    /// </summary>
    private ProtoCmd.PetData curSpiritData;
    /// <summary>
    /// Selected pet id, or 0 before any selection. judgeIfUseDefaultPetUI and the Sel_SpiritID
    /// message fall back to iFightPetId or to 1 when it is 0.
    /// </summary>
    private int iSelSpiritId;
    private int iSortedNoFree;
    private int iSortedFree;
    private int iNoFreeCount;
    private int iFreeCount;
    WindowState uiState;

    private static SpriteLayer Instance = null;
    public static SpriteLayer GetInstance()
    {
        if (Instance == null)
            Instance = new SpriteLayer();
        return Instance;
    }
    void Start()
    {
        addButtonEventListener();
        initLanguageText();
    }
    void Update()
    {
        // Dequeues at most one PetData on each frame whose frameCount is a multiple of 10, so a
        // burst is spread out: three queued updates are applied on three separate such frames.
        if (Time.frameCount % 10 == 0 && SpriteDataMgr.GetInstance().UpdatePetQueu.Count > 0)
        {
            ProtoCmd.PetData data = SpriteDataMgr.GetInstance().UpdatePetQueu.Dequeue();
            addSprite(data);
        }
    }
    #endregion

    #region 按钮事件相关
    /// <summary>
    /// 界面按钮监听添加
    /// </summary>
    void addButtonEventListener()
    {
        // Handlers are added with += and not removed here, so this must run only once per
        // instance; Start is where it is called.
        UIEventListener.Get(buttons[(int)ButtonKind.SpiritEvolve]).onClick += onClickToEvolveSpirit;
        UIEventListener.Get(buttons[(int)ButtonKind.ItemAllTrain]).onClick += onClickAllTrain;
        UIEventListener.Get(buttons[(int)ButtonKind.BackToSel]).onClick += onClickBackToSel;
        UIEventListener.Get(buttons[(int)ButtonKind.BasicTrain]).onClick += onClickBasicTrain;
        UIEventListener.Get(buttons[(int)ButtonKind.SoulTrain]).onClick += onClickSoulTrain;
        UIEventListener.Get(buttons[(int)ButtonKind.AddTrainValue]).onClick += onClickAddTrainValue;

        // All four close targets route to the same handler, which plays the click sound and closes
        // only the train window.
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitTrainUIA]).onClick += onClickExitTrainUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitTrainUIB]).onClick += onClickExitTrainUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitTrainUIC]).onClick += onClickExitTrainUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitTrainUID]).onClick += onClickExitTrainUI;

        // The confirm window's controls: CancelDiamondTrain closes the train window, EnsureTrain
        // sends the stored request, and CancelTrain closes only the confirm window.
        UIEventListener.Get(buttons[(int)ButtonKind.CancelDiamondTrain]).onClick += onClickExitTrainUI;
        UIEventListener.Get(buttons[(int)ButtonKind.EnsureTrain]).onClick += onClickGoOnTrainOther;
        UIEventListener.Get(buttons[(int)ButtonKind.CancelTrain]).onClick += onClickExitTrainOtherUI;

        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitGoOnTrainA]).onClick += onClickExitTrainOtherUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitGoOnTrainB]).onClick += onClickExitTrainOtherUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitGoOnTrainC]).onClick += onClickExitTrainOtherUI;
        UIEventListener.Get(uiGameObjs[(int)UIGameObjKind.ExitGoOnTrainD]).onClick += onClickExitTrainOtherUI;
    }
    /// <summary>
    /// Each value selects the RequestTrainPet flags: Diamond sends (false, false, friend id), Free
    /// sends (true, false, friend id), All sends (true, true, 0).
    /// </summary>
    enum TrainType
    {
        Diamond,
        Free,
        All
    }
    /// <summary>
    /// Assigned only when a train handler opens the confirm window, and read by
    /// onClickGoOnTrainOther; otherwise it keeps its last value.
    /// </summary>
    private TrainType type;
    /// <summary>
    /// 驯养UI确定事件
    /// </summary>
    void onClickGoOnTrainOther(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        //SoulTrain
        if (type == TrainType.Diamond)
        {
            SpriteNetWork.GetInstance().RequestTrainPet(false, false, (uint)SpriteDataMgr.GetInstance().iSelFriendId);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
        //BasicTrain
        if (type == TrainType.Free)
        {
            SpriteNetWork.GetInstance().RequestTrainPet(true, false, (uint)SpriteDataMgr.GetInstance().iSelFriendId);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
        //AllTrain
        if (type == TrainType.All)
        {
            SpriteNetWork.GetInstance().RequestTrainPet(true, true, 0);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
        // Any confirmed choice closes both the confirm window and the train window.
        uiWindows[(int)UIWindowKind.EnsureTrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
        uiWindows[(int)UIWindowKind.TrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    /// <summary>
    /// 退出驯养UI事件
    /// </summary>
    void onClickExitTrainUI(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        uiWindows[(int)UIWindowKind.TrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }
    /// <summary>
    /// 退出驯养UI确定UI事件
    /// </summary>
    void onClickExitTrainOtherUI(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        uiWindows[(int)UIWindowKind.EnsureTrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }
    /// <summary>
    /// 全部灵魂兽驯养事件
    /// </summary>
    void onClickAllTrain(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Equality test against the global DOMESTICATION_MAX, which defaults to 0 when absent.
        // When equal, the confirm window opens and the request waits; otherwise the request for
        // every friend goes out at once.
        if (SpriteDataMgr.GetInstance().iTrainValue == GlobalValueMgr.GetInt("DOMESTICATION_MAX", 0))
        {
            uiWindows[(int)UIWindowKind.EnsureTrainWindow].SetActive(true);
            type = TrainType.All;
        }
        else
        {
            SpriteNetWork.GetInstance().RequestTrainPet(true, true, 0);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
    }

    /// <summary>
    /// 返回原来灵魂兽事件
    /// </summary>
    void onClickBackToSel(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Posts the clear-selection message to the eSpriter_Main window, which this class's OnMsg
        // answers by setting BackToSelSpirit and sliding the slot back. changeButtonReturnState
        // then shows or hides the back button based on uiState at that moment.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, (EnWndMsgID)EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID, iSelSpiritId);
        changeButtonReturnState();
    }
    /// <summary>
    /// 基础驯养事件
    /// </summary>
    void onClickBasicTrain(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (SpriteDataMgr.GetInstance().iTrainValue == GlobalValueMgr.GetInt("DOMESTICATION_MAX", 0))
        {
            uiWindows[(int)UIWindowKind.EnsureTrainWindow].SetActive(true);
            type = TrainType.Free;
        }
        else
        {
            // Basic training targets the friend stored in SpriteDataMgr.iSelFriendId, narrowed to
            // uint.
            SpriteNetWork.GetInstance().RequestTrainPet(true, false, (uint)SpriteDataMgr.GetInstance().iSelFriendId);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
    }
    /// <summary>
    /// 灵魂驯养事件
    /// </summary>
    void onClickSoulTrain(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (SpriteDataMgr.GetInstance().iTrainValue == GlobalValueMgr.GetInt("DOMESTICATION_MAX", 0))
        {
            uiWindows[(int)UIWindowKind.EnsureTrainWindow].SetActive(true);
            type = TrainType.Diamond;
        }
        else
        {
            // Unlike the basic path, the direct soul-training path also closes the train window
            // before showing tip 17013.
            SpriteNetWork.GetInstance().RequestTrainPet(false, false, (uint)SpriteDataMgr.GetInstance().iSelFriendId);
            uiWindows[(int)UIWindowKind.TrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
            TipsMessageMgr.GetInstance().DisplayTipsById(17013);
        }
    }

    /// <summary>
    /// 根据条件活动灵魂兽试炼推荐好友
    /// </summary>
    void onClickFriend(GameObject go)
    {
        // With no friends, it shows tip 17003 and changes nothing else in the window.
        if (FriendUIData.GetSingleton().m_listFriendData.Count == 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(17003);
            return;
        }
        // Old rows are destroyed and SortedFriendData is recomputed before the delayed
        // initFriendInfo builds new rows from it.
        clearSpiritFriendItem();
        calculateAbleSelFriend();
        buttons[(int)ButtonKind.BackToSel].SetActive(false);
        uiWindows[(int)UIWindowKind.SpiritAttr].SetActive(false);
        uiWindows[(int)UIWindowKind.TrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
        uiGameObjs[(int)UIGameObjKind.ButtonAll].SetActive(false);
        uiGameObjs[(int)UIGameObjKind.AttrWindow].SetActive(false);
        uiWindows[(int)UIWindowKind.FriendWindow].SetActive(true);
        // Rows are built 0.1 s later through Invoke by method name. The string is not checked at
        // compile time, so renaming initFriendInfo breaks this call without an error.
        Invoke("initFriendInfo", 0.1f);
    }
    /// <summary>
    /// 获取好友按钮事件
    /// </summary>
    void onClickAddTrainValue(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (FriendUIData.GetSingleton().m_listFriendData.Count == 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(17003);
            return;
        }
        // Opens the magic-friend window, then switches this layer to its friend-list view through
        // onClickFriend.
        UIManager.GetInstance().ShowWndUI(EnWndID.eSpriter_MagicFriend);
        onClickFriend(null);
    }
    void onClickToEvolveSpirit(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Disables the evolve button after sending the request. It is enabled again by
        // setEvolveButtonState(true), for example from WND_MSG_SPIRITATTR_GETSPIRIT_UPDATE or
        // updateQuaUpUI. go must be the clicked button, not null.
        SpriteNetWork.GetInstance().SoulUpSpirit((uint)iSelSpiritId);
        go.GetComponent<UIImageButton>().isEnabled = false;
    }
    /// <summary>
    /// 选择选项事件
    /// </summary>
    void onClickAttr(GameObject go)
    {
        // Refreshes the slots and the shown pet before swapping the friend window for the
        // attribute view.
        initSpriter();
        uiWindows[(int)UIWindowKind.FriendWindow].SetActive(false);
        uiWindows[(int)UIWindowKind.TrainWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
        changeButtonReturnState();
        uiGameObjs[(int)UIGameObjKind.AttrWindow].SetActive(true);
        uiWindows[(int)UIWindowKind.SpiritAttr].SetActive(true);
        uiGameObjs[(int)UIGameObjKind.ButtonAll].SetActive(true);
        clearSpiritFriendItem();
    }
    void initSpriter()
    {
        // Every pet in PetDic first refreshes its slot; addSprite ignores ids above 5.
        foreach (KeyValuePair<int, ProtoCmd.PetData> iter in SpriteDataMgr.GetInstance().PetDic)
        {
            addSprite(iter.Value);
        }
        // With no current pet, setSpriteLayer runs for each pet. Any pet whose id differs from the
        // current one replaces it, so the last pet in enumeration order with id 5 or less ends up
        // shown.
        if (curSpiritData == null)
        {
            foreach (KeyValuePair<int, ProtoCmd.PetData> iter in SpriteDataMgr.GetInstance().PetDic)
            {
                setSpriteLayer(iter.Value);
            }
        }
        else
        {
            changeSpriteDataLayer(curSpiritData);
        }
    }
    #endregion
    #region 推荐好友计算
    /// <summary>
    /// 约束好友数量重新生成
    /// </summary>
    void clearSpiritFriendItem()
    {
        // Destroys every tracked row GameObject and empties the list; an empty list is left
        // untouched.
        if (list_SpiritFriendItem.Count > 0)
        {
            for (int i = 0; i < list_SpiritFriendItem.Count; i++)
            {
                GameObject.Destroy((GameObject)list_SpiritFriendItem[i]);
            }
            list_SpiritFriendItem.Clear();
        }
    }

    /// <summary>
    /// 得到可选择的好友数据
    /// </summary>
    void calculateAbleSelFriend()
    {
        // These SpriteDataMgr steps run in a fixed order, starting from a cleared list and ending
        // with SortedLastDicFriend. initFriendInfo reads SortedFriendData afterwards, so it relies
        // on this sequence having run.
        SpriteDataMgr.GetInstance().ClearMultiFriendDataList();
        SpriteDataMgr.GetInstance().SortedIfFreeTrainFriend();
        SpriteDataMgr.GetInstance().SortedFreeListFriend();
        SpriteDataMgr.GetInstance().SortedNoFreeListFirend();
        SpriteDataMgr.GetInstance().SortedLastDicFriend();
        judgeIfCanAllTrain();
    }
    void judgeIfCanAllTrain()
    {
        // Starts true, so an empty friend list disables the all-train button. Any friend with
        // is_domesticate false enables it and shows the red dot; for example, flags [true, false,
        // true] enable it.
        bool bIfDisplay = true;
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            for (int i = 0; i < FriendUIData.GetSingleton().m_listFriendData.Count; i++)
            {
                if (!FriendUIData.GetSingleton().m_listFriendData[i].is_domesticate)
                {
                    bIfDisplay = false;
                }
            }
        }
        if (!bIfDisplay)
        {
            buttons[(int)ButtonKind.ItemAllTrain].GetComponent<UIImageButton>().isEnabled = true;
            uiGameObjs[(int)UIGameObjKind.HintRedPoint].SetActive(true);
        }
        else
        {
            buttons[(int)ButtonKind.ItemAllTrain].GetComponent<UIImageButton>().isEnabled = false;
            uiGameObjs[(int)UIGameObjKind.HintRedPoint].SetActive(false);
        }
    }
    /// <summary>
    /// 初始化好友列表信息
    /// </summary>
    void initFriendInfo()
    {
        for (int i = 0; i < SpriteDataMgr.GetInstance().SortedFriendData.Count; i++)
        {
            // Instantiates one row prefab per sorted friend under the friend grid. The grid lays
            // the rows out once repositionNow is set below.
            GameObject goFriendItem = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/ItemFriendR", new Vector3(-155.61f, 0, 0), Vector3.one, Quaternion.identity, true, uiGameTrfs[(int)UIGameTrfKind.GridFriend].gameObject, string.Empty);
            ItemSpiritFriend itemSpiritFriend = goFriendItem.GetComponent<ItemSpiritFriend>() as ItemSpiritFriend;
            // Stores playerid narrowed to int, then fills name, fight and domestication values and
            // the role icon.
            itemSpiritFriend.playerId = (int)SpriteDataMgr.GetInstance().SortedFriendData[i].playerid;
            itemSpiritFriend.InitInfo(SpriteDataMgr.GetInstance().SortedFriendData[i].playername, (int)SpriteDataMgr.GetInstance().SortedFriendData[i].fight, (int)SpriteDataMgr.GetInstance().SortedFriendData[i].domestication);
            itemSpiritFriend.iconSprite.spriteName = SpriteDataMgr.GetInstance().GetRoleIconName(SpriteDataMgr.GetInstance().SortedFriendData[i].role);
            itemSpiritFriend.iconSprite.MakePixelPerfect();
            // Keeps the icon's local x and y but forces its local z to -2.9.
            itemSpiritFriend.iconSprite.transform.localPosition = new Vector3(itemSpiritFriend.iconSprite.transform.localPosition.x, itemSpiritFriend.iconSprite.transform.localPosition.y, -2.9f);
            list_SpiritFriendItem.Add(goFriendItem);
        }
        UIGrid grid = uiGameTrfs[(int)UIGameTrfKind.GridFriend].GetComponent<UIGrid>() as UIGrid;
        // Requests a single grid layout pass after every row has been added.
        grid.repositionNow = true;
    }

    #endregion

    #region 灵魂兽回收独立
    /// <summary>
    /// 初始化加载灵魂兽模型
    /// </summary>
    /// <param name="data"></param>
    void addSprite(ProtoCmd.PetData data)
    {
        // Pet ids are 1-based: id 1 uses slot 0 and id 5 uses slot 4. Ids above 5 return early.
        int index = (int)data.id - 1;
        if (index > 4)
            return;
        ItemSprite itemSprite = goItemSpiritInfo[index].GetComponent<ItemSprite>() as ItemSprite;
        ItemSprite itemSpriteLeft = goItemSpiritLeftInfo[index].GetComponent<ItemSprite>() as ItemSprite;
        itemSprite.iSpriteId = (int)data.id;
        itemSpriteLeft.iSpriteId = (int)data.id;
        // The main slot and the left slot get the same name (from SpiritNewDic via
        // GetPetNameIndex), quality string, skill and model, so both views stay in step.
        itemSprite.InitSpiritInfo(DictMgr.GetInstance().SpiritNewDic[SpriteDataMgr.GetInstance().GetPetNameIndex(data)].strName, SpriteDataMgr.GetInstance().GetPetQuaStateStr(data),
            (int)data.skill_id, (int)data.skill_level, false);
        itemSprite.DisplayModelSpirit((int)data.level, (int)data.id, (int)data.quality);
        itemSpriteLeft.InitSpiritInfo(DictMgr.GetInstance().SpiritNewDic[SpriteDataMgr.GetInstance().GetPetNameIndex(data)].strName, SpriteDataMgr.GetInstance().GetPetQuaStateStr(data),
            (int)data.skill_id, (int)data.skill_level, false);
        itemSpriteLeft.DisplayModelSpirit((int)data.level, (int)data.id, (int)data.quality);
        itemSprite.ChangeButtonState(0);
    }
    /// <summary>
    /// Effect controller assigned outside this class. The level-up effect and both pet-refresh
    /// paths call its ClearCurEffectItem and initSpiritUIData.
    /// </summary>
    public SpiritQuaUpMain MainSpiritQuaUp;
    /// <summary>
    /// 播放升级特效
    /// </summary>
    void makeLevelUpEffect(ProtoCmd.PetData data)
    {
        AudioManager.PlayAudioByKey("SHOUHU_SJ");
        // Spawns the level-up effect under the model grid with scale 115200 on every axis, clears
        // the current quality-up effect item, and destroys the spawned effect 2.1 s later.
        GameObject goLevelUpEffect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritLevelUpEffect", new Vector3(0, 0, 0), new Vector3(115200, 115200, 115200), Quaternion.identity, true, uiGameTrfs[(int)UIGameTrfKind.GridSpiritModel].gameObject, string.Empty);
        MainSpiritQuaUp.ClearCurEffectItem();
        GameObject.Destroy(goLevelUpEffect, 2.1f);
    }
    /// <summary>
    /// 判断等级是否有变动
    /// </summary>
    /// <param name="data"></param>
    void getIfSpiritLevelUp(ProtoCmd.PetData data)
    {
        SpriteDataMgr spData = SpriteDataMgr.GetInstance();
        // The level key is level + quality * 100; for example, level 12 at quality 3 gives 312.
        // The effect plays only when the key rises above element 0 of that id's list, and the list
        // is then updated, so it plays once per increase. Each of the five blocks handles one id
        // from 1 to 5.
        if (spData.list_CurSpiritALevel.Count > 0 && data.id == 1 && (data.level + data.quality * 100) > spData.list_CurSpiritALevel[0])
        {
            makeLevelUpEffect(data);
            spData.list_CurSpiritALevel[0] = (int)data.level + (int)data.quality * 100;
        }
        if (spData.list_CurSpiritBLevel.Count > 0 && data.id == 2 && (data.level + data.quality * 100) > spData.list_CurSpiritBLevel[0])
        {
            makeLevelUpEffect(data);
            spData.list_CurSpiritBLevel[0] = (int)data.level + (int)data.quality * 100;
        }
        if (spData.list_CurSpiritCLevel.Count > 0 && data.id == 3 && (data.level + data.quality * 100) > spData.list_CurSpiritCLevel[0])
        {
            makeLevelUpEffect(data);
            spData.list_CurSpiritCLevel[0] = (int)data.level + (int)data.quality * 100;
        }
        if (spData.list_CurSpiritDLevel.Count > 0 && data.id == 4 && (data.level + data.quality * 100) > spData.list_CurSpiritDLevel[0])
        {
            makeLevelUpEffect(data);
            spData.list_CurSpiritDLevel[0] = (int)data.level + (int)data.quality * 100;
        }
        if (spData.list_CurSpiritELevel.Count > 0 && data.id == 5 && (data.level + data.quality * 100) > spData.list_CurSpiritELevel[0])
        {
            makeLevelUpEffect(data);
            spData.list_CurSpiritELevel[0] = (int)data.level + (int)data.quality * 100;
        }
    }
    /// <summary>
    /// 改变灵魂兽等级数据
    /// </summary>
    /// <param name="data"></param>
    void changeSpriteDataLayer(ProtoCmd.PetData data)
    {
        // Ids above 5 are ignored, matching the five slots.
        if (data.id > 5)
            return;
        //判断灵魂兽等级是否变化
        SpriteDataMgr.GetInstance().AddCurSpiritLevel(data);
        curSpiritData = data;
        SpriteDataMgr.GetInstance().CurPetData = curSpiritData;
        SpriteDataMgr.GetInstance().CurrentSpriteId = data.id;
        // BackSpriteModel runs before OutSpriteModel(iFightPetId); setSpriteLayer and OnMsg use
        // the same order.
        SpriteDataMgr.GetInstance().BackSpriteModel();
        SpriteDataMgr.GetInstance().OutSpriteModel(SpriteDataMgr.GetInstance().iFightPetId);
        getIfSpiritLevelUp(data);
        //等级中间显示界面数据
        changeTrainValue();
        changeSoulSpiritValue();
        // The rate uses the shared iTrainValue, not a per-pet value.
        showSpiritQuaRate((int)data.id, (int)data.quality, SpriteDataMgr.GetInstance().iTrainValue);
        MainSpiritQuaUp.ClearCurEffectItem();
        MainSpiritQuaUp.initSpiritUIData((int)data.id, (int)data.level, (int)data.quality);
        //属性显示
        setSpiritAttrData(data);
    }

    /// <summary>
    /// 灵魂兽数据属性显示
    /// </summary>
    void setSpiritAttrData(ProtoCmd.PetData data)
    {   
        //主属性显示
        if (data.attr.Count > 0)
        {
            // Each slot shows NGUI markup "[40b5db]Name:[-] value", so only the attribute name is
            // colored.
            for (int i = 0; i < data.attr.Count; i++)
            {
                labelAttrType[i].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName(data.attr[i].type) + ":[-] " + data.attr[i].value.ToString();
            }
            // Blanks the unused slots up to index 6; for example, 3 attributes leave slots 3 to 6
            // empty.
            if (data.attr.Count <= 7)
            {
                for (int i = data.attr.Count; i < 7; i++)
                {
                    labelAttrType[i].text = string.Empty;
                }
            }
        }
        else
        {
            // With no attributes, the first slot shows the TEXT_NONE text and slots 1 to 6 are
            // blanked.
            labelAttrType[0].text = LanguageMgr.Instance.GetText("TEXT_NONE");
            for (int i = 1; i < 7; i++)
            {
                labelAttrType[i].text = string.Empty;
            }
        }
        //灵兽类型
        labels[(int)LabelKind.SpiritType].text = LanguageMgr.Instance.GetText("AUTO_198") + " " + SpriteDataMgr.GetInstance().GetPetQuaStateStr(data);
    }
    /// <summary>
    /// 等级中间展示数据
    /// </summary>
    void showSpiritQuaRate(int iBaseId, int iQua, int iTrainValue)
    {
        // The evolve button is enabled only while quality is below 5.
        if (iQua < 5)
            setEvolveButtonState(true);
        else
            setEvolveButtonState(false);
        // Rate = table iRate + (int)(iTrainValue * 0.5); for example, iRate 20 and train value 35
        // give 20 + 17 = 37, with the .5 truncated. The table row comes from curSpiritData rather
        // than iBaseId, so callers set curSpiritData first.
        float itemp = DictMgr.GetInstance().SpiritNewDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curSpiritData)].iRate + (int)((float)iTrainValue * 0.5f);
        labels[(int)LabelKind.SpiritRate].text = SpriteDataMgr.GetInstance().GetSpiritRate(itemp);
    }

    #endregion



    #region 灵魂兽界面显示更新
    /// <summary>
    /// 创建所有灵兽模型
    /// </summary>
    /// <param name="data"></param>
    void setSpriteLayer(ProtoCmd.PetData data)
    {
        //做错误调整
        if (data.id > 5)
            return;
        // The existing object is kept when both id and quality match. Later steps use
        // curSpiritData for level tracking and models, and data for rate, quality UI and
        // attributes.
        if (curSpiritData != null)
        {
            if (curSpiritData.id != data.id || curSpiritData.quality != data.quality)
            {
                curSpiritData = data;
            }
        }
        if (curSpiritData == null)
        {
            curSpiritData = data;
        }
        SpriteDataMgr.GetInstance().AddCurSpiritLevel(curSpiritData);
        SpriteDataMgr.GetInstance().CurPetData = curSpiritData;
        SpriteDataMgr.GetInstance().CurrentSpriteId = curSpiritData.id;
        SpriteDataMgr.GetInstance().BackSpriteModel();
        SpriteDataMgr.GetInstance().OutSpriteModel(SpriteDataMgr.GetInstance().iFightPetId);
        getIfSpiritLevelUp(curSpiritData);
        //等级中间显示界面数据
        changeTrainValue();
        changeSoulSpiritValue();
        showSpiritQuaRate((int)data.id, (int)data.quality, SpriteDataMgr.GetInstance().iTrainValue);
        MainSpiritQuaUp.initSpiritUIData((int)data.id, (int)data.level, (int)data.quality);
        //灵魂兽属性显示
        setSpiritAttrData(data);
    }

    /// <summary>
    /// 进化后刷新灵魂兽数据
    /// </summary>
    void updateQuaUpUI()
    {
        // Runs through Invoke 1.6 s after the quality-up message; newQuaUpPetData is set in that
        // message before the Invoke is scheduled.
        changeSpriteDataLayer(newQuaUpPetData.pet);
        setEvolveButtonState(true);
    }
    /// <summary>
    /// Holds the payload of the last quality-up message until updateQuaUpUI reads it.
    /// </summary>
    private ProtoCmd.UpdatePetDataClientCmd newQuaUpPetData;
    /// <summary>
    /// 更新并切换灵魂兽模型
    /// </summary>
    /// <param name="untId"></param>
    void updateUI(uint untId)
    {
        // An unknown id only logs a warning and leaves the display as it was.
        if (SpriteDataMgr.GetInstance().PetDic.ContainsKey((int)untId))
        {
            ProtoCmd.PetData data = SpriteDataMgr.GetInstance().PetDic[(int)untId];
            changeSpriteDataLayer(data);
        }
        else
        {
            Debug.LogWarning("无此ID灵魂兽数据显示更新   dev   ");
        }
    }

    /// <summary>
    /// 显示动画
    /// </summary>
    void showUIAnimationByData(GameObject obj, float fValueTime, float fMoveTime, Vector3 vec3Pos)
    {
        // Tweens a value from fValueTime down to 0 over fValueTime seconds and then calls
        // onCompleteEvent on this GameObject. The move runs in parallel over fMoveTime in local
        // space. Callers pass 0.45 and 0.35, so the callback fires after the move has finished.
        iTween.ValueTo(obj, iTween.Hash("time", fValueTime, "name", "FadeOutMissing", "from", fValueTime, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", this.gameObject, "oncomplete", "onCompleteEvent"));
        iTween.MoveTo(obj, iTween.Hash("time", fMoveTime, "name", "MoveToMissing", "position", vec3Pos, "easetype", iTween.EaseType.easeInQuad, "islocal", true));
    }
    void onCompleteEvent()
    {
        // SelSpirit reveals the left attribute panel, BackToSelSpirit restores all five main slots
        // and hides the left copies, and other states do nothing.
        if (uiState == WindowState.SelSpirit)
        {
            uiGameObjs[(int)UIGameObjKind.MainAttrLeft].SetActive(true);
        }
        else if (uiState == WindowState.BackToSelSpirit)
        {
            for (int i = 0; i < 5; i++)
            {
                goItemSpiritLeftInfo[i].SetActive(false);
                goItemSpiritInfo[i].SetActive(true);
            }
        }
    }
    void moveSelItem(int iSpiritId, Vector3 vec3Pos)
    {
        // Hides every main slot, then shows and animates only the left copy of the chosen pet; for
        // example, id 3 uses index 2 and hides the other four left copies.
        for (int i = 0; i < 5; i++)
        {
            goItemSpiritInfo[i].SetActive(false);
        }
        int index = iSpiritId - 1;
        for (int i = 0; i < 5; i++)
        {
            if (index == i)
            {
                goItemSpiritLeftInfo[i].SetActive(true);
                showUIAnimationByData(goItemSpiritLeftInfo[i], 0.45f, 0.35f, vec3Pos);
            }
            else
            {
                goItemSpiritLeftInfo[i].SetActive(false);
            }
        }

    }

    #endregion

    #region 灵魂兽UI显示变化
    /// <summary>
    /// 改变按钮状态
    /// </summary>
    void changeButtonReturnState()
    {
        // The back button is visible only in SelSpirit. Several callers invoke this by name after
        // a delay so that it reads uiState after animations.
        if (uiState == WindowState.SelSpirit)
        {
            buttons[(int)ButtonKind.BackToSel].SetActive(true);
        }
        else
        {
            buttons[(int)ButtonKind.BackToSel].SetActive(false);
        }
    }

    /// <summary>
    /// 改变上阵按钮显示状态
    /// </summary>
    void changeSpiritFightButtonState()
    {
        // Resets the button state of all five main slots.
        for (int i = 0; i < 5; i++)
        {
            ItemSprite itemSprite = goItemSpiritInfo[i].GetComponent<ItemSprite>() as ItemSprite;
            itemSprite.ChangeButtonState(0);
        }
    }
    /// <summary>
    /// 刷新驯兽值
    /// </summary>
    void changeTrainValue()
    {
        // Shows the train value in white markup and through a localized format. The slider is
        // iTrainValue / 120; for example, 60 gives 0.5.
        labels[(int)LabelKind.SpiritTrainValue].text = "[ffffff]" + SpriteDataMgr.GetInstance().iTrainValue.ToString()+"[-]";
        labels[(int)LabelKind.TrainValue].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_CURRENT",SpriteDataMgr.GetInstance().iTrainValue);
        sliderExp.sliderValue = (float)SpriteDataMgr.GetInstance().iTrainValue / 120f;
    }
    /// <summary>
    /// 改变灵魂值显示状态
    /// </summary>
    void changeSoulSpiritValue()
    {
        if (curSpiritData != null)
        {
            // With enough soul value, it shows plain "have/cost"; otherwise the text is red
            // [e0452b], for example 30/50.
            if (SpriteDataMgr.GetInstance().iSoulSpiritValue >= DictMgr.GetInstance().SpiritNewDic[
                SpriteDataMgr.GetInstance().GetPetNameIndex(curSpiritData)].iSoulCost)
            {
                labels[(int)LabelKind.SpiritEvolveValue].text = SpriteDataMgr.GetInstance().iSoulSpiritValue.ToString() + "/" +
                    DictMgr.GetInstance().SpiritNewDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curSpiritData)].iSoulCost.ToString();
            }
            else
            {
                labels[(int)LabelKind.SpiritEvolveValue].text = "[e0452b]" + SpriteDataMgr.GetInstance().iSoulSpiritValue.ToString() + "/" +
                    DictMgr.GetInstance().SpiritNewDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curSpiritData)].iSoulCost.ToString()+"[-]";
                // Only when the soul value falls short and the evolve button is disabled does it
                // run the time-limited check with the pet-active system trigger.
                if (!buttons[(int)ButtonKind.SpiritEvolve].GetComponent<UIImageButton>().isEnabled)
                {
                    TimeLimitedSys.Instance.CheckTriggerTimelimited(ProtoCmd.SysTriggerType.SysTriggerType_PetActive, ProtoCmd.TriggerType.TriggerType_Sys);
                }
            }
        }
    }

    #endregion

    #region 灵魂兽试炼UI显示
    private void initTrainInfoWindow(int iFriendId)
    {   //加培养值显示文本
        // Fills the three cost and gain labels from global values, each defaulting to 0 when
        // missing.
        labels[(int)LabelKind.AddSelfDiamondValue].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_ADDCURRENT", GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_GET", 0));
        labels[(int)LabelKind.AddFriendDiamondValue].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_ADDFRIENDS", GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_FRIEND_GET", 0));
        labels[(int)LabelKind.AddCostDiamondNum].text = LanguageMgr.Instance.GetText("PET_DIAMOND_BUY", GlobalValueMgr.GetInt("DIAMOND_DOMESTICATION_COST", 0));
        //驯魂按钮状态更新
        bool bIfFriendDone = false;
        // Finds the friend by playerid. If that friend's is_domesticate is true, basic training is
        // disabled; a friend that isn't found leaves it enabled.
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            foreach (FriendData friendData in FriendUIData.GetSingleton().m_listFriendData)
            {
                if (iFriendId == friendData.playerid)
                {
                    bIfFriendDone = friendData.is_domesticate;
                }
            }
        }
        if (bIfFriendDone)
        {
            buttons[(int)ButtonKind.BasicTrain].GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttons[(int)ButtonKind.BasicTrain].GetComponent<UIImageButton>().isEnabled = true;
        }
    }

    #endregion

    #region 灵魂兽所有传入数据事件响应
    /// <summary>
    /// 改变进化按钮状态
    /// </summary>
    /// <param name="bIfActive"></param>
    void setEvolveButtonState(bool bIfActive)
    {
        // Writes isEnabled only when it differs from the requested state.
        if (buttons[(int)ButtonKind.SpiritEvolve].GetComponent<UIImageButton>().isEnabled == !bIfActive)
        {
            buttons[(int)ButtonKind.SpiritEvolve].GetComponent<UIImageButton>().isEnabled = bIfActive;
        }
    }

    private void initLanguageText()
    {
        labels[(int)LabelKind.AllTrain].text = LanguageMgr.Instance.GetText("PET_DOMESTICATION_AKEYFREE");
    }


    /// <summary>
    /// 加载默认灵魂兽
    /// </summary>
    private void judgeIfUseDefaultPetUI()
    {
        // Priority: the selected id, then the fighting pet id if it is below 6, otherwise pet 1.
        if (iSelSpiritId != 0)
        {
            updateUI((uint)iSelSpiritId);
        }
        else if (SpriteDataMgr.GetInstance().iFightPetId < 6)
        {
            updateUI((uint)SpriteDataMgr.GetInstance().iFightPetId);
        }
        else
        {
            updateUI(1);
        }
    }
    #endregion

    #region 响应消息接口

    /// <summary>
    /// Handles this window's messages and always returns false. objParam must be a boxed int
    /// wherever it is cast to int, or the cast throws.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case (EnWndMsgID)EnWndMsgID.Init_Spirit_Data:
                iSelSpiritId = (int)objParam;
                updateUI((uint)iSelSpiritId);
                break;
            case (EnWndMsgID)EnWndMsgID.Show_Spirit_Friend:
                int iTrainFriendId = (int)objParam;
                initTrainInfoWindow(iTrainFriendId);
                // Fills the train window for the given friend before showing it.
                uiWindows[(int)UIWindowKind.TrainWindow].SetActive(true);
                break;
            case (EnWndMsgID)EnWndMsgID.Show_Free_Train:
                int iFreeId = (int)objParam;
                // Behaves as if the basic-train button were clicked, with a null sender.
                onClickBasicTrain(null);
                break;
            case (EnWndMsgID)EnWndMsgID.Init_Train_Friend:
                // A null parameter skips filling the train window but still rebuilds the friend
                // list after 0.1 s.
                if (objParam != null)
                {
                    int iFriendId = (int)objParam;
                    initTrainInfoWindow(iFriendId);
                }
                clearSpiritFriendItem();
                calculateAbleSelFriend();
                float initFriendInfoTime = 0.1f;
                Invoke("initFriendInfo", initFriendInfoTime);
                break;
            case (EnWndMsgID)EnWndMsgID.Sel_SpiritID:
                //处理选中灵魂兽
                if (objParam != null)
                {
                    // A non-null parameter selects that pet. A null parameter enters friend-list
                    // mode and picks the fighting pet if its id is below 6, or pet 1 if nothing
                    // was chosen.
                    uiState = WindowState.SelSpirit;
                    iSelSpiritId = (int)objParam;
                }
                else
                {
                    uiState = WindowState.SelFriendList;
                    if (SpriteDataMgr.GetInstance().iFightPetId < 6)
                    {
                        iSelSpiritId = SpriteDataMgr.GetInstance().iFightPetId;
                    }
                    else if (iSelSpiritId == 0)
                    {
                        iSelSpiritId = 1;
                    }
                }
                // Delayed 0.4 s so the back-button state follows the slide animation.
                Invoke("changeButtonReturnState", 0.4f);
                setEvolveButtonState(true);
                // The chosen slot slides to the origin and the attribute window slides to (40.1,
                // -24.3).
                moveSelItem(iSelSpiritId, new Vector3(0, 0, 0));
                showUIAnimationByData(uiGameObjs[(int)UIGameObjKind.AttrWindow], 0.45f, 0.35f, new Vector3(40.1f, -24.3f, 0));
                break;
            case (EnWndMsgID)EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID:
                uiState = WindowState.BackToSelSpirit;
                // The slot returns to x = 257.5 * (id - 1); for example, id 3 returns to 515. The
                // attribute window slides out to x 960.5.
                int iTempSpiritNum = iSelSpiritId - 1;
                moveSelItem(iSelSpiritId, new Vector3(257.5f * iTempSpiritNum, 0, 0));
                showUIAnimationByData(uiGameObjs[(int)UIGameObjKind.AttrWindow], 0.45f, 0.35f, new Vector3(960.5f, -24.3f, 0));
                break;
            case (EnWndMsgID)EnWndMsgID.WND_MSG_SPIRITATTR_GETSPIRIT_UPDATE:
                changeSoulSpiritValue();
                setEvolveButtonState(true);
                break;
            case (EnWndMsgID)EnWndMsgID.WND_MSG_SPIRITATTR_PLAYUPQUALITYEFFECT_UPDATEUI:
                if (objParam != null)
                {
                    // Evolve stays disabled during the ball effect; updateQuaUpUI enables it again
                    // after 1.6 s.
                    newQuaUpPetData = (ProtoCmd.UpdatePetDataClientCmd)objParam;
                    setEvolveButtonState(false);
                    MainSpiritQuaUp.MoveSpiritBallEffect((int)newQuaUpPetData.pet.id);
                    Invoke("updateQuaUpUI", 1.6f);
                }
                break;
            case (EnWndMsgID)EnWndMsgID.WND_MSG_SPIRITATTR_UPDATEUI:
                if (objParam != null)
                {
                    // With a payload, refreshes that pet. Without one, refreshes the fight buttons
                    // and train value, shows the selected pet again, then swaps the models.
                    ProtoCmd.UpdatePetDataClientCmd updateData = (ProtoCmd.UpdatePetDataClientCmd)objParam;
                    updateUI(updateData.pet.id);
                }
                else
                {
                    changeSpiritFightButtonState();
                    changeTrainValue();
                    updateUI((uint)iSelSpiritId);
                    SpriteDataMgr.GetInstance().BackSpriteModel();
                    SpriteDataMgr.GetInstance().OutSpriteModel(SpriteDataMgr.GetInstance().iFightPetId);
                }
                break;

            case (EnWndMsgID)EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                // objParam is the id of a newly shown window, boxed as int.
                if ((int)objParam == (int)EnWndID.eSpriter_MagicFriend)
                {
                    onClickFriend(null);
                    if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
                    {
                        // If friends exist, sends Sel_SpiritID with no parameter, which this same
                        // OnMsg handles by entering friend-list mode.
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, (EnWndMsgID)EnWndMsgID.Sel_SpiritID);
                    }
                }
                else if ((int)objParam == (int)EnWndID.eSpriter_Main)
                {
                    // Runs the same steps as OnInitUIData when the main window becomes current.
                    onClickAttr(null);
                    judgeIfUseDefaultPetUI();
                    if (uiState == WindowState.SelFriendList)
                    {
                        uiState = WindowState.SelSpirit;
                        Invoke("changeButtonReturnState", 0.1f);
                    }
                }
                break;
        }
        return false;
    }
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        // Only the eSpriter_Main instance refreshes here; the selection state is promoted to
        // SelSpirit before the delayed button update.
        if (this.myID == EnWndID.eSpriter_Main)
        {
            onClickAttr(null);
            judgeIfUseDefaultPetUI();
            if (uiState == WindowState.SelFriendList)
            {
                uiState = WindowState.SelSpirit;
                Invoke("changeButtonReturnState", 0.1f);
            }
        }
    }

    /// <summary>
    /// 关闭该界面
    /// </summary>
    public override void OnCloseUI()
    {
        base.OnCloseUI();
        // Resets m_uNewSpritebaseId to 0 and raises SPRITE_REFRESH_LIST with no argument.
        SpriteDataMgr.GetInstance().m_uNewSpritebaseId = 0;
        EventsMgr.GetInstance().TriigerEvent("SPRITE_REFRESH_LIST", null);
    }

    #endregion
}
