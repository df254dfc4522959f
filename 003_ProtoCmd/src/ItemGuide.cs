/*
 * Shows a popup that lists the ways to get one item, and sends a click on each way to the matching
 * window. Show creates the prefab under the CenterZ0Anchor object. SetItem then fills in the icon
 * and name, and AddFunc moves one button per available way into FuncGrid, where SetupButtonState
 * enables or disables it. OnButtonCallBack first closes the popup through Cancel, then opens the
 * target window picked by the button's FuncList slot. When an ITips owner is attached, SetPosition
 * places the popup beside it, and the return button hides the popup through that owner instead of
 * destroying it.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class ItemGuide : MonoBehaviour {
    const string path = "Prefabs/UI_New/ItemGuide/ItemGuideUI";

    /// <summary>
    /// Key of the item shown. Show sets it before SetItem and AddFunc read it, and the click
    /// handlers use it again later.
    /// </summary>
    int Item_BaseID;
    ItemData item;
    string[] FuncButtonName;

    public UILabel Label_Item;
    public UIGrid FuncGrid;
    public Transform BgSprite;
    public GameObject Icon;
    GameObject IconGo;
    public GameObject Block_Cancel;
    public GameObject Button_Shop;
    public UIAnchor m_anchor;
    public GameObject m_buttonReturn;

    //碰撞体
    public GameObject m_goCollisionleft;
    public GameObject m_goCollisionright;
    public GameObject m_goCollisiontop;
    public GameObject m_goCollisionbottom;

    /// <summary>
    /// Buttons by slot. Slot k serves data entry k for k below 5, and entry k+1 from slot 5 on,
    /// because entry 5 is the mall, which uses Button_Shop instead.
    /// </summary>
    public List<GameObject> FuncList = new List<GameObject>();
    public List<UILabel> FuncLabel = new List<UILabel>();

    public List<ButtonPos> PosList = new List<ButtonPos>();


    /// <summary>
    /// Owner tips panel, or null when the guide stands alone. It decides whether return hides or
    /// destroys the guide, and whether SetPosition does anything.
    /// </summary>
    ITips m_tips;

    /// <summary>
    /// Start runs after Show has filled the guide, so the shop button's state is set here, after
    /// AddFunc may already have moved it into the grid.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(Block_Cancel).onClick += OnCancel;
        UIEventListener.Get(Button_Shop).onClick += OnButtonCallBack;
        for (int i = 0; i < FuncList.Count; i++)
        {
            UIEventListener.Get(FuncList[i]).onClick += OnButtonCallBack;
        }

        UIEventListener.Get(m_buttonReturn).onClick += OnClickReturn;
        FuncButtonName = new string[FuncList.Count];
        SetupButtonState(Button_Shop, ItemWay.Mall);
    }

    void OnButtonCallBack(GameObject button)
    {
        // Button_Shop is not in FuncList, so its index is -1 and only the final is_mall branch
        // handles it.
        int index = FuncList.IndexOf(button);
        bool is_mall = button == Button_Shop;
        // The guide is closed before the target window opens. Destroy takes effect only at the end
        // of the frame, so Item_BaseID can still be read below.
        Cancel(null);

        ItemGuideData guide_data;
        int index_data;
        List<int> sp2_ids, sp4_ids;

        // 副本
        if (index == 0){
            WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_MATERIAL, -1, Item_BaseID);
        }
        // 特殊关卡
        else if (index == 1 || index == 2){
            // 单独处理强化/精通神像
            UIFrameMgr.GetInstance().CloseUIFrame();
            guide_data = ItemGuideManager.GetDataByBaseId(Item_BaseID);
            if (guide_data != null){
                // For slots 1 and 2 the FuncList slot equals the data index, so list[index] is the
                // entry that produced this button.
                if ("INDEXES_ACTIVITY6" == guide_data.list[index].NameIndex){
                    // 进入"神像修炼"
                    UIManager.GetInstance().ShowWndUI(EnWndID.eIdol3Quality);
                }
                else{
                    index_data = guide_data.list[index].data;
                    sp2_ids = ActivityMgr.Instance.GetAcitvitiesByEnWndID(EnWndID.eIdol);
                    sp4_ids = ActivityMgr.Instance.GetAcitvitiesByEnWndID(EnWndID.eIdol2);
                    // If the entry's activity id is in the eIdol activity set, that window opens;
                    // otherwise eIdol2 opens.
                    if (sp2_ids.IndexOf(index_data) != -1){
                        UIManager.GetInstance().ShowWndUI(EnWndID.eIdol);
                    }
                    else{
                        UIManager.GetInstance().ShowWndUI(EnWndID.eIdol2);
                    }
                }
            }
        }
        // 地图
        else if (index == 3){
            UIFrameMgr.GetInstance().CloseUIFrame();
            UIManager.GetInstance().ShowWndUI(EnWndID.e3DWorldMap_Main);
        }
        // 锻造
        else if (index == 4){
            ItemMerge.Show(Item_BaseID);
        }
        // 首充优惠
        else if (index == 5){
            // When ShowFirstRecharge returns false, the diamond display is refreshed instead.
            if (!FirstRechargeUI.ShowFirstRecharge()){
                UIFramePlayerProperty.UpdateDiamond();
            }
        }
        // 兔钻商店
        else if (index == 6){
            UIManager.GetInstance().ShowWndUI(EnWndID.eVip);
        }
        else if (index == 7){
            UIManager.GetInstance().ShowWndUI(EnWndID.eYellowIdentify);
        }
        // 充值
        else if (index == 8){
            UIManager.GetInstance().ShowWndUI(EnWndID.ePay);
        }
        else if (index == 9){
            UIManager.GetInstance().ShowWndUI(EnWndID.eCopyLadder);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCopyLadder, EnWndMsgID.WND_MSG_LADDER_INITICON, Item_BaseID);
        }
        // 商店
        else if (is_mall){
            UIFrameMgr.GetInstance().CloseUIFrame();
            UIManager.GetInstance().ShowWndUI(EnWndID.eMall_Main);
        }
    }

    public void Cancel(GameObject go)
    {
        // An open eMall_Main window is closed through onClickClose, which treats it as a
        // NewActivityUI.
        WndBase wnd = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMall_Main);
        if (wnd != null)
        {
            (wnd as NewActivityUI).onClickClose(null);
        }
        if (m_tips != null)
        {
            m_tips.OnClose();
            m_tips = null;
        }
        UIFrameMgr.GetInstance().ReturnUIFromFrame();   // 用于TIPS界面的返回操作
        // Each listed window is told to refresh, so buttons or material lists that depend on items
        // can update after the guide closes.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eYellowIdentify, EnWndMsgID.WM_REFRESHBUTTON, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCopyLadderSelect, EnWndMsgID.WM_REFRESHBUTTON, null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCrusadeTopMap, EnWndMsgID.WM_REFRESHBUTTON, null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift_Activity, EnWndMsgID.WM_SHOW_ALL_ACTIVITY, null);
        
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityCenter, EnWndMsgID.WND_MSG_ActivityRefreshMaterialList, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivitySmash, EnWndMsgID.WND_MSG_ActivityRefreshMaterialList, null);

        // Any exception thrown while deactivating or destroying is swallowed here.
        try
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
        catch (System.Exception) { }
    }

    bool SetItem()
    {
        // An unknown item closes the guide and returns false, so Show can drop the instance.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(Item_BaseID))
        {
            Cancel(null);
            Debug.LogError("不存在此材料! baseId = " + Item_BaseID);
            return false;
        }

        item = GlobalDataMgr.instance.ItemDic[Item_BaseID];

        // A new icon is created under Icon. Any earlier icon is destroyed at once, so only one
        // remains.
        PropItem ret = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, Icon, false);
        ret.SetData(item);

        if (IconGo != null)
        {
            DestroyImmediate(IconGo);
        }

        // 显示时触发动画
        IconGo = ret.gameObject;

        // 名字设置
        Label_Item.text = item.m_name;

        return true;
    }

    void AddFunc()
    {
        // With no guide entry for the item, the guide is cancelled before any button is placed.
        if (!ItemGuideManager.GetData().ContainsKey(Item_BaseID))
        {
            Debug.LogError("MaterialIndexes 表没有:" + Item_BaseID);
            Cancel(null);
            return;
        }

        ItemGuideData data = ItemGuideManager.GetData()[Item_BaseID];

        GameObject func_go = null;
        int real_index = 0;

        // The loop stops before the last entry of data.list. Entries with data 0 are skipped.
        // Entry 5, the mall, is skipped here too but still counted in real_index, and Button_Shop
        // is added for it after the loop.
        for (int i = 0; i < data.list.Length - 1; i++)
        {
            int cur_index = i;
            // 没有入口 && 商城
            if (data.list[i].data == 0 || i == 5){
                if (i == 5){
                    ++real_index;
                }
                continue;
            }

            // Entries above 5 move down one slot because FuncList has no button for entry 5. For
            // example, entry 7 uses FuncList[6].
            if (i > 5){
                cur_index = i - 1;
            }

            func_go = FuncList[cur_index];
            // 文本设置
            FuncLabel[cur_index].text = LanguageMgr.Instance.GetText(data.list[i].NameIndex);
            FuncLabel[cur_index].gameObject.transform.localScale = new  Vector3(20,20,1);

            // The running count is put before the name to record the order of placement, e.g. "2_"
            // for the third button counted.
            func_go.name = real_index.ToString() + "_" + func_go.name;
            Transform go_tran = func_go.transform;
            go_tran.parent = FuncGrid.transform;
            // Z is reset to 0 after reparenting, which keeps the button in the grid's plane.
            go_tran.localPosition = new Vector3(go_tran.localPosition.x, go_tran.localPosition.y, 0.0f);

            FuncGrid.Reposition();

            ++real_index;

            // 按钮状态
            SetupButtonState(func_go, (ItemWay)i);

            // 神像特殊处理
            if (cur_index == 1 || cur_index == 2){
                SetupSpCopy(func_go, FuncLabel[cur_index].text);
            }
        }

        // When nothing was counted, the guide is hidden through its tips owner or destroyed.
        if (real_index <= 0){
            if (m_tips != null){
                m_tips.HideItemGuide();
            }
            else{
                Destroy(gameObject);
            }
            return;
        }

        // 特殊处理
        if (Item_BaseID != 1 && data.list[5].data != 0){
            Button_Shop.transform.parent = FuncGrid.transform;
            Button_Shop.transform.localPosition = Vector3.zero;
            Button_Shop.transform.localScale = Vector3.one;
            FuncGrid.Reposition();
            ++real_index;
        }
    }

    /// <summary>
    /// Returns null when the item is unknown. bShowBlock controls the click-away blocker; when it
    /// is false the UIAnchor component is also removed, so the guide is not anchored.
    /// </summary>
    public static ItemGuide Show(int baseId, bool bShowBlock = true, ITips tips = null)
    {
        GameObject UIParent = GameObject.Find("CenterZ0Anchor");
        GameObject UI = NGUITools.AddChild(UIParent, (GameObject)Resources.Load(path));
        ItemGuide ret = UI.GetComponent<ItemGuide>();

        ret.Item_BaseID = baseId;
        if (!ret.SetItem())
        {
            DestroyImmediate(UI);
            return null;
        }

        ret.AddFunc();

        ret.Block_Cancel.SetActive(bShowBlock);
        // m_tips is assigned only after SetItem and AddFunc, so it still holds null during those
        // calls.
        ret.m_tips = tips;

        if (!bShowBlock)
            DestroyImmediate(ret.m_anchor);

        return ret;

    }

    public void SetPosition(Transform parent)
    {
        // Positioning applies only to a guide attached to tips.
        if (m_tips == null) {
            return;
        }
        transform.parent = parent;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        Transform tip_tran = m_tips.transform;
        float tip_width = m_tips.width;
        float bg_width = BgSprite.localScale.x;
        // Left edge the guide would have, placed left of the tips. Example: Screen.width 1280
        // gives screen_left -650. With tips at x -400, width 300 and a background 400 wide,
        // guide_left is -950, so the tips move to x -450+200+150+5 = -95.
        float guide_left = tip_tran.localPosition.x - tip_width * 0.5f - bg_width;
        float screen_left = -(Screen.width * 0.5f + 10f);
        if (screen_left > guide_left)
        {
            float bg_center = screen_left + bg_width * 0.5f;
            m_tips.SetPosition(bg_center + bg_width * 0.5f + tip_width * 0.5f + 5f, tip_tran.localPosition.y, tip_tran.localPosition.z);
        }
    }

    /// <summary>
    /// 获得神像副本首充额外掉落的信息
    /// 注：可能没有此项信息，此活动是将基础物品怪物掉落的概率加大
    /// </summary>
    /// <param name="activity_id"></param>
    /// <returns></returns>
    private ProtoCmd.AttrInfo GetSpCopyInfo(int activity_id)
    {
        // Returns null when the activity is unknown or no attribute is cached for its time id;
        // otherwise it returns the first cached entry.
        ProtoCmd.AttrInfo ret = null;

        if (!DictMgr.GetInstance().m_ActivityDic.ContainsKey(activity_id))
            return ret;

        List<uint> respone_keys = new List<uint>();
        respone_keys.Add((uint)DictMgr.GetInstance().m_ActivityDic[activity_id].nTimeId);

        List<ProtoCmd.AttrInfo> attr_infos = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(respone_keys);
        if (attr_infos.Count > 0)
            ret = attr_infos[0];

        return ret;
    }

    /// <summary>
    /// 设置神像界面的特殊处理
    /// 添加首充额外负责掉落的次数信息
    /// </summary>
    /// <param name="go"></param>
    /// <param name="text"></param>
    private void SetupSpCopy(GameObject go, string text)
    {
        // The activity id is read from the data entry matching the button's FuncList slot.
        int activity_id = ItemGuideManager.GetData()[Item_BaseID].list[FuncList.IndexOf(go)].data;

        // LevelInfoDic is looked up with the same activity id to get the level the player needs.
        int card_level = DictMgr.GetInstance().LevelInfoDic[activity_id].ConditonLv;
        int user_level = PlayerManager.Instance.GetMainPlayerProp().level;

        AttrInfo info = GetSpCopyInfo(activity_id);
        if (info == null)
            return;

        // The cached attribute value is the number of uses so far, compared against the activity's
        // times.
        int use_times = (int)info.value;
        int max_times = DictMgr.GetInstance().m_ActivityDic[activity_id].times;
        Transform trans = go.transform.FindChild("Label");
        UILabel label = trans.GetComponent<UILabel>();
       label.text = text;
        // A player below the level gets a red AUTO_359 suffix using NGUI colour markup. Otherwise
        // the button is disabled once the uses reach the maximum.
        if (user_level < card_level){
            label.text = label.text + "[ff0000]"+LanguageMgr.Instance.GetText("AUTO_359")+"[-]";
        }
        else if (use_times == max_times){
            UIImageButton button = go.GetComponent<UIImageButton>();
            button.isEnabled = false;
        }
    }

    /// <summary>
    /// 设置按钮状态：本地处理
    /// </summary>
    /// <param name="go"></param>
    /// <param name="type"></param>
    private void SetupButtonState(GameObject go, ItemWay type)
    {
        // Each listed way needs its window to be openable. Combine instead needs a nonzero cached
        // ARES level attribute, and unlisted ways stay enabled.
        bool is_arrive = false;
        switch (type)
        {
            case ItemWay.Destroy: // ITEM_WAY_DESTORY
                is_arrive = UIFrameMgr.GetInstance().CheckUICanOpen(EnWndID.e3DWorldMap_Main);
                break;
            case ItemWay.Copy:  // ITEM_WAY_COPY
                is_arrive = UIFrameMgr.GetInstance().CheckUICanOpen(EnWndID.eCopy);
                break;
            case ItemWay.SPCopy_01:
            case ItemWay.SPCopy_02:
                is_arrive = UIFrameMgr.GetInstance().CheckUICanOpen(EnWndID.eIdol);
                break;
            case ItemWay.Mall:
                is_arrive = UIFrameMgr.GetInstance().CheckUICanOpen(EnWndID.eMall_Main);
                break;
            case ItemWay.Combine:
                {
                    int isOpen = (int)(CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_ARES_ATTRTYPE_LEVEL));

                    if (isOpen == 0)
                        is_arrive = false;
                    else
                        is_arrive = true;
                    break;
                }
            default:
                is_arrive = true;
                break;
        }

        UIImageButton button = go.GetComponent<UIImageButton>();
        button.isEnabled = is_arrive;
    }

    /// <summary>
    /// With a tips owner, the return button hides the guide through it. Without one, the guide
    /// destroys itself as the blocker does.
    /// </summary>
    void OnClickReturn(GameObject go)
    {
        if (m_tips != null)
        {
            m_tips.HideItemGuide();
        }
        else
        {
            OnCancel(null);
        }
    }

    void OnCancel(GameObject go)
    {
        gameObject.SetActive(false);
        Destroy(gameObject);
    }
}
