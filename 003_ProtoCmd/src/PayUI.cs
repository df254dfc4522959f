/*
 * Drives the top-up window: it shows the player's VIP level, progress toward the next level and
 * that level's gift, lists the products for sale, and pages through privilege descriptions for
 * each level. OnInitUIData builds these views, and OnMsg refreshes them when product data or a pay
 * result arrives. A purchase starts either at a product button, which goes through OnMsg to
 * buyProduct, or at OnProductClick, which shows a yes/no box. Both paths end in OnPromptClick,
 * which saves the VIP level into m_iCurVipLv and sends the order request. A later InitVipProcess
 * compares the level against that saved value to detect an upgrade, request the level's gifts and
 * play the effect.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class PayUI : WndBase
{
    /// <summary>
    /// Index 0 is the purchase panel and index 1 the privilege panel; Show decides which of the two
    /// is active.
    /// </summary>
    public GameObject[] m_goPanels;
    /// <summary>
    /// VIP level saved when a purchase is confirmed; InitVipProcess treats a rise above it as an
    /// upgrade and skips the check while it is 0.
    /// </summary>
    private int m_iCurVipLv;

    public UILabel m_labelVip;//VIP等级
    public UILabel m_labelUpgradePrompt;//升级提示
    public UISprite m_spriteProcess;// 升级进度条
    public PropItem m_rewardGood;//等级奖励
    public GameObject m_goShowGiftInfo;//展示礼包
    public GameObject m_goGiftInfoPanel;//礼包信息界面
    public GameObject m_goGiftRoot;//礼包
    public GameObject m_goGiftMask;//礼包界面遮罩
    public UISprite spritePrompt;//特权红点提示

    public GameObject m_goDescriptRoot;//特权介绍
    public GameObject m_goDesDoor;//特权详细
    public UISprite m_spriteDesOrPay;
    public GameObject[] m_goChangeDes;//特权界面翻页

    public GameObject m_goDesMask;//特权界面翻页


    public GameObject m_goOrderChargeRecord;//订单查询
    private GameObject m_goOrderRecordPrefab;

    /// <summary>
    /// True while the privilege panel is shown; ShowVipDes and QuitDes both flip it and
    /// OnInitUIData resets it to false.
    /// </summary>
    public bool Show;
    /* 7-19修改 */
    public GameObject m_goProductRoot;
    public GameObject m_spriteVipTop;
    public GameObject m_goVIPsprite_down;
    public UILabel m_labelUpgradePrompt2;//vip升级到
    public UILabel m_labelVipValue_right;
    public GameObject m_goVipSprite_right;
    /* end */
    public GameObject m_goUpgradeEffect;

    public GameObject m_goLoadingIndicator; // loading菊花
    public GameObject m_goMask;
    /// <summary>
    /// Reward icons under m_goGiftRoot for the next-level gift; SetGiftInfo destroys and rebuilds
    /// them.
    /// </summary>
    private List<GameObject> Gifts = new List<GameObject>();//礼包列表
    /// <summary>
    /// Privilege pages created so far. They are kept across openings, so InitDescriptData only adds
    /// levels that have no page yet, matched by payDesItem.VipLv.
    /// </summary>
    private List<GameObject> Desc = new List<GameObject>();//特权介绍列表

    /// <summary>
    /// Current privilege page, which is also a VIP level; ChangeDes keeps it within 1 to 15 and no
    /// higher than the player's VIP level plus 5.
    /// </summary>
    private int pageIndex = 1;//特权描述lv标示符
    public GameObject m_rechargeTop;
    // 红点 周卡月卡
    public GameObject m_weeklyRedPoint;

    /// <summary>
    /// Set by buyProduct or OnProductClick and read by OnPromptClick to fill the order.
    /// </summary>
    private ProductData m_curSelProductData = null;//当前选择的商品数据

    public delegate void OnFirstPayDelegate();
    /// <summary>
    /// When set, a successful payment hides this window and then calls it.
    /// </summary>
    public OnFirstPayDelegate firstpayDelegate;
    //展示 + 小窗口
    private void Start()
    {
        // Registers the platform's loading indicator callbacks; OnDestroy clears them so the
        // platform stops calling into a destroyed window.
        if (BaseGamePlatform.Instance != null)
        {
            BaseGamePlatform.Instance.SetLoadingIndicatorCallBack(ShowLoadingIndicator, HideLoadingIndicator);
        }

        UIEventListener.Get(m_goShowGiftInfo).onClick += ShowGiftInfo;
        UIEventListener.Get(m_goGiftMask).onClick += CloseGiftInfo;

        UIEventListener.Get(m_goDesDoor).onClick += ShowVipDes;
        UIEventListener.Get(m_goChangeDes[0]).onClick += ChangeDes;
        UIEventListener.Get(m_goChangeDes[1]).onClick += ChangeDes;
        UIEventListener.Get(m_goDesMask).onClick += QuitDes;
        UIEventListener.Get(m_goMask).onClick += Return;
        // Assigns with = rather than +=, so it replaces any handler already on the order record
        // button.
        UIEventListener.Get(m_goOrderChargeRecord).onClick = OrderChargeRecordInstantiate;

        UIEventListener.Get(m_rechargeTop).onClick += OnClickRechargeTop;
    }

    void OnDestroy()
    {
        if (BaseGamePlatform.Instance != null)
        {
            Debug.Log("PayUI Destroy");
            BaseGamePlatform.Instance.SetLoadingIndicatorCallBack(null, null);
        }
    }

    /// <summary>
    /// Called by the platform through the callbacks registered in Start.
    /// </summary>
    public void ShowLoadingIndicator()
    {
        m_goLoadingIndicator.SetActive(true);
    }

    public void HideLoadingIndicator()
    {
        m_goLoadingIndicator.SetActive(false);
    }

    //关闭礼包
    void CloseGiftInfo(GameObject go)
    {
        m_goGiftInfoPanel.SetActive(false);
    }

    //展示礼包
    void ShowGiftInfo(GameObject go)
    {
        m_goGiftInfoPanel.SetActive(true);
    }

    /// <summary>
    /// Shows the reward item described by a "type#data" string: type 1 carries one item id, and
    /// type 4 carries a ';' list from which one entry is picked by the player's career.
    /// </summary>
    void SetGoodSprite(string dataFromat)
    {
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();

        /*
        1#101  礼包
        4#10031;10033;10032;10034  地区限定礼包
        */
        string[] goodInfo = dataFromat.Split('#');

        int type = int.Parse(goodInfo[0]);
        int itemID = 0;
        if (type == 1)
        {
            itemID = int.Parse(goodInfo[1]);
        }
        else if (type == 4)
        {
            // Career 1 takes entry 0, career 2 entry 1 and career 4 entry 3, so for
            // "4#10031;10033;10032;10034" a career 2 player gets 10033. Any other type or career
            // leaves itemID at 0.
            string[] rewardID = goodInfo[1].Split(';');
            //战士
            if (fp.career == 1)
            {
                itemID = int.Parse(rewardID[0]);
            }
            //法师
            else if (fp.career == 2)
            {
                itemID = int.Parse(rewardID[1]);
            }
            //猎人
            else if (fp.career == 4)
            {
                itemID = int.Parse(rewardID[3]);
            }
        }

        // 数据判空
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(itemID))
        {
            // An id missing from ItemDic hides the reward slot instead of failing on the lookup
            // below.
            m_rewardGood.gameObject.SetActive(false);
            return;
        }
        else
        {
            m_rewardGood.gameObject.SetActive(true);
        }

        ItemData giftData = GlobalDataMgr.instance.ItemDic[itemID];
        m_rewardGood.SetDefaultValue();
        m_rewardGood.SetData(giftData);
    }

    //设置VIP等级进度
    void InitVipProcess()
    {
        // Fills the VIP header, the progress bar and the next-level gift, then checks whether the
        // level rose since the last confirmed purchase.
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();

        //设置VIP等级
        if (fp.VIPlvl > 0)
        {
            // With a level, the label is placed beside the VIP sprite; at level 0 it moves further
            // left and shows the "none" text.
            m_spriteVipTop.SetActive(true);
            m_labelVip.text = fp.VIPlvl.ToString();
            m_labelVip.transform.localPosition = new Vector3(-6.844437f, 6.6f, m_labelVip.transform.localPosition.z);
        }
        else
        {
            m_spriteVipTop.SetActive(false);
            m_labelVip.text = LanguageMgr.Instance.GetText("TEXT_NONE");
            m_labelVip.transform.localPosition = new Vector3(-36.61777f, 6.6f, m_labelVip.transform.localPosition.z);
        }
        // Level 15 or above shows no next-level number on the right.
        if (fp.VIPlvl >= 15)
        {
            m_labelVipValue_right.text = string.Empty;
            m_goVipSprite_right.SetActive(false);
        }
        else
        {
            m_labelVipValue_right.text = (fp.VIPlvl + 1).ToString();
            m_goVipSprite_right.SetActive(true);
        }



        //设置VIP等级进度
        float process = 0f;
        PayMgr pm = PayMgr.GetInstance();
        // Below the max level, the prompt shows the points still needed and the bar shows the
        // fraction earned; for example, 300 of 1000 points gives a fill of 0.3 and a prompt value
        // of 700. At the max level the bar is full and the gift preview cannot be clicked.
        if (pm.CheckVipLvIsNotMax(fp.VIPlvl))
        {
            m_labelUpgradePrompt.text = string.Format(LanguageMgr.Instance.GetText("AUTO_189"), fp.VIPNextLvPoint - fp.VIPexp);
            m_goVIPsprite_down.SetActive(true);
            // A negative VIPexp leaves the bar's fill unchanged.
            if (fp.VIPexp >= 0)
            {
                process = ((float)fp.VIPexp) / (float)fp.VIPNextLvPoint;
                m_spriteProcess.fillAmount = process;
            }
            m_labelUpgradePrompt2.text = (fp.VIPlvl + 1).ToString();
            SetGiftInfo(fp.VIPlvl + 1);
            m_goShowGiftInfo.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            m_labelUpgradePrompt.text = LanguageMgr.Instance.GetText("AUTO_190");
            m_goVIPsprite_down.SetActive(false);
            m_spriteProcess.fillAmount = 1;
            m_labelUpgradePrompt2.text = string.Empty;
            m_goShowGiftInfo.GetComponent<BoxCollider>().enabled = false;
        }

        //设置vip升级提示
        if (m_iCurVipLv != 0 && fp.VIPlvl - m_iCurVipLv > 0)
        {

            // Reached only when a saved level exists and the current level is higher, for example
            // a saved 3 and a current 4.
            Debug.Log("============Vip Upgrade!!");

            // Requests each active VIP-level gift whose requirement equals the new level.
            foreach (GiftDataItem gift in DictMgr.GetInstance().m_dicGiftData.Values)
            {
                if (gift.m_iType == ProtoCmd.GiftType.EGT_VIPLVE && fp.VIPlvl == gift.m_iRequire
                    && gift.m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
                {
                    Debug.Log("礼包ID：" + gift.m_iId);
                    GiftNetWork.GetInstance().SendGiftRequest(gift.m_iId);
                }
            }

            OnVipUpgradeEffect();

            // Updating the saved level keeps the next refresh from repeating the gift requests and
            // the effect.
            m_iCurVipLv = fp.VIPlvl;
        }
    }


    //设置gift
    void SetGiftInfo(int VipLv)
    {
        //创建列表
        List<GiftDataItem> GiftList = new List<GiftDataItem>();
        // Collects the VIP-level gifts, then keeps the last one whose requirement equals VipLv; if
        // none matches, the icons already shown stay as they are.
        foreach (GiftDataItem data in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            if (data.m_iType == ProtoCmd.GiftType.EGT_VIPLVE)
            {
                GiftList.Add(data);
            }
        }

        //查找Vip大礼包
        GiftDataItem gift = null;
        for (int i = 0; i < GiftList.Count; i++)
        {
            if (VipLv == GiftList[i].m_iRequire)
            {
                gift = GiftList[i];
            }
        }

        if (gift != null)
        {
            //销毁列表
            foreach (GameObject gifts in Gifts)
            {
                // Old icons are destroyed before rebuilding so that repeated calls do not stack
                // them.
                Destroy(gifts);
            }
            Gifts.Clear();

            //根据职业判断
            int roleReward = gift.GetRoleRewardId((RoleClass)(PlayerManager.Instance.GetMainPlayerProp().career));
            // A role reward of -1 means the gift has no career-specific item.
            if (roleReward != -1)
            {
                //复制
                GameObject propItem = CommonTool.AddGameObject("Prefabs/UI_New/PropItem/PropItemBase", m_goGiftRoot, string.Empty);
                propItem.transform.localPosition = Vector3.zero;
                propItem.transform.localScale = Vector3.one;
                PropItem pItem = propItem.GetComponent<PropItem>();

                BagItemInfo bag = new BagItemInfo();
                bag.m_id = 0;
                bag.itemData = GlobalDataMgr.instance.ItemDic[roleReward];
                pItem.SetData(bag);
                pItem.m_labelCount.text = string.Empty;

                Gifts.Add(propItem);
            }


            //设置列表
            for (int i = 0; i < gift.m_lstReward.Length; i++)
            {
                // Zero entries in m_lstReward are skipped; m_lstRewardCount supplies the count at
                // the same index.
                if (gift.m_lstReward[i] != 0)
                {
                    //复制
                    GameObject propItem = CommonTool.AddGameObject("Prefabs/UI_New/PropItem/PropItemBase", m_goGiftRoot, string.Empty);
                    propItem.transform.localPosition = Vector3.zero;
                    propItem.transform.localScale = Vector3.one;
                    PropItem pItem = propItem.GetComponent<PropItem>();

                    //数据处理
                    BagItemInfo bag = new BagItemInfo();
                    int Reward = 0;
                    // Codes 1 to 5 map to fixed ItemDic ids, so code 1 (gold) becomes item 8; any
                    // other code is used as the item id itself.
                    switch (gift.m_lstReward[i])
                    {
                        case 1://金币
                            Reward = 8;
                            break;
                        case 2://经验
                            Reward = 1;
                            break;
                        case 3://成长石
                            Reward = 2;
                            break;
                        case 4://进化石
                            Reward = 3;
                            break;
                        case 5://钻石
                            Reward = 7;
                            break;
                        default://礼包
                            Reward = gift.m_lstReward[i];
                            break;
                    }

                    bag.itemData = GlobalDataMgr.instance.ItemDic[Reward];
                    pItem.SetData(bag);
                    pItem.m_labelCount.text = gift.m_lstRewardCount[i].ToString();

                    Gifts.Add(propItem);
                }
            }

            //位置重定位
            m_goGiftRoot.GetComponent<UIGrid>().repositionNow = true;
        }

    }


    //翻页
    void OnDescriptMoveFinish()
    {
        // Called by UICenterOnChild after a drag settles, and reads the level from the centered
        // page's name. Page names contain no "_", so IndexOf returns -1 and the whole name is
        // parsed: "05" gives 5.
        string descriptName = m_goDescriptRoot.GetComponent<UICenterOnChild>().centeredObject.name;
        int iIndex = int.Parse(descriptName.Substring(descriptName.IndexOf("_") + 1));
        pageIndex = iIndex;
        VIPHelpData helpData = DictMgr.GetInstance().m_dicVipHelpData[iIndex];
    }
    /// <summary>
    /// Scrolls the privilege pages to the player's VIP level, or to page 1 at level 0.
    /// </summary>
    void MoveTargetDescript()
    {
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();
        if (fp.VIPlvl > 0)
        {
            pageIndex = fp.VIPlvl;
        }
        else
        {
            pageIndex = 1;
        }
        // Each page is 530 units wide, so page n sits at x = -(n - 1) * 530; page 3 is at -1060.
        SpringPanel.Begin(m_goDescriptRoot.transform.parent.gameObject,
            new Vector3(-(pageIndex - 1) * 530, 0, -1), 13);
    }

    // 加载Vip描述
    void InitDescriptData()
    {
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();

        // Pages are created only up to the player's VIP level plus 5, so at VIP 2 ids up to 7 are
        // used.
        int level = fp.VIPlvl + 5;

        // This row holds one entry per VIP level, read below through m_arrayVipData as an
        // attribute combination key.
        VIPLimitData limitData = DictMgr.GetInstance().m_dicVIPLimitData[24000];
        string precentString = "{0}%";

        // Runs on every opening, so a page is created only for a level that has none yet.
        foreach (VIPHelpData data in DictMgr.GetInstance().m_dicVipHelpData.Values)
        {
            bool isFind = false;
            foreach (GameObject go in Desc)
            {
                if (go.GetComponent<payDesItem>().VipLv == data.m_iLv)
                {
                    isFind = true;
                }
            }
            if (isFind == false)
            {
                if (data.m_id <= level)
                {
                    //复制
                    GameObject vipDescript = CommonTool.AddGameObject("Prefabs/UI_New/Pay/VipDescriptItem", m_goDescriptRoot, string.Empty);
                    // Levels below 10 get two-digit names, e.g. level 5 becomes "05";
                    // OnDescriptMoveFinish parses the name back into the level.
                    vipDescript.name = data.m_iLv < 10 ? "0" + data.m_iLv : data.m_iLv.ToString();
                    vipDescript.transform.localPosition = Vector3.zero;
                    vipDescript.transform.localScale = Vector3.one;
                    payDesItem pDesItem = vipDescript.GetComponent<payDesItem>();
                    //设置数据
                    pDesItem.VipLv = data.m_iLv;
                    pDesItem.m_spriteVipLev.spriteName = data.m_iLv.ToString();
                    pDesItem.m_spriteVipLev.MakePixelPerfect();

                    string attr = limitData.m_arrayVipData[pDesItem.VipLv];
                    // An empty or zero entry shows only the text description. Otherwise the entry
                    // is a key into m_CombinationDict, and each named attribute of that
                    // combination is listed with its formatted value.
                    if (string.IsNullOrEmpty(attr) || int.Parse(attr) == 0)
                    {
                        pDesItem.m_labelDes.gameObject.SetActive(true);
                        pDesItem.m_labelDescriptAttrTitle.gameObject.SetActive(false);
                        pDesItem.m_labelDescriptAttr.gameObject.SetActive(false);
                        pDesItem.m_labelDescriptVipAttr.gameObject.SetActive(false);

                        pDesItem.title.transform.localPosition = pDesItem.m_labelDes.transform.localPosition;
                        pDesItem.m_labelDes.text = data.m_strDes;
                    }
                    else
                    {
                        pDesItem.m_labelDes.gameObject.SetActive(false);
                        pDesItem.m_labelDescriptAttrTitle.gameObject.SetActive(true);
                        pDesItem.m_labelDescriptAttr.gameObject.SetActive(true);
                        pDesItem.m_labelDescriptVipAttr.gameObject.SetActive(true);

                        pDesItem.title.transform.localPosition = pDesItem.m_labelDescriptAttr.transform.localPosition;
                        pDesItem.m_labelDescriptAttr.text = data.m_strDes;
                        CombinationCSVInfo combInfo = DictMgr.GetInstance().m_CombinationDict[int.Parse(attr)];
                        pDesItem.m_labelDescriptVipAttr.text = string.Empty;
                        for (int i = 0; i < combInfo.m_PropList.Count; ++i)
                        {
                            // Attribute types without a display name are left out.
                            if (string.IsNullOrEmpty(CommonTool.GetEquipBaseAttrName((uint)combInfo.m_PropList[i].type)))
                            {
                                continue;
                            }
                            string attrValueString = string.Format(CommonGoodDetailMgr.GetInstance().getPrintStrFormat(precentString, combInfo.m_PropList[i].type), combInfo.m_PropList[i].value);
                            pDesItem.m_labelDescriptVipAttr.text += CommonTool.GetEquipBaseAttrName((uint)combInfo.m_PropList[i].type) + ":  " + attrValueString + "\n";
                        }
                    }
                    // The help entry 15 ids later holds this level's "new" texts, so id 3 reads id
                    // 18. "0" means none, and one or two '#'-separated parts fill one or both
                    // "new" labels.
                    string desNew = DictMgr.GetInstance().m_dicVipHelpData[data.m_id + 15].m_strDes;
                    if (desNew != "0")
                    {
                        string[] strTemp = desNew.Split('#');
                        if (strTemp.Length == 1)
                        {
                            pDesItem.m_labelNew1.text = strTemp[0];
                            pDesItem.m_labelNew2.text = string.Empty;
                            pDesItem.m_spriteNew1.SetActive(true);
                            pDesItem.m_spriteNew2.SetActive(false);
                        }
                        else if (strTemp.Length == 2)
                        {
                            pDesItem.m_labelNew1.text = strTemp[0];
                            pDesItem.m_labelNew2.text = strTemp[1];
                            pDesItem.m_spriteNew1.SetActive(true);
                            pDesItem.m_spriteNew2.SetActive(true);
                        }
                    }

                    pDesItem.SetGift();

                    Desc.Add(vipDescript);
                }
            }
        }
        // Pages at or below the player's level show a gift button tied to gift id 30000 plus the
        // level, e.g. 30004 for level 4; higher pages hide the button.
        foreach (GameObject go in Desc)
        {
            payDesItem pDesItem = go.GetComponent<payDesItem>();
            GameObject vipGift = pDesItem.VipGiftButtonGameObject;
            if (pDesItem.VipLv <= PlayerManager.Instance.GetMainPlayerProp().VIPlvl)
            {
                vipGift.gameObject.SetActive(true);
                VipGiftButton item = vipGift.gameObject.GetComponent<VipGiftButton>();
                item.m_VipId = 30000 + pDesItem.VipLv;
                item.ChangeButtonName();
            }
            else
            {
                vipGift.gameObject.SetActive(false);
            }

        }
        //位置重定位
        m_goDescriptRoot.GetComponent<UIGrid>().repositionNow = true;
        // Assigning rather than adding keeps a single handler across openings.
        m_goDescriptRoot.GetComponent<UICenterOnChild>().onFinished = OnDescriptMoveFinish;

        //定位当前vip描述链接
        MoveTargetDescript();
    }


    //===============7-19 修改==============

    //初始化充值商品信息
    public void InitProductData()
    {
        // The first call creates one ProductItem per product under m_goProductRoot; later calls
        // only refresh the existing children through RefreshData.
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();

        int childCount = m_goProductRoot.transform.childCount;
        if (childCount == 0)
        {
            foreach (ProductData data in DictMgr.GetInstance().m_dicProductData.Values)
            {
                //复制
                GameObject product = CommonTool.AddGameObject("Prefabs/UI_New/Pay/ProductItem", m_goProductRoot, string.Empty);
                product.transform.localPosition = Vector3.zero;
                product.transform.localScale = Vector3.one;
                ProductItem productItem = product.GetComponent<ProductItem>();
                productItem.InitData(data);
            }

            //位置重定位
            m_goProductRoot.GetComponent<UIGrid>().Reposition();
        }
        else
        {
            for (int i = 0; i < childCount; ++i)
            {
                Transform trans = m_goProductRoot.transform.GetChild(i);
                ProductItem productItem = trans.GetComponent<ProductItem>();
                productItem.RefreshData();
            }
        }

    }
    //======================================


    /// <summary>
    /// 翻页
    /// </summary>
    /// <param name="go"></param>
    private void ChangeDes(GameObject go)
    {

        // Button 0 steps back and button 1 steps forward within 1 to 15; a step past the player's
        // level plus 5 is undone and the panel does not move. At VIP 2 on page 7, a forward step
        // would give 8, so it is reverted.
        int vipLv = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;

        if (go == m_goChangeDes[0])
        {
            if (pageIndex > 1)
            {
                pageIndex--;
                if (vipLv + 5 < pageIndex)
                {
                    pageIndex++;
                    return;
                }
            }
        }
        else if (go == m_goChangeDes[1])
        {
            if (pageIndex < 15)
            {
                pageIndex++;
                if (vipLv + 5 < pageIndex)
                {
                    pageIndex--;
                    return;
                }
            }
        }
        // Also runs when the index is already at 1 or 15, which springs the panel back to the
        // current page.
        SpringPanel.Begin(m_goDescriptRoot.transform.parent.gameObject,
            new Vector3((-(pageIndex - 1) * 530), 0, -1), 13);
    }

    void OnPayResult(uint resultCode)
    {
        // Code 0 is success: refreshing products and VIP progress lets InitVipProcess detect an
        // upgrade against the saved level. Any other code shows the failure tip.
        if (resultCode == 0)
        {
            //重新加载商品信息
            InitProductData();
            InitVipProcess();

            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("AUTO_191"));

            if (firstpayDelegate != null)
            {
                UIManager.GetInstance().HideWndUI(EnWndID.ePay, false);

                firstpayDelegate();
            }
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("AUTO_192"));
        }
    }

    /// <summary>
    /// Reached from ProductItem through OnMsg; it records the product and calls OnPromptClick with
    /// eYes directly, so no confirmation box appears on this path.
    /// </summary>
    void buyProduct(ProductItem itemSprite)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        m_curSelProductData = DictMgr.GetInstance().m_dicProductData[itemSprite.m_iProductId];

        string show = LanguageMgr.Instance.GetText("DIAMOND_BUY_TIPS", m_curSelProductData.m_fCostRMB,
            m_curSelProductData.m_iEarnDiamond);
        OnPromptClick(MessageBox.EnButtonClick.eYes);
    }

    private void ShowVipDes(GameObject go)
    {
        // Toggles between the two panels; returning to the purchase panel also scrolls the
        // privilege pages back to the player's level.
        Show = !Show;
        go.GetComponent<ClickTypeHonour>().Select = Show;
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        m_goPanels[0].SetActive(!Show);
        m_goPanels[1].SetActive(Show);
        m_spriteDesOrPay.spriteName = "pay";

        if (!Show)
        {
            MoveTargetDescript();
        }
    }

    private void QuitDes(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        Show = !Show;
        go.GetComponent<ClickTypeHonour>().Select = Show;
        // Always shows the purchase panel and restores the "check" sprite.
        m_goPanels[0].SetActive(true);
        m_goPanels[1].SetActive(false);
        m_spriteDesOrPay.spriteName = "check";
    }

    #region 订单查询
    //订单查询
    private void OrderChargeRecordInstantiate(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.ePayRecord, true, false, false);
    }

    #endregion

    private void Return(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");

        // Closes this window, then shows the cached window it was opened over, if there is one.
        UIManager.GetInstance().HideWndUI(EnWndID.ePay, false);

        // 检测计费点
        CheckShowMainUI();
    }

    /// <summary>
    /// Back from the top-up window: the window it was opened over (the cached one) shows again.
    /// </summary>
    private void CheckShowMainUI()
    {
        if (UILogicMgr.GetInstance().HasCacheWndId())
        {
            UILogicMgr.GetInstance().ShowCacheWndId();
        }
    }

    //点击商品
    private void OnProductClick(GameObject go)
    {
        // Asks for confirmation first; the message box calls OnPromptClick with the button that
        // was pressed.
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        ProductItem itemSprite = go.GetComponent<ProductItem>();
        m_curSelProductData = DictMgr.GetInstance().m_dicProductData[itemSprite.m_iProductId];

        string show = LanguageMgr.Instance.GetText("DIAMOND_BUY_TIPS", m_curSelProductData.m_fCostRMB,
            m_curSelProductData.m_iEarnDiamond);
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, show, new MessageBox.OnMsgBoxCallback(OnPromptClick), string.Empty, string.Empty);
    }

    void OnPromptClick(MessageBox.EnButtonClick enClick)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // Only eYes sends an order. The VIP level is saved first so the refresh after payment can
        // detect an upgrade.
        if (enClick != MessageBox.EnButtonClick.eYes)
        {
            //取消
        }
        else
        {
            Debug.Log("===============我要充值了============");

            m_iCurVipLv = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;

            Debug.Log("OnPromptClick  CommonSDK 以分单位");
            ProtoCmd.ReqPayForGoodsCommand data = new ProtoCmd.ReqPayForGoodsCommand();
            data.pay_info = new ProtoCmd.PayForGoods();

            data.pay_info.player_id = PlayerManager.Instance.GetMainPlayerProp().uid;
            data.pay_info.platform_id = CommonSDKPlaform.Instance.GetLoginData().platform_id;
            data.pay_info.goods_id = CommonSDKPlaform.Instance.getReflectID((uint)m_curSelProductData.m_iId);
            data.pay_info.goods_num = 1;
            // The amount is in cents, the price times 100, so a price of 6 becomes 600; the same
            // value also fills both currency fields.
            data.pay_info.rmb = Convert.ToUInt32(m_curSelProductData.m_fCostRMB * 100);
            data.pay_info.virtual_currency = data.pay_info.rmb;
            data.pay_info.actual_vc = data.pay_info.rmb;
            data.pay_info.ext_data = CommonTool.Utf8StringToBytes(m_curSelProductData.m_Descript);

            PayNetWork.GetInstance().SendMessageToRequestOrderID(data);
        }
    }
    void OnGetPurchaseOrderFaild()
    {
        Debug.LogError("OnGetPurchaseOrderFaild");
    }

    #region UI CallBack

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {

        // Returns true for every message, handled or not. The pay result parameter must be a boxed
        // uint and the buy message's parameter a ProductItem, or the casts throw.
        switch (eMsgID)
        {
            case EnWndMsgID.eWndMsg_UpdateProductData:
                InitProductData();
                InitVipProcess();
                break;
            case EnWndMsgID.eWndMsg_UpdatePayResult:
                {
                    uint resultCode = (uint)objParam;
                    OnPayResult(resultCode);
                }
                break;
            case EnWndMsgID.eWndMsg_SendBuyProductMsg:
                {
                    buyProduct((ProductItem)objParam);
                }
                break;
            case EnWndMsgID.eWndMsg_S2C_PayUIClose:
                {
                    UIManager.GetInstance().HideWndUI(EnWndID.ePay, true);
                }
                break;
        }

        return true;
    }
    #endregion

    public override void OnInitUIData()
    {
        // Resets to the purchase panel and shows the privilege red dot while unclaimed VIP gifts
        // exist. It hides order lookup when the "RECODECHARGE" value is 0, then builds progress,
        // products and privilege pages.
        this.transform.localPosition = new Vector3(0, 0, 0);
        m_spriteDesOrPay.spriteName = "check";
        Show = false;
        m_goDesDoor.GetComponent<ClickTypeHonour>().Select = Show;
        if (PayMgr.GetInstance().VipGift.Count == 0)
        {
            spritePrompt.gameObject.SetActive(false);
        }
        else
        {
            spritePrompt.gameObject.SetActive(true);
        }
        m_goPanels[0].SetActive(true);
        m_goPanels[1].SetActive(false);
        if (GlobalValueMgr.GetInt("RECODECHARGE", 0) == 0)
        {
            m_goOrderChargeRecord.SetActive(false);
        }
        InitVipProcess();
        InitProductData();
        InitDescriptData();
        // The weekly red dot shows until OnClickRechargeTop records that the weekly top-up window
        // was opened.
        m_weeklyRedPoint.SetActive(!PayMgr.GetInstance().IsOpenWeeklyTop());
    }

    //VIP 升级效果播放
    private void OnVipUpgradeEffect()
    {
        m_goUpgradeEffect.SetActive(true);
        // Invoke finds OnEffectOver by name, so renaming that method stops the effect from hiding
        // after 2.5 seconds.
        Invoke("OnEffectOver", 2.5f);
    }

    //VIP 升级效果播放完毕
    private void OnEffectOver()
    {
        m_goUpgradeEffect.SetActive(false);
    }
    private void OnClickRechargeTop(GameObject go)
    {
        // Opens the weekly top-up window, closes this one, records the visit so the red dot stays
        // off, and raises UPDATE_VIPGIFT for listeners.
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        m_weeklyRedPoint.SetActive(false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eRechargeTop, true, false, false);
        // 关闭界面
        UIManager.GetInstance().HideWndUI(myID, false);
        PayMgr.GetInstance().SetOpenWeeklyTop(1);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_VIPGIFT", null);
    }
}
