/*
 * Drives a window for sending flowers to, throwing eggs at, or viewing the flower log of another
 * player, built on WndBase and NGUI widgets. The static Show picks a window ID from the TYPE and
 * asks UIManager to display it. It then calls init, which clears animation state, blanks the
 * labels, requests the player's charm data by name and activates the matching tab. When the reply
 * reaches OnReceiveRspPlayerCharmDataClientCmd, the labels and the record grid are filled. A click
 * runs a check through FlowerCharmRankManager, flowers pass through a Yes/No box, and a copy of
 * the item's sprite flies to the player icon; the send request is issued only when that tween
 * completes, using m_uiPlayerId, m_uiFlowerPropId and m_bSendAnimPlaying to carry state from the
 * start of the flight to its callback.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 送花女神对话界面类
/// </summary>
public class FlowerCharmDialog : WndBase
{

    // prefab path.
    public static string m_strPrefabPath = "Prefabs/UI_New/MagicDic/FlowerCharmDialog";

    public FlowerCharmDialog()
    {
    }

    /// <summary>
    /// Selects which tab init activates and which EnWndID Show asks UIManager for.
    /// </summary>
    public enum TYPE
    {
        THROW_EGG = 0,
        SEND_FLOWER = 1,
        FLOWER_LOG = 2,
    }

    /// <summary>
    /// Values double as indices into m_arrFlowerAndEggSprites, so their order must match the array
    /// built in Awake: the three flower entries first, then the two egg entries. Values 0 to 2 take
    /// the flower flight with a trailing particle, and 3 and 4 take the egg path.
    /// </summary>
    enum AnimType
    {
        SEND_1_FLOWER = 0,
        SEND_3_FLOWER = 1,
        SEND_BUNCH_FLOWER=2,
        THROW_1_EGG=3,
        THROW_EGGS=4,
    }
    /// <summary>
    /// Template cloned into m_grid when no hidden log row is left to reuse; createEggFlowerLogMsg
    /// does nothing while it is null.
    /// </summary>
    public GameObject m_goMsgItemPrefab;
    //
    public UILabel m_labelPlayerName; //玩家名字
    public UISprite m_sprUserIcon;
    /// <summary>
    /// The four charm and aroma labels receive their value through setLanguageKeyParam.
    /// setCommonData moves all four to m_fLabelXWhenHasAddedAttr when the reply carries at least
    /// one added attribute.
    /// </summary>
    public UILabel m_labelCharmThisWeek;
    public UILabel m_labelCharmTotal;
    public UILabel m_labelAromaTotal;
    public UILabel m_labelAromaThisWeek;
    public UILabel m_labelBuyCountLimited;
    /// <summary>
    /// Up to four attribute lines from the reply, filled in order; entries past the fourth are
    /// dropped. setDefaultCommonData and setCommonData write to all four without a null check, so
    /// each must be assigned.
    /// </summary>
    public UILabel m_labelAttrAdded1;
    public UILabel m_labelAttrAdded2;
    public UILabel m_labelAttrAdded3;
    public UILabel m_labelAttrAdded4;
    public float m_fLabelXWhenHasAddedAttr = -430.0f;
    ///
    public UIGrid m_grid;
    public UIPanel m_gridPanel;
    public UIDraggablePanel m_gridDraggablePanel;
    public UISprite m_sprGridBg;
    //
    public GameObject m_goBlackMask;
    public GameObject m_goCloseBtn;
    /// <summary>
    /// Switches between the egg and flower tabs by closing and reopening the window; it is hidden
    /// on the log tab.
    /// </summary>
    public GameObject m_goSwitchTab;
    public UILabel m_labelSwitchTab;
    //
    public UISprite m_sprBgForThrowEggAndSendFlowerTab;//两者共有的界面SpriteBg
    //丢蛋
    public GameObject m_goThrowEggTab;
    /// <summary>
    /// Click targets for the two egg options; initThrowEggTab attaches their handlers.
    /// </summary>
    public GameObject m_go1Egg;
    public GameObject m_goEggs;
    public UILabel m_label1EggDes;
    public UILabel m_label3EggsDes;
    /// <summary>
    /// Price text for each egg option; it is replaced by a used-up message once the prop's send
    /// count reaches its non-zero limit.
    /// </summary>
    public UILabelAndSprite m_ls1EggMoneyDesc;
    public UILabelAndSprite m_ls3EggsMoneyDesc;
    //送花
    public GameObject m_goSendFlowerTab;
    /// <summary>
    /// Click targets for the three flower options, wired in initSendFlowerTab.
    /// </summary>
    public GameObject m_go1Flower;
    public GameObject m_go3Flower;
    public GameObject m_goBunchFlower;
    public UILabel m_label1FlowerDesc;
    public UILabel m_label3FlowerDesc;
    public UILabel m_labelBunchFlowerDesc;
    public UILabelAndSprite m_ls1FlowerMoneyDesc;
    public UILabelAndSprite m_ls3FlowerDesc;
    public UILabelAndSprite m_lsBunchFlowerMoneyDesc;
    //丢蛋和送花的特效
    public GameObject m_goLiangDianEffect;
    /// <summary>
    /// Particle prefab spawned at the chosen flower and flown to the icon beside it, while
    /// m_goLiangDianEffect is spawned at the icon after the flight.
    /// </summary>
    public GameObject m_goHuoDianEffect;
    public GameObject m_goEggAttackEffect;//发送丢蛋的特效
    //记录
    public GameObject m_goFlowerLogTab;
    public GameObject m_goOpenCharmRank;
    //　　发送丢鸡蛋动画，飞行时间参数
    public GameObject m_goCenterPosForAnimToFly;
    /// <summary>
    /// Flight time shared by the flying flower sprite and its trailing particle, so both reach the
    /// icon together; it also sets when the arrival effect is spawned.
    /// </summary>
    public float m_fFlyFlowerEggTime;
    /// <summary>
    /// Timings for the egg path: the flight to the icon, then a fade lasting m_fEggDropDurationTime
    /// that starts after m_fEggDelayTimeToDrop.
    /// </summary>
    public float m_fFlyEggTime = 0.5f;
    public float m_fEggDelayTimeToDrop = 0.3f;
    public float m_fEggDropDurationTime = 0.8f;
    public float m_fEggDropDeltaY = -50.0f;
    /// <summary>
    /// Added to m_fFlyFlowerEggTime to schedule the arrival effect; for example a flight of 0.5
    /// plus 0.2 here spawns it 0.7 s after the flight starts.
    /// </summary>
    public float m_fDeltaTimeBeforeToPlayLiangDian;
    public float m_fEggAttackDelayTime = 0.3f;
    //
    //
    //玩家ID和交互玩家的名字
    private int m_iID;
    private string m_strPlayerName;
    //飞花和丢蛋都使用的相关变量
    private int m_i1FlowerId;
    private int m_i3FlowerId;
    private int m_iBunchFlowerId;
    private int m_i1EggId;
    private int m_i3EggsId;
    public UISprite m_spr1Flower;
    public UISprite m_spr3Flower;
    public UISprite m_sprBunchFlower;
    public UISprite m_spr1Egg;
    public UISprite m_sprEggs;
    /// <summary>
    /// Indexed by AnimType, so slot order must follow that enum.
    /// </summary>
    UISprite[] m_arrFlowerAndEggSprites;
    /// <summary>
    /// Set only after a flying copy has been tweened; it blocks a second send until a completion
    /// callback clears it.
    /// </summary>
    bool m_bSendAnimPlaying; //是否有在进行的送花丢蛋动画
    /// <summary>
    /// Holds the most recently spawned flying copy so resetSendFlowerOrThrowEggAnim can destroy it.
    /// </summary>
    UISprite m_sprSpriteToFly; //要播放飞的动画的精灵 
    /// <summary>
    /// Both ids are captured when a flight starts, read by its completion callback to build the
    /// send request, and then zeroed.
    /// </summary>
    uint m_uiPlayerId; //服务器回调给你参数
    uint m_uiFlowerPropId; //服务器回调给你参数
    /// <summary>
    /// Shared by the arrival effect and the egg hit effect, so spawning one replaces the reference
    /// to the other; m_goHuoDian holds the particle flying with a flower.
    /// </summary>
    GameObject m_goLiangDian;
    GameObject m_goHuoDian;
    /// <summary>
    /// Set by Show after init and cleared by Close.
    /// </summary>
    public static FlowerCharmDialog Instance = null;

    /// <summary>
    /// NGUI color tag prefix wrapped around price text; addColorEncode closes it with [-].
    /// </summary>
    string priceColor = "[3786c9]";

    /// <summary>
    /// A field initializer cannot read other instance fields, so the sprite array is built here,
    /// after Unity has deserialized the inspector references.
    /// </summary>
    void Awake()
    {
        m_arrFlowerAndEggSprites = new UISprite[] { m_spr1Flower, m_spr3Flower, m_sprBunchFlower, m_spr1Egg, m_sprEggs };
    }

    void Start()
    {
    }

    //初始化界面
    private void init(TYPE type, string playerName, int uid)
    {
        // Any running flight and effects are reset first so a reused window starts idle. The
        // labels are blanked before fresh data is requested, and the reply later fills them.
        m_iID = uid;
        m_strPlayerName = playerName;
        resetSendFlowerOrThrowEggAnim();
        resetSendFlowerOrThrowEggAnimEffect();
        setDefaultCommonData();
        // Requested by player name; the labels stay blank until the reply is handled in
        // OnReceiveRspPlayerCharmDataClientCmd.
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(playerName);
        if (m_labelBuyCountLimited != null)
        {
            // Shows the manager's current count inside a color tag; for example 3 becomes
            // [34c5ca]3[-].
            uint number = FlowerCharmRankManager.GetInstance().count;
            string countText = "[34c5ca]" + number + "[-]";
            m_labelBuyCountLimited.setLanguageKeyParam(countText);
        }
        if (m_goCloseBtn != null)
        {
            // Both the close button and the background mask close the window.
            UIEventListener.Get(m_goCloseBtn).onClick = onCloseBtnClick;
        }
        if (m_goBlackMask != null)
        {
            UIEventListener.Get(m_goBlackMask).onClick = onCloseBtnClick;
        }
        // Each tab is shown before its init runs, so its active flag is already set when
        // OnReceiveRspPlayerCharmDataClientCmd later uses activeInHierarchy to pick which records
        // to list.
        if (type == TYPE.SEND_FLOWER)
        {
            showSendFlowerTab();
            initSendFlowerTab();
        }
        else if (type == TYPE.THROW_EGG)
        {
            showThrowEggTab();
            initThrowEggTab();
        }
        else if (type == TYPE.FLOWER_LOG)
        {
            // The log tab hides the background shared by the egg and flower tabs.
            if (m_sprBgForThrowEggAndSendFlowerTab != null)
            {
                m_sprBgForThrowEggAndSendFlowerTab.gameObject.SetActive(false);
            }
            showFlowerLogTab();
            initFlowerLogTab();
        }
    }

    //设置基础数据
    void setDefaultCommonData()
    {
        // Clears every field that setCommonData fills and hides the icon with zero alpha, so
        // nothing from a previous target shows while the reply is pending.
        if (m_labelPlayerName != null)
        {
            m_labelPlayerName.text = string.Empty;
        }
        //设置头像
        if (m_sprUserIcon != null)
        {
            m_sprUserIcon.alpha = 0.0f;
        }

        //设置任意的亲密度(v)
        string arbitraryColor = "[85fe9f]";//[#85fe9f]
        if (m_labelCharmThisWeek != null)
        {
            m_labelCharmThisWeek.setLanguageKeyParam(string.Empty);
        }
        //设置总的亲密度(v)
        if (m_labelCharmTotal != null)
        {
            m_labelCharmTotal.setLanguageKeyParam(string.Empty);
        }
        //设置精碎度(v)
        if (m_labelAromaTotal != null)
        {
            m_labelAromaTotal.setLanguageKeyParam(string.Empty);
        }
        if (m_labelAromaThisWeek != null)
        {
            m_labelAromaThisWeek.setLanguageKeyParam(string.Empty);
        }
        // Unlike the labels above, these four are not null-checked.
        UILabel[] arrageableAttrLabels = new UILabel[] { m_labelAttrAdded1, m_labelAttrAdded2, m_labelAttrAdded3, m_labelAttrAdded4 };
        foreach (UILabel label in arrageableAttrLabels)
        {
            label.text = string.Empty;
        }
    }

    /// <summary>
    /// Fills the name, the icon and the four charm and aroma values, each wrapped in a color tag,
    /// then lists the added attributes.
    /// </summary>
    void setCommonData(ProtoCmd.RspPlayerCharmDataClientCmd cmd)
    {
        //设置玩家名字
        if (m_labelPlayerName != null)
        {
            m_labelPlayerName.text = cmd.base_data.name;
        }
        //设置头像
        setUserIcon((RoleClass)cmd.base_data.role);
        //设置任意的亲密度(v)
        string arbitraryColor = "[85fe9f]";//[#85fe9f]
        if (m_labelCharmThisWeek != null)
        {
            string arbitraryData = addColorEncode(cmd.week_charm, arbitraryColor);
            m_labelCharmThisWeek.setLanguageKeyParam(arbitraryData);
        }
        //设置总的亲密度(v)
        if (m_labelCharmTotal != null)
        {
            string totalData = addColorEncode(cmd.charm, arbitraryColor);
            m_labelCharmTotal.setLanguageKeyParam(totalData);
        }
        //设置精碎度(v)
        if (m_labelAromaTotal != null)
        {
            string etiData = addColorEncode(cmd.aroma, arbitraryColor);
            m_labelAromaTotal.setLanguageKeyParam(etiData);
        }
        if (m_labelAromaThisWeek != null)
        {
            string etiData = addColorEncode(cmd.week_aroma, arbitraryColor);
            m_labelAromaThisWeek.setLanguageKeyParam(etiData);
        }
        // Cleared before filling, so a reply with fewer attributes than the last one leaves no old
        // lines behind.
        UILabel[] arrageableAttrLabels = new UILabel[]{m_labelAttrAdded1, m_labelAttrAdded2, m_labelAttrAdded3, m_labelAttrAdded4};
        foreach (UILabel label in arrageableAttrLabels)
        {
            label.text = string.Empty;
        }
        // Each attribute becomes its name, a space, the color tag, a plus sign and the value; an
        // attribute named Strength with value 12 gives "Strength [85fe9f]+12". Attributes past the
        // fourth are skipped by the bounds check.
        for (int i = 0; i < cmd.attr.Count; ++ i)
        {
            ProtoCmd.AdditionAttr additionAttr = cmd.attr[i];
            string strAttrName = CommonTool.GetEquipBaseAttrName(additionAttr.type);
            string strAttrValue = additionAttr.value.ToString();
            string strAttr = strAttrName + " " + arbitraryColor + "+" + strAttrValue;
            if (i < arrageableAttrLabels.Length && arrageableAttrLabels[i] != null)
            {
                arrageableAttrLabels[i].text = strAttr;
            }
        }
        //调整布局
        if (cmd.attr.Count > 0)
        {
            UILabel[] arrAdjustables = new UILabel[] { m_labelCharmThisWeek, m_labelCharmTotal, m_labelAromaThisWeek, m_labelAromaTotal };
            foreach (UILabel label in arrAdjustables)
            {
                if (label != null)
                {
                    label.gameObject.transform.localPosition = new Vector3(m_fLabelXWhenHasAddedAttr,
                                                                           label.gameObject.transform.localPosition.y,
                                                                           label.gameObject.transform.localPosition.z);                                                          
                }
            }
        }
    }
    //
    //获取记录的类型
    private int getFlowerRecordType(ProtoCmd.FlowerRecord fr)
    {
        // Looks up the record's flower id in the prop table and returns that prop's type.
        // createEggFlowerLogMsg treats 1 as a flower and 2 as an egg, so unknown ids return 0 and
        // are never listed.
        if (DictMgr.GetInstance().m_dicFlowerProps.ContainsKey((int)fr.flower_id))
        {
            FlowerProp fp = DictMgr.GetInstance().m_dicFlowerProps[(int)fr.flower_id];
            return fp.m_iType;
        }
        return 0;
    }
    private void clearEggFlowerLogItem()
    {
        // Hides every row instead of destroying it so getOneEggFlowerLogItem can reuse it, then
        // scrolls the draggable panel back to its start.
        if (m_grid != null)
        {
            foreach (Transform tf in m_grid.transform)
            {
                tf.gameObject.SetActive(false);
            }
        }
        if (m_gridDraggablePanel != null)
        {
            m_gridDraggablePanel.ResetPosition();
        }
        
    }
    /// <summary>
    /// Reactivates the first hidden row and clones the prefab into the grid only when none is
    /// hidden. It returns null when the grid or the prefab is missing.
    /// </summary>
    private GameObject getOneEggFlowerLogItem()
    {
        if (m_grid != null)
        {
            foreach (Transform tf in m_grid.transform)
            {
                if (!tf.gameObject.activeSelf)
                {
                    tf.gameObject.SetActive(true);
                    return tf.gameObject;
                }
            }
            if (m_goMsgItemPrefab != null)
            {
                GameObject goMsgItem = NGUITools.AddChild(m_grid.gameObject, m_goMsgItemPrefab);
                return goMsgItem;
            }
        }
	    return null;
    }
    /// <summary>
    /// Rebuilds the list from the reply: rows are hidden, records are sorted newest first, and only
    /// records whose prop type matches the flags get a row.
    /// </summary>
    private void createEggFlowerLogMsg(ProtoCmd.RspPlayerCharmDataClientCmd cmd, bool isAddEggItem, bool isAddFlowerItem)
    {
        if (m_goMsgItemPrefab != null && m_grid != null)
        {
            clearEggFlowerLogItem();
            // Sorts cmd.record in place by descending time, so a record with time 200 comes before
            // one with time 100; List.Sort is unstable, so records with equal times have no fixed
            // order.
            cmd.record.Sort(delegate(ProtoCmd.FlowerRecord a, ProtoCmd.FlowerRecord b)
            {
                if (a.time > b.time) return -1;
                if (a.time < b.time) return 1;
                return 0;
            });
            foreach (ProtoCmd.FlowerRecord fr in cmd.record)
            {
                int type = getFlowerRecordType(fr);
                if ((type == 1 && isAddFlowerItem) || (type == 2 && isAddEggItem))
                {
                    GameObject goMsgItem = getOneEggFlowerLogItem();
                    if (goMsgItem != null)
                    {
                        FlowerCharmDialogMsgItem msgItem = goMsgItem.GetComponent<FlowerCharmDialogMsgItem>();
                        if (msgItem != null)
                        {
                            msgItem.Init(fr, m_strPlayerName);
                        }
                    }
                }
            }
            // Lays out the reactivated rows before the panel is reset, so the scroll start matches
            // the new layout.
            m_grid.Reposition();
            if (m_gridDraggablePanel != null)
            {
                m_gridDraggablePanel.ResetPosition();
            }
        }
    }
    //
    private void repositionGrid()
    {
        // Defers layout to the grid's next update through repositionNow rather than laying out at
        // once.
        if (m_grid != null)
        {
            m_grid.repositionNow = true;
        }
    }
    //初始化送花选项的说明信息
    private void initThrowEggDesc()
    {
        // Writes descriptions of type-1 props into the flower labels in dictionary order and stops
        // after three.
        UILabel[] arrageableLabels = new UILabel[] { m_label1FlowerDesc, m_label3FlowerDesc, m_labelBunchFlowerDesc};
        int guard = 0;
        foreach (KeyValuePair<int, FlowerProp> kvp in DictMgr.GetInstance().m_dicFlowerProps)
        {
            if (kvp.Value.m_iType == 1 && guard < arrageableLabels.Length)
            {
                if (arrageableLabels[guard] != null)
                {
                    arrageableLabels[guard].text = getFlowerPropAttrDesc(kvp.Value);
                }
                guard++;
            }
        }
    }
    //初始化丢蛋界面选项的说明信息
    private void initEggDescAndID()
    {
        //arrLabelDescs有一个固定的顺序
        UILabel[] arrageableLabels = new UILabel[] { m_label1EggDes, m_label3EggsDes };
        // Takes the first two type-2 props in the order the dictionary enumerates them. The first
        // becomes the single-egg option and the second the multi-egg option, so the table's order
        // decides which id each button sends.
        UILabelAndSprite[] arrageableLabelAndSprite = new UILabelAndSprite[] { m_ls1EggMoneyDesc, m_ls3EggsMoneyDesc };
        int guard = 0;
        foreach (KeyValuePair<int, FlowerProp> kvp in DictMgr.GetInstance().m_dicFlowerProps)
        {
            if (kvp.Value.m_iType == 2 && guard < arrageableLabels.Length)
            {
                if (arrageableLabels[guard] != null)
                {
                    arrageableLabels[guard].text = getFlowerPropAttrDesc(kvp.Value);
                }
                if (arrageableLabelAndSprite[guard] != null)
                {
                    string price = string.Empty;
                    // When a non-zero limit is reached, the price is replaced by a used-up
                    // message, while a limit of 0 always shows the normal price. For example a
                    // limit of 5 with 5 already sent shows the used-up text.
                    int sendedCount = FlowerCharmRankManager.GetInstance().GetFlowerPropSendedCount(kvp.Value.m_iID);
                    int maxCount = kvp.Value.m_iNumLimit;
                    if (maxCount != 0 && sendedCount >= maxCount)
                    {
                        price = priceColor + LanguageMgr.Instance.GetText("FLOWER_CHARM_EGG_MAX_COUNT_USE_UP") + "[-]";
                    }
                    else
                    {
                        price = getFlowerPropMoneyDesc(kvp.Value);
                    }
                    // OnReceiveUpdateFlowerPropGiveClientCmd reruns this method, so the price text
                    // follows the send counts held by FlowerCharmRankManager.
                    arrageableLabelAndSprite[guard].AddStringWhileRetainLabelPivotAndPos(price, 0.0f);
                }
                if (guard == 0)
                {
                    m_i1EggId = kvp.Value.m_iID;
                }
                else if (guard == 1)
                {
                    m_i3EggsId = kvp.Value.m_iID;
                }
                guard++;
            }
        }
    
    }
    //进入丢蛋界面
    private void initThrowEggTab()
    {
        // Points the switch button at the flower tab and wires the two egg buttons, then fills
        // texts and ids. The handlers read m_i1EggId and m_i3EggsId, which initEggDescAndID sets.
        clearEggFlowerLogItem();
        //设置界面t6,Button的的Label内容和回调函数
        if (m_goSwitchTab != null)
        {
            m_goSwitchTab.SetActive(true);
            //
            if (m_labelSwitchTab != null)
            {
                m_labelSwitchTab.text = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_SONGXIANHUA");

            }
            UIEventListener.Get(m_goSwitchTab).onClick = onSwitchTabClick;
        }
        //设置界面t6,10的的UISprite的图片和回调函数
        if (m_go1Egg != null)
        {
            UIEventListener.Get(m_go1Egg).onClick = on1EggClick;
        }
        if (m_goEggs != null)
        {
            UIEventListener.Get(m_goEggs).onClick = onEggsClick;
        }
        //设置说明文字和被送出对方的ID
        initEggDescAndID();
    }
    /// <summary>
    /// A free send takes priority over any cost. Otherwise a non-zero gold cost is shown, then a
    /// non-zero diamond cost; a prop with gold cost 100 formats TEXT_FLOWER_CHARM_USE_GOLD with
    /// 100. If none applies, the price stays empty before it is wrapped.
    /// </summary>
    private string getFlowerPropMoneyDesc(FlowerProp fp)
    {
        string price = string.Empty;
        if (FlowerCharmRankManager.GetInstance().CheckCanSendFreeFlower(((uint)fp.m_iID)))
        {
            price = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_FREE_TO_SEND");
        }
        else if (fp.m_iMoneyCost != 0)
        {
            string useMoney = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_USE_GOLD");
            price = string.Format(useMoney, fp.m_iMoneyCost);
        }
        else if (fp.m_iDiamondCost != 0)
        {
            string useMoney = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_USE_DIAMOND");
            price = string.Format(useMoney, fp.m_iDiamondCost);
        }
        price = addColorEncode(price, priceColor);
        return price;
    }
    /// <summary>
    /// Builds up to three lines, one each for charm, physical and aroma, and skips zero values. The
    /// sign chooses the add or subtract text and the absolute value is formatted in, so a charm of
    /// -5 uses TEXT_FLOWER_CHARM_SUB_CHARM with 5. The charm and physical lines end in a newline
    /// and the aroma line does not.
    /// </summary>
    private string getFlowerPropAttrDesc(FlowerProp fp)
    {
        string attrDes = string.Empty;
        string strCharmDesc = string.Empty;
        if (fp.m_iCharm != 0)
        {

            if (fp.m_iCharm > 0)
            {
                strCharmDesc = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_ADD_CHARM");
            }
            else if (fp.m_iCharm < 0)
            {
                strCharmDesc = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_SUB_CHARM");
            }
            attrDes = string.Format(strCharmDesc, Mathf.Abs(fp.m_iCharm));
            attrDes += "\n";
        }
        string strPhyDesc = string.Empty;
        string strDesc = string.Empty;
        if (fp.m_iPhysical != 0)
        {

            if (fp.m_iPhysical > 0)
            {
                strDesc = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_ADD_ENERGY");
            }
            else if (fp.m_iPhysical < 0)
            {
                strDesc = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_SUB_ENERGY");
            }
            strPhyDesc = string.Format(strDesc, Mathf.Abs(fp.m_iPhysical));
            strPhyDesc += "\n";
        }
        string strEtiDesc = string.Empty;
        string strEtiDesDes = string.Empty;
        if (fp.m_iAroma != 0)
        {
            if (fp.m_iAroma > 0)
            {
                strEtiDesDes = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_ADD_AROMA");
            }
            else if (fp.m_iAroma < 0)
            {
                strEtiDesDes = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_SUB_AROMA");
            }
            strEtiDesc = string.Format(strEtiDesDes, Mathf.Abs(fp.m_iAroma));
        }
        attrDes = attrDes + strPhyDesc + strEtiDesc;

        return attrDes;
    }
    //初始化送花界面信息
    private void initFlowerDescAndId()
    {
        //arrLabelDescs有一个固定的顺序
        UILabel[] arrageableLabels = new UILabel[] { m_label1FlowerDesc, m_label3FlowerDesc, m_labelBunchFlowerDesc };
        // Applies the same ordering rule as the egg version: the first three type-1 props in
        // dictionary order map to the single flower, three flowers and bunch buttons, and their
        // ids are stored for the click handlers. No send limit is checked here.
        UILabelAndSprite[] arrageableLabelAndSprite = new UILabelAndSprite[] { m_ls1FlowerMoneyDesc, m_ls3FlowerDesc, m_lsBunchFlowerMoneyDesc };
        int guard = 0;
        foreach (KeyValuePair<int, FlowerProp> kvp in DictMgr.GetInstance().m_dicFlowerProps)
        {
            if (kvp.Value.m_iType == 1 && guard < arrageableLabels.Length)
            {
                if (arrageableLabels[guard] != null)
                {
                    arrageableLabels[guard].text = getFlowerPropAttrDesc(kvp.Value);
                }
                if (arrageableLabelAndSprite[guard] != null)
                {
                    string price = getFlowerPropMoneyDesc(kvp.Value);
                    arrageableLabelAndSprite[guard].AddStringWhileRetainLabelPivotAndPos(price, 0.0f);
                }
                if (guard == 0)
                {
                    m_i1FlowerId = kvp.Value.m_iID;
                }
                else if (guard == 1)
                {
                    m_i3FlowerId = kvp.Value.m_iID;
                }
                else if (guard == 2)
                {
                    m_iBunchFlowerId = kvp.Value.m_iID;
                }
                guard++;
            }
        }
    }
    //
    private void onSwitchTabClick(GameObject go)
    {
        // Switches by closing this window and reopening through Show with the saved name and id,
        // so the other tab's window gets a fresh init and a new data request. If neither tab is
        // active, nothing happens.
        if (m_goThrowEggTab != null && m_goThrowEggTab.activeInHierarchy)
        {
            Close();
            Show(TYPE.SEND_FLOWER, m_strPlayerName, m_iID);
        }
        else if (m_goSendFlowerTab != null && m_goSendFlowerTab.activeInHierarchy)
        {
            Close();
            Show(TYPE.THROW_EGG, m_strPlayerName, m_iID);
        }

    }
    //进入送花界面
    private void initSendFlowerTab()
    {
        // Fills texts and ids before wiring the buttons; here the switch button leads to the egg
        // tab.
        clearEggFlowerLogItem();
        //设置送花 和 鸡蛋转换的Tab按键
        initFlowerDescAndId();
        if (m_goSwitchTab != null)
        {
            m_goSwitchTab.SetActive(true);
            //
            if (m_labelSwitchTab != null)
            {
                m_labelSwitchTab.text = LanguageMgr.Instance.GetText("TEXT_FLOWER_CHARM_RENGJIDAN");

            }
            UIEventListener.Get(m_goSwitchTab).onClick = onSwitchTabClick;
        }
        //
        //设置点击图片时发送小花的事件, 和点击图片时调整界面的显示等.
        if (m_go1Flower != null)
        {
            UIEventListener.Get(m_go1Flower.gameObject).onClick = on1FlowerClick;
        }
        if (m_go3Flower != null)
        {
            UIEventListener.Get(m_go3Flower.gameObject).onClick = on3FlowerClick;
        }
        if (m_goBunchFlower != null)
        {
            UIEventListener.Get(m_goBunchFlower.gameObject).onClick = onBunchFlowerClick;
        }

    }
    private void initFlowerLogTab()
    {
        // The log tab has no switch button and offers a link to the charm ranking instead.
        clearEggFlowerLogItem();
        if (m_goOpenCharmRank != null)
        {
            UIEventListener.Get(m_goOpenCharmRank).onClick = onOpenCharmRankClick;
        }
        if (m_goSwitchTab != null)
        {
            m_goSwitchTab.SetActive(false);
        }
    }
    private void hideAllTab()
    {
        // Each showXTab method calls this first, so after the call only the requested tab is
        // active, provided its object exists.
        GameObject[] arrTab = new GameObject[] { m_goThrowEggTab, m_goSendFlowerTab, m_goFlowerLogTab};
        for (int i = 0; i < arrTab.Length; ++i)
        {
            if (arrTab[i] != null)
            {
                arrTab[i].SetActive(false);
            }
        }
    }
    //Tab切换.
    private void showThrowEggTab()
    {
        hideAllTab();
        if (m_goThrowEggTab != null)
        {
            m_goThrowEggTab.SetActive(true);
        }
    }
    private void showSendFlowerTab()
    {
        hideAllTab();
        if (m_goSendFlowerTab != null)
        {
            m_goSendFlowerTab.SetActive(true);
        }
    }
    private void showFlowerLogTab()
    {
        hideAllTab();
        if (m_goFlowerLogTab != null)
        {
            m_goFlowerLogTab.SetActive(true);
        }
    }
    //更改头像
    private void setUserIcon(RoleClass role)
    {
        if (m_sprUserIcon != null)
        {
            // Maps the role to an atlas sprite name; an unknown role logs an error and keeps
            // whatever sprite name was already set.
            switch (role)
            {
                case RoleClass.ROLE_FIGHTER: m_sprUserIcon.spriteName ="touxiang_fighter"; break;
                case RoleClass.ROLE_MASTER: m_sprUserIcon.spriteName = "touxiang_master"; break;
                case RoleClass.ROLE_ASSASSIN: m_sprUserIcon.spriteName = "touxiang_cike"; break;
                default: Debug.LogError("No this role , check again ! by dev ."); break;
            }
            m_sprUserIcon.MakePixelPerfect();
            // Undoes the zero alpha set by setDefaultCommonData so the icon becomes visible.
            m_sprUserIcon.alpha = 255.0f;
        }
    }
    //处理检测玩家是否可以赠送物品的消息状态
    private void handleSendFlowerPropWithCheckResult(int result, int flowerPropId) 
    {
        // Only result 0 acts, by closing the window, and result 3 logs an error; the other codes
        // are ignored.
        if (result == 0)
        {
            Close();
        }
        else if (result == 1)
        {
        }
        else if (result == 2)
        {
        }
        else if (result == 3)
        {
            Debug.LogError("FlowerCharmDialog:on1EggClick 发送FlowerProp表中没有的ID:" + m_i1EggId);
        }
        else if (result == 4)
        {
        }
        
    }
    //火点tween结束后销毁效果.
    private void onHuoDianFlyToUserIcon(GameObject huoDian)
    {
        // Destroys the trailing particle held in m_goHuoDian when its flight ends.
        if (m_goHuoDian != null)
        {
            Destroy(m_goHuoDian);
        }
    }
    //
    private void playLiangDianEffect()
    {
        // Spawns the arrival effect at the icon's world position. An effect with a particle system
        // gets DestroyWhenOneParticleSystemDone and removes itself; otherwise
        // resetSendFlowerOrThrowEggAnimEffect clears it after 0.5 s, which also removes any
        // trailing particle still alive.
        if (m_sprUserIcon != null)
        {
            Vector3 addPos = new Vector3(m_sprUserIcon.gameObject.transform.position.x, 
                                        m_sprUserIcon.gameObject.transform.position.y,
                                        m_sprUserIcon.gameObject.transform.position.z);
            m_goLiangDian = NGUITools.AddChild(gameObject, m_goLiangDianEffect, addPos);
            if (m_goLiangDian != null)
            {
                if (m_goLiangDian.GetComponentInChildren<ParticleSystem>() != null)
                {
                    if (m_goLiangDian.GetComponent<DestroyWhenOneParticleSystemDone>() == null)
                    {
                        m_goLiangDian.AddComponent<DestroyWhenOneParticleSystemDone>();
                        //将在该脚本的lateUpdate检测停止,并删除
                    }
                }
                else
                {
                    Invoke("resetSendFlowerOrThrowEggAnimEffect", 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Spawns and cleans up the egg hit prefab the same way as the arrival effect.
    /// onTweenThrowEggAnim0Complete calls it through Invoke by name, so renaming it would break
    /// that call.
    /// </summary>
    private void playEggAttackEffect()
    {
        if (m_sprUserIcon != null && m_goEggAttackEffect != null)
        {
            Vector3 addPos = new Vector3(m_sprUserIcon.gameObject.transform.position.x,
                                        m_sprUserIcon.gameObject.transform.position.y,
                                        m_sprUserIcon.gameObject.transform.position.z);
            m_goLiangDian = NGUITools.AddChild(gameObject, m_goEggAttackEffect, addPos);
            if (m_goLiangDian != null)
            {
                if (m_goLiangDian.GetComponentInChildren<ParticleSystem>() != null)
                {
                    if (m_goLiangDian.GetComponent<DestroyWhenOneParticleSystemDone>() == null)
                    {
                        m_goLiangDian.AddComponent<DestroyWhenOneParticleSystemDone>();
                    }
                }
                else
                {
                    Invoke("resetSendFlowerOrThrowEggAnimEffect", 0.5f);
                }
            }
        }
    }
    //重置飞的动作
    private void resetSendFlowerOrThrowEggAnim()
    {
        //删除会飞的花和蛋
        m_bSendAnimPlaying = false;
        // Clearing the flag and the ids lets a new send start at once.
        if (m_sprSpriteToFly != null)
        {
            Destroy(m_sprSpriteToFly.gameObject);
        }
        //将回调参数重置
        m_uiPlayerId = 0;
        m_uiFlowerPropId = 0;
    }
    //重置丢蛋动画与送花动画的特效
    private void resetSendFlowerOrThrowEggAnimEffect()
    {
        //强制火点和丢蛋的粒子效果消失,并删除.
        if (m_goLiangDian != null)
        {
            // Called from init, and through Invoke by name 0.5 s after an effect without particles
            // is spawned.
            Destroy(m_goLiangDian);
        }
        if (m_goHuoDian != null)
        {
            Destroy(m_goHuoDian);
        }
    }
    //tween动画
    private void tweenSendFlowerOrThrowEggAnim(GameObject go, string oncomplete, object oncompleteparams)
    {
        // An empty callback name falls back to onTweenSendFlowerOrThrowEggAnimComplete, which
        // sends the request, while the trailing particle passes its own callback so it is only
        // destroyed. iTween calls the named method on this GameObject with oncompleteparams as its
        // argument, so the argument must match: a UISprite for the flower, a GameObject for the
        // particle.
        if (oncomplete != string.Empty)
        {
        }
        else
        {
            oncomplete = "onTweenSendFlowerOrThrowEggAnimComplete";
        }
        if (m_sprUserIcon != null && go != null)
        {
            iTween.MoveTo(go, iTween.Hash("position", m_sprUserIcon.transform.position,
                "time", m_fFlyFlowerEggTime,
                "oncompletetarget", this.gameObject,
                "oncomplete", oncomplete,
                "oncompleteparams", oncompleteparams));
                // Fades the object out over the same time it flies, easing in so it stays mostly
                // visible early and fades near the icon.
                TweenAlpha tweenAlpha = TweenAlpha.Begin(go, m_fFlyFlowerEggTime, 0.0f);
                tweenAlpha.method = UITweener.Method.EaseIn;
        }
    }
    /// <summary>
    /// The send happens only here, after the flight, with a count of 1 and the ids stored at the
    /// start; the eligibility check already ran in the click handler. The ids are then zeroed and
    /// the flag cleared so the next click can animate.
    /// </summary>
    private void onTweenSendFlowerOrThrowEggAnimComplete(UISprite sprToFly)
    {
        //发送送花或者丢蛋消息
        FlowerCharmRankManager.GetInstance().SendFlowerPropWithoutCheck(m_uiPlayerId, m_uiFlowerPropId, 1);
        m_uiPlayerId = 0;
        m_uiFlowerPropId = 0;
        //
        m_bSendAnimPlaying = false;
        if (sprToFly != null)
        {
            Destroy(sprToFly.gameObject);
        }
    }
    /// <summary>
    /// Yes callback for the bunch: it adds the main player's physical value to the bunch prop's
    /// physical value times AddActivityMore.activityValue. If the sum exceeds 999, tip 843 is shown
    /// instead of the flight; for example 990 plus 3 times 4 gives 1002, so only the tip shows.
    /// </summary>
    void messageBoxForBuyActivityTimeSendBunch(AddActivityMore.EnButtonClick enClick) 
    {
        if (enClick == AddActivityMore.EnButtonClick.eYes)
        {

            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            ulong heathNow = (ulong)prop.IPhysical + ((ulong)DictMgr.GetInstance().m_dicFlowerProps[1500003].m_iPhysical * (uint)AddActivityMore.activityValue);
            uint heath = 999;
            if (heath < heathNow)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(843);
            }
            else
            {
                playSendFlowerOrThrowEggAnim(AnimType.SEND_BUNCH_FLOWER, (uint)m_iID, (uint)m_iBunchFlowerId);
            }
        }
    }
    /// <summary>
    /// Runs the same check against the three-flower prop, where a sum above 999 shows the tip.
    /// </summary>
    void messageBoxForBuyActivityTimeSend3Flower(AddActivityMore.EnButtonClick enClick)
    {
        if(enClick == AddActivityMore.EnButtonClick.eYes)
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            ulong heath = (ulong)prop.IPhysical + ((ulong)DictMgr.GetInstance().m_dicFlowerProps[1500002].m_iPhysical * (uint)AddActivityMore.activityValue);
            uint heath1 = 999;
            if (heath1 < heath)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(843);
            }
            else
            {
                playSendFlowerOrThrowEggAnim(AnimType.SEND_3_FLOWER, (uint)m_iID, (uint)m_i3FlowerId);
            }
       }
    }
    /// <summary>
    /// Here the tip also shows when the sum equals 999, because this branch compares with
    /// less-or-equal.
    /// </summary>
    void messageBoxForBuyActivityTimeSend1Flower(AddActivityMore.EnButtonClick enClick)
    {
        if (enClick == AddActivityMore.EnButtonClick.eYes)
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            ulong heath = (ulong)prop.IPhysical + ((ulong)DictMgr.GetInstance().m_dicFlowerProps[1500001].m_iPhysical * (uint)AddActivityMore.activityValue);
            uint heath1 = 999;
            if (heath1 <= heath)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(843);
            }
            else
            {
                playSendFlowerOrThrowEggAnim(AnimType.SEND_1_FLOWER, (uint)m_iID, (uint)m_i1FlowerId);
            }
        }
    }
    //
    private void tweenThrowEggAnim0(GameObject go, object oncompleteparams)
    {
        iTween.MoveTo(go, iTween.Hash("position", m_sprUserIcon.transform.position,
                "time", m_fFlyEggTime,
                "oncompletetarget", this.gameObject,
                "oncomplete", "onTweenThrowEggAnim0Complete",
                "oncompleteparams", oncompleteparams,
                "easetype", iTween.EaseType.easeInQuad));
    }
    /// <summary>
    /// Sends the egg request on arrival and releases the busy flag, then starts the fade stage
    /// while the hit effect and sound are scheduled; the egg sprite remains until its fade ends.
    /// </summary>
    private void onTweenThrowEggAnim0Complete(UISprite eggToFly)
    {
        //发送送花或者丢蛋消息
        FlowerCharmRankManager.GetInstance().SendFlowerPropWithoutCheck(m_uiPlayerId, m_uiFlowerPropId, 1);
        m_bSendAnimPlaying = false;
        m_uiPlayerId = 0;
        m_uiFlowerPropId = 0;
        //将精灵隐藏,并使其位置降低一点且慢慢降低刷新 
        tweenThrowEggAnim1(eggToFly.gameObject, eggToFly);
        Invoke("playEggAttackEffect", m_fEggAttackDelayTime);
        AudioManager.PlayAudioByKey("FLOWER_EGG");
    }
    //
    private void tweenThrowEggAnim1(GameObject go, object oncompleteparams)
    {
        // After m_fEggDelayTimeToDrop the egg fades to zero over m_fEggDropDurationTime, so with
        // the defaults it is gone 0.3 + 0.8 = 1.1 s after landing, when onFinished destroys it.
        if (go != null)
        {
            TweenAlpha tweenAlpha = TweenAlpha.Begin(go, m_fEggDropDurationTime, 0.0f);
            tweenAlpha.method = UITweener.Method.EaseIn;
            tweenAlpha.delay = m_fEggDelayTimeToDrop;
            tweenAlpha.onFinished = onTweenThrowEggAnim1Complete;
        }
        
    }
    /// <summary>
    /// The tween lives on the egg's own object, so destroying tween.gameObject removes the egg.
    /// </summary>
    private void onTweenThrowEggAnim1Complete(UITweener tween)
    {
        if (tween != null)
        {
            Destroy(tween.gameObject);
        }
    }
    //送花动画播放
    private void playSendFlowerOrThrowEggAnim(AnimType animType, uint playerId, uint flowerPropId)
    {
        // Ignores the call while a flight is pending, so rapid clicks or a second Yes cannot start
        // a second send.
        if (m_bSendAnimPlaying)
        {
            return;
        }
        // AnimType doubles as the array index, so THROW_EGGS (4) reads m_sprEggs; a value past the
        // array does nothing.
        if ((int)animType < m_arrFlowerAndEggSprites.Length)
        {
            UISprite sprFrom = m_arrFlowerAndEggSprites[(int)animType];
            if (sprFrom != null)
            {
                //复制出在空中飞行出来的图片
                UISprite sprTo = NGUITools.AddSprite(gameObject, sprFrom.atlas, sprFrom.spriteName);
                // The copy is a new sprite under this window with the source's world position and
                // scale, so the button image stays in place while the copy flies.
                m_sprSpriteToFly = sprTo;
                if (sprTo != null)
                {
                    sprTo.MakePixelPerfect();
                    sprTo.gameObject.transform.position = new Vector3(sprFrom.gameObject.transform.position.x,
                                                                        sprFrom.gameObject.transform.position.y,
                                                                        sprFrom.gameObject.transform.position.z);
                    sprTo.transform.localScale = sprFrom.transform.localScale;
                    // The ids and the busy flag are set only when the icon exists and a tween was
                    // started.
                    if (m_sprUserIcon != null)
                    {
                        if (animType == AnimType.SEND_1_FLOWER || animType == AnimType.SEND_3_FLOWER || animType == AnimType.SEND_BUNCH_FLOWER)
                        {
                            tweenSendFlowerOrThrowEggAnim(sprTo.gameObject, string.Empty, sprTo);
                        }
                        else
                        {
                            tweenThrowEggAnim0(sprTo.gameObject, sprTo);
                        }
                        //保存在动画播放过程中的一些变量
                        m_uiPlayerId = playerId;
                        m_uiFlowerPropId = flowerPropId;
                        //保存动画播放状态
                        m_bSendAnimPlaying = true;
                    }
                }
                //添加火苗粒子
                if (animType == AnimType.SEND_1_FLOWER || animType == AnimType.SEND_3_FLOWER || animType == AnimType.SEND_BUNCH_FLOWER)
                {
                    // The trailing particle flies with its own callback, so it is destroyed on
                    // arrival without sending. The arrival effect is scheduled for the flight time
                    // plus m_fDeltaTimeBeforeToPlayLiangDian.
                    if (m_goHuoDianEffect != null)
                    {
                        Vector3 addPos = new Vector3(sprFrom.gameObject.transform.position.x,
                                                    sprFrom.gameObject.transform.position.y,
                                                    sprFrom.gameObject.transform.position.z);
                        m_goHuoDian = NGUITools.AddChild(gameObject, m_goHuoDianEffect, addPos);
                        if (m_goHuoDian != null)
                        {
                            tweenSendFlowerOrThrowEggAnim(m_goHuoDian, "onHuoDianFlyToUserIcon", m_goHuoDian);
                            Invoke("playLiangDianEffect", m_fFlyFlowerEggTime + m_fDeltaTimeBeforeToPlayLiangDian);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Eggs skip the confirmation box: a check result of 0 starts the flight at once, and any other
    /// code is shown as a tip by the manager. The click sound plays in both cases.
    /// </summary>
    void on1EggClick(GameObject go)
    {
        int resultSend1Egg = FlowerCharmRankManager.GetInstance().CheckCanSendFlowerProp((uint)m_i1EggId);
        if (resultSend1Egg == 0)
        {
            playSendFlowerOrThrowEggAnim(AnimType.THROW_1_EGG, (uint)m_iID, (uint)m_i1EggId);
        }
        else
        {
            FlowerCharmRankManager.GetInstance().ShowCheckCanSendFlowerPropResultTips(resultSend1Egg);
        }
        AudioManager.PlayAudioByKey("TPFR");
    }
    void onEggsClick(GameObject go)
    {
        int resultSend3Egg = FlowerCharmRankManager.GetInstance().CheckCanSendFlowerProp((uint)m_i3EggsId);
        if (resultSend3Egg == 0)
        {
            playSendFlowerOrThrowEggAnim(AnimType.THROW_EGGS, (uint)m_iID, (uint)m_i3EggsId);
        }
        else
        {
            FlowerCharmRankManager.GetInstance().ShowCheckCanSendFlowerPropResultTips(resultSend3Egg);
        }
        AudioManager.PlayAudioByKey("TPFR");
    }
    /// <summary>
    /// On a passing check, works out how many single flowers the player's gold covers and how many
    /// free sends remain, then opens a Yes/No box whose Yes path is
    /// messageBoxForBuyActivityTimeSend1Flower.
    /// </summary>
    void on1FlowerClick(GameObject go)
    {
        int result1Flower = FlowerCharmRankManager.GetInstance().CheckCanSendFlowerProp((uint)m_i1FlowerId);
        if (result1Flower == 0)
        {
            int costDiamond = DictMgr.GetInstance().m_dicFlowerProps[1500001].m_iDiamondCost;
            int costMoney = DictMgr.GetInstance().m_dicFlowerProps[1500001].m_iMoneyCost;
            int free = 0;
            bool freeFlowerSendi3List = false;
            // Gold divided by the single flower's gold cost, plus free, which is still 0 here; for
            // example 1000 gold at a cost of 100 gives 10.
            uint number = (uint)((long)(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money / (ulong)costMoney) + free);
            //check是否有满额的分支
            for (int i = 0; i < FlowerCharmRankManager.GetInstance().m_listGiveNumberList.Count; i++)
            {
                // Free sends left are FREE_FLOWER_COUNT minus the number already given for this
                // prop, floored at 0: with a global of 3 and 2 given, free is 1, and with 4 given
                // it is 0. A later entry for the same prop overwrites an earlier one.
                if (FlowerCharmRankManager.GetInstance().m_listGiveNumberList[i].prop_id == 1500001)
                {
                    if (FlowerCharmRankManager.GetInstance().m_listGiveNumberList[i].num > GlobalValueMgr.GetInt("FREE_FLOWER_COUNT", 0))
                    {
                        free = 0;
                        freeFlowerSendi3List = true;
                    }
                    else
                    {
                        free = GlobalValueMgr.GetInt("FREE_FLOWER_COUNT", 0) - (int)FlowerCharmRankManager.GetInstance().m_listGiveNumberList[i].num;
                        freeFlowerSendi3List = true;
                    }
                }
            }
            // When the list has no entry for this prop, the whole global free count is offered.
            if (free == 0 && freeFlowerSendi3List == false)
            {
                free = GlobalValueMgr.GetInt("FREE_FLOWER_COUNT", 0);
            }

            // Passes the gold cost, the affordable count and the free count; the last argument is
            // 1 here and 0 for the diamond-priced flowers.
            Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo, true,
                LanguageMgr.Instance.GetText("TEXT_FLOWER_COST"),
                string.Empty,
                costMoney, number, messageBoxForBuyActivityTimeSend1Flower, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"), free,1);
        }
        else
        {
            FlowerCharmRankManager.GetInstance().ShowCheckCanSendFlowerPropResultTips(result1Flower);
        }
        AudioManager.PlayAudioByKey("TPFR");
    }
    void on3FlowerClick(GameObject go)
    {
        // 蓝宝石
        int result3Flower = FlowerCharmRankManager.GetInstance().CheckCanSendFlowerProp((uint)m_i3FlowerId);
        // Diamond-priced: the affordable count is diamonds divided by this prop's diamond cost, so
        // 50 diamonds at 20 gives 2 after integer division, and no free count is passed.
        if (result3Flower == 0)
        {
            int costDiamond = DictMgr.GetInstance().m_dicFlowerProps[1500002].m_iDiamondCost;
            int costMoney = DictMgr.GetInstance().m_dicFlowerProps[1500002].m_iMoneyCost;

            uint number = (uint)(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond / (ulong)costDiamond);

            Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo, true,
                LanguageMgr.Instance.GetText("TEXT_FLOWER_COST"),
                string.Empty,
                costDiamond, number, messageBoxForBuyActivityTimeSend3Flower, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"), 0,0);
        }
        else
        {
            
            FlowerCharmRankManager.GetInstance().ShowCheckCanSendFlowerPropResultTips(result3Flower);
        }
        AudioManager.PlayAudioByKey("TPFR");
    }
    void onBunchFlowerClick(GameObject go)
    {
        // 钻石
        int resultBunchFlower = FlowerCharmRankManager.GetInstance().CheckCanSendFlowerProp((uint)m_iBunchFlowerId);
        // Follows the three-flower flow, reading the bunch prop's diamond cost and confirming
        // through messageBoxForBuyActivityTimeSendBunch.
        if (resultBunchFlower == 0)
        {
            int costDiamond = DictMgr.GetInstance().m_dicFlowerProps[1500003].m_iDiamondCost;
            int costMoney = DictMgr.GetInstance().m_dicFlowerProps[1500003].m_iMoneyCost;

            uint number = (uint)(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond / (ulong)costDiamond);

            Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo, true,
                LanguageMgr.Instance.GetText("TEXT_FLOWER_COST"),
                string.Empty,
                costDiamond, number, messageBoxForBuyActivityTimeSendBunch, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"), 0,0);
        }
        else
        {
            FlowerCharmRankManager.GetInstance().ShowCheckCanSendFlowerPropResultTips(resultBunchFlower);
        }
        AudioManager.PlayAudioByKey("TPFR");
    }
    //
    void onOpenCharmRankClick(GameObject go)
    {
        // Returns to the main city and closes this dialog before showing the ranking window, so
        // the two are not open together.
        UIFrameMgr.GetInstance().returnToMainCity(true);
        Close();
        UIManager.GetInstance().ShowWndUI(EnWndID.eFlowerCharmRank, true, false, false);
    }
    ///
    void onCloseBtnClick(GameObject go)
    {
        Close();
    }
    //
    void Update()
    {
    }
    //
    public void Close()
    {
        // Hides the window through UIManager using myShareID and clears the static Instance; Show
        // sets it again on the next open.
        UIManager.GetInstance().HideWndUI(myShareID, true);
        Instance = null;
    }
    public void OnReceiveRspPlayerCharmDataClientCmd(ProtoCmd.RspPlayerCharmDataClientCmd cmd)
    {
        // Fills the shared labels, then lists records by tab: the log shows both kinds, the egg
        // tab only eggs and the flower tab only flowers. This relies on the tab that init
        // activated before the data was requested.
        setCommonData(cmd);
        if (m_goFlowerLogTab != null && m_goFlowerLogTab.activeInHierarchy)
        {
            createEggFlowerLogMsg(cmd, true, true);
        }
        else if (m_goThrowEggTab != null && m_goThrowEggTab.activeInHierarchy)
        {
            createEggFlowerLogMsg(cmd, true, false);
        }
        else if (m_goSendFlowerTab != null && m_goSendFlowerTab.activeInHierarchy)
        {
            createEggFlowerLogMsg(cmd, false,true);
        }
    }
    public void OnReceiveRefreshFlowerCountClientCmd()
    {
        // Updates the count label and, while the flower tab is showing, reruns initFlowerDescAndId
        // so the flower prices are rebuilt.
        if (m_labelBuyCountLimited != null)
        {
            uint number = FlowerCharmRankManager.GetInstance().count;
            m_labelBuyCountLimited.setLanguageKeyParam(number);
        }
        if (m_goSendFlowerTab != null && m_goSendFlowerTab.activeInHierarchy)
        {
            initFlowerDescAndId();
        }
    }
    public void OnReceiveUpdateFlowerPropGiveClientCmd(ProtoCmd.UpdateFlowerPropGiveClientCmd cmd)
    {
        // Rebuilds egg descriptions and prices whatever tab is active. The command's content is
        // not read, because the limit text takes send counts from FlowerCharmRankManager.
        initEggDescAndID();
    }
    //
    private string addColorEncode(uint data, string colorHex)
    {
        // The numeric overloads convert to text and defer to the string version, which wraps the
        // value in an NGUI color tag and the [-] closer: 42 with priceColor gives [3786c9]42[-].
        string result = addColorEncode(data.ToString(), colorHex);
        return result;
    }
    private string addColorEncode(int data, string colorHex)
    {
        string result = addColorEncode(data.ToString(), colorHex);
        return result;
    }
    private string addColorEncode(string data, string colorHex)
    {
        string result = colorHex + data + "[-]";
        return result;
    }
    // 静态函数
    static public void Show(TYPE type, string playerName,int uid)
    {
        // Maps each tab type to its own window ID, so each tab is a separate window; an unmatched
        // type leaves eGameUI_None.
        EnWndID enWnd = EnWndID.eGameUI_None;
        if (type == TYPE.FLOWER_LOG)
        {
            enWnd = EnWndID.eFlowerCharmLog;
        }
        else if (type == TYPE.SEND_FLOWER)
        {
            enWnd = EnWndID.eFlowerCharmSendFlower;
        }
        else if (type == TYPE.THROW_EGG)
        {
            enWnd = EnWndID.eFlowerCharmThrowEgg;
        }

        WndBase wnd = UIManager.GetInstance().ShowWndUI(enWnd, true, true, false);
        if (wnd != null)
        {
            // If the returned window lacks this component, neither init nor the Instance
            // assignment happens, but the position below is still set.
            FlowerCharmDialog wndDialog = wnd.gameObject.GetComponent<FlowerCharmDialog>();
            if (wndDialog != null)
            {
                wndDialog.init(type,playerName,uid);

                Instance = wndDialog;
            }
            // The log window is placed at a different local y from the other two, and all three
            // use z 133.
            if (type == TYPE.FLOWER_LOG)
            {
                //修改y调整位置
                wnd.gameObject.transform.localPosition = new Vector3(0.0f, -88.0f, 133.0f);
            }
            else
            {
                //修改y调整位置
                wnd.gameObject.transform.localPosition = new Vector3(0.0f, -0.0f, 133.0f);
            }
        }
    }
    //
    // 接受消息
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Returns true for every message id and ignores the parameter.
        return true;
    }
}
