/*
 * Runs the first-recharge and weekly-first-recharge gift windows, with myID deciding which one is
 * active. On init, both windows look up their gift entry, fill the reward grid and set the action
 * button. The first-recharge window also sets its labels and builds two player models and a weapon
 * model. Update shows the two model roots in turn and spins the weapon. The action button either
 * opens the pay window or requests the reward, and the reply marks the gift as taken.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
public class FirstRechargeUI : WndBase
{
    public GameObject itemGridRoot;
    public GameObject buttonRecharge;
    public GameObject btn_close;
    public GameObject btn_closeRightTop;
    public GameObject go_eff;
    public GameObject m_buttonGetReward;
    public UILabel buttonLabel;
    public UIImageButton buttonImage;
    public UIGrid grid;

    public UILabel[] FirstLabels;

    // 轮流显示的模型
    public GameObject m_goPlayerModelRoot1;
    public GameObject m_goPlayerModelRoot2;
    // 武器模型
    public GameObject m_goWeaponModelRoot;
    // 武器的光
    public GameObject m_goWeaponEffectRoot;
    
    private GameObject playerModel;
    private GameObject m_goWeaponEffect;
    private GameObject weapon;
    private uint FashionId;
    private float LastTime;
    /// <summary>
    /// Holds one FightProp per displayed model, indexed like the model roots; each coroutine
    /// publishes its entry when its turn comes.
    /// </summary>
    private FightProp[] m_modelProps = new FightProp[2];
    /// <summary>
    /// Index of the model coroutine currently allowed to proceed; it starts at 0 and is advanced
    /// once per finished model.
    /// </summary>
    private int m_iModelTurn;

    private uint giftId;
    private CharacterEquipModel		m_equipModel = null;

    public RenderTexture m_equipRenderModel;


    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();

    /// <summary>
    /// The close handler is always attached; the top-right close button is optional and is skipped
    /// when unassigned.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btn_close).onClick += OnClickBtn;
        if (btn_closeRightTop != null)
            UIEventListener.Get(btn_closeRightTop).onClick += OnClickBtn;
    }

    public override void OnInitUIData()
    {
        // InitGiftItem runs for both windows, while the audio, labels and models are only set up
        // for the first-recharge window.
        base.OnInitUIData();
        InitGiftItem();
        if (myID == EnWndID.eGift_FirstRecharge)
        {
            AudioManager.PlayAudioByKey("GWCHONGZHI");

            // Seeds the timer so the first model swap in Update happens five seconds after
            // opening.
            LastTime = Time.realtimeSinceStartup;
            SetFirstRechargeLabels();
            CreatePlayerModel();
            CreateWeaponModel();
        }
    }

    /// <summary>
    /// Expects at least five entries in FirstLabels and a child named "Label" under the reward
    /// button.
    /// </summary>
    private void SetFirstRechargeLabels()
    {
        FirstLabels[0].text = LanguageMgr.Instance.GetText("TEXT_FIRST_RECHARGE_GIFT1");
        FirstLabels[1].text = LanguageMgr.Instance.GetText("TEXT_FIRST_RECHARGE_GIFT2");
        FirstLabels[2].text = LanguageMgr.Instance.GetText("TEXT_FIRST_RECHARGE_GIFT3");
        FirstLabels[3].text = LanguageMgr.Instance.GetText("TEXT_FIRST_RECHARGE_GIFT4");
        FirstLabels[4].text = LanguageMgr.Instance.GetText("TEXT_FIRST_RECHARGE_GIFT5");

        m_buttonGetReward.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = LanguageMgr.Instance.GetText("TEXT_GET_GIFT");
    }

    #region 模型

    /// <summary>
    /// 要显示的模型
    /// </summary>
    private void CreatePlayerModel()
    {
        // Resets the turn counter before either coroutine starts, so index 0 always builds first.
        m_iModelTurn = 0;
        for (int i = 0; i < 2; i++)
        {
            // Built by string concatenation; for example, career 2 with i = 0 gives "4924001",
            // which parses to 4924001.
            FashionId = uint.Parse("49" + PlayerManager.Instance.GetMainPlayerProp().career.ToString() + "400" + (i + 1).ToString());

            #region 造模
            MapPlayer mapplayer = new MapPlayer();
            //根据策划要求模型上的名称清空
            mapplayer.name = new byte[1];
            mapplayer.Base = new MapEntryBase();
            mapplayer.base_data = new MapPlayerData();
            mapplayer.base_data.role = (uint)PlayerManager.Instance.GetMainPlayerProp().career;

            SetModelData(mapplayer);

            //加入伤害计算模块持有的数据缓存
            FightProp curPlayerProp = new FightProp(mapplayer);
            // Each coroutine writes its own prop to key 0, the id it uses, only after the previous
            // model has been generated.
            m_modelProps[i] = curPlayerProp;
            #endregion

            // Both coroutines use player id 0, so they share one slot in m_mapBasePropDic and must
            // run one after the other.
            StartCoroutine(CreatePlayerModel(0, i)); 
        }
    }

    private void SetModelData(MapPlayer mapplayer)
    {
        mapplayer.base_data.wing = uint.Parse("4810001");
        mapplayer.base_data.fashion = FashionId;
    }

    private IEnumerator CreatePlayerModel(uint playerId, int index)
    {
        // Each coroutine idles until the counter equals its index, so the second model waits for
        // the first to finish.
        while (m_iModelTurn != index)
        {
            yield return 0;
        }
        // Adds the key on first use and overwrites it afterwards, so the second model replaces the
        // first model's prop.
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(playerId))
        {
            PlayerManager.Instance.m_mapBasePropDic.Add(playerId, m_modelProps[index]);
        }
        else
        {
            PlayerManager.Instance.m_mapBasePropDic[playerId] = m_modelProps[index];
        }
        // Waits for the generator to be globally ready and then for this instance's config before
        // generating.
        while (!CharacterGenerator.ReadyToUse)
        {
            yield return 0;
        }
        CharacterGenerator tempGenerator = CharacterGenerator.CreateWithHeiYeConfig(playerId, true);
        while (!tempGenerator.ConfigReady)
        {
            yield return 0;
        }

        playerModel = tempGenerator.Generate();

        #region PlayerModelCreater.Instance.AddPlayerWing

        PlayerModelCreater.Instance.AddPlayerWing(playerId, playerModel.transform);
        // The counter is advanced only after Generate and AddPlayerWing have read key 0, so the
        // next prop is not written while this model still needs it.
        m_iModelTurn++;

        #endregion

        NGUITools.SetLayer(playerModel, GetPlayerModelRoot(index).layer);
        playerModel.transform.parent = GetPlayerModelRoot(index).transform;
        playerModel.transform.localPosition = Vector3.zero;
        playerModel.transform.localRotation = Quaternion.identity;
        playerModel.transform.localScale = Vector3.one;
        // Indexed by career minus one (career 1 uses element 0), so the list needs at least as
        // many controllers as the career value.
        playerModel.transform.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];

        //没有武器
        int count = playerModel.transform.childCount;
        // Hides every direct child whose name contains "weapon" (case-sensitive), so the models
        // are shown without weapons.
        for (int i = 0; i < count; i++)
        {
            if (playerModel.transform.GetChild(i).gameObject.name.Contains("weapon"))
            {
                playerModel.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Index 0 maps to the first root; any other index maps to the second.
    /// </summary>
    private GameObject GetPlayerModelRoot(int index)
    {
        if (index == 0)
            return m_goPlayerModelRoot1;
        return m_goPlayerModelRoot2;
    }

    void Update()
    {
        if (myID == EnWndID.eGift_FirstRecharge)
        {
            //5秒切换显示
            if (Time.realtimeSinceStartup - LastTime > 5)
            {
                m_goPlayerModelRoot1.SetActive(!m_goPlayerModelRoot1.activeSelf);
                m_goPlayerModelRoot2.SetActive(!m_goPlayerModelRoot2.activeSelf);
                LastTime = Time.realtimeSinceStartup;
            }

            //旋转武器
            m_goWeaponModelRoot.transform.localEulerAngles = new Vector3(m_goWeaponModelRoot.transform.localEulerAngles.x, Time.realtimeSinceStartup * 60, m_goWeaponModelRoot.transform.localEulerAngles.z);

            // For the master career, each root's first child is pinned back to the root origin
            // every frame.
            if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_MASTER)
            {
                Transform model1 = m_goPlayerModelRoot1.transform;
                Transform model2 = m_goPlayerModelRoot2.transform;

                if (model1.childCount > 0)
                { 
                    model1.GetChild(0).localPosition = Vector3.zero;
                }

                if (model2.childCount > 0)
                {
                    model2.GetChild(0).localPosition = Vector3.zero;
                }
            }
        }
    }

    /// <summary>
    /// 创建武器
    /// </summary>
    private void CreateWeaponModel()
    {
        // For example, career 3 gives "4131020", which parses to 4131020.
        int weaponid = int.Parse("41" + PlayerManager.Instance.GetMainPlayerProp().career.ToString() + "1020");

        // Destroys any previous equip model first, so calling this again replaces the model
        // instead of adding another.
        if (m_equipModel != null)
        {
            m_equipModel.DestroyObj();
        }
        m_equipModel = new CharacterEquipModel(weaponid, onLoadOver);
        m_equipModel.LoadByRenderTexture(m_equipRenderModel);
    }

    /// <summary>
    /// 武器创建完回调
    /// </summary>
    /// <param name="go"></param>
    void onLoadOver(GameObject go)
    {
        // Called by CharacterEquipModel once loading finishes; it keeps the loaded object and sets
        // the static weapon pose.
        weapon = go;
        m_equipModel.SetWeaponPosStatic();
    }

    /// <summary>
    /// 设置武器位置
    /// </summary>
    private void SetEquipPos()
    {
        Transform trans = weapon.transform;
        if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_FIGHTER)
        {
            trans.localPosition = new Vector3(-0.1295795f, 0.0768024f, 3.153759f);
            trans.localEulerAngles = new Vector3(28.51958f, 94.53072f, 345.8267f);

        }
        else if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_ASSASSIN)
        {
            trans.localPosition = new Vector3(0, 0f, 2.27f);
            trans.localEulerAngles = Vector3.zero;
        }
        else if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_MASTER)
        {
            trans.localPosition = new Vector3(-0.08683157f, 0.03491505f, 3.201358f);
            trans.localEulerAngles = new Vector3(335.277f, 270.3746f, 349.0316f);
        }


    }

    private void SetPosByCareer()
    {
        if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_FIGHTER)
        {
            m_goWeaponModelRoot.transform.localPosition = new Vector3(319f, 103f, -120f);
            m_goWeaponModelRoot.transform.localEulerAngles = new Vector3(25f, 90f, 345f);
        }                                       
        else if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_ASSASSIN)
        {
            m_goWeaponModelRoot.transform.localPosition = new Vector3(361f, 100f, -200f);
            m_goWeaponModelRoot.transform.localRotation = Quaternion.identity;
        }
        else if (PlayerManager.Instance.GetMainPlayerProp().career == (int)RoleClass.ROLE_MASTER)
        {
            m_goWeaponModelRoot.transform.localPosition = new Vector3(331f, 111f, -120f);
            m_goWeaponModelRoot.transform.localEulerAngles = new Vector3(30f, 90f, 345f);
        }
    }

    #endregion

    void OnClickBtn(GameObject go)
    {
        AudioManager.StopAudioByKey("GWCHONGZHI");
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
        // Tells the activity window to close, hides this window and then shows the activity window
        // and control UI again. Only the first-recharge window destroys its models here.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift_Activity, EnWndMsgID.WND_MSG_SYSTEMSETTING_CLOSEUI);
        if (myID == EnWndID.eGift_FirstRecharge)
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eGift_FirstRecharge);
            DestroyModel();
        }
        else if (myID == EnWndID.eGift_WeekFirstRecharge)
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eGift_WeekFirstRecharge);
        }

        UIManager.GetInstance().ShowWndUI(EnWndID.eGift_Activity);
        UIManager.GetInstance().ShowControlUI();
    }

    /// <summary>
    /// Destroy is deferred until the end of the frame, so childCount and the GetChild indexes stay
    /// valid while the loop runs.
    /// </summary>
    private void DestroyModel()
    {
        int len = m_goPlayerModelRoot1.transform.childCount;
        for (int i = 0; i < len; i++)
        {
            Destroy(m_goPlayerModelRoot1.transform.GetChild(i).gameObject);
        }
        len = m_goPlayerModelRoot2.transform.childCount;
        for (int i = 0; i < len; i++)
        {
            Destroy(m_goPlayerModelRoot2.transform.GetChild(i).gameObject);
        }
        len = m_goWeaponModelRoot.transform.childCount;
        for (int i = 0; i < len; i++)
        {
            Destroy(m_goWeaponModelRoot.transform.GetChild(i).gameObject);
        }
    }
    

    //初始化礼包物品列表
    private void InitGiftItem()
    {
        GiftDataItem dataItem = null;
        // Takes the first matching entry. The first-recharge window picks the FIRSTWEEKRECHARGE
        // type and clears that entry's role rewards in the shared dictionary; the weekly window
        // picks WEEKRECHARGE.
        foreach (GiftDataItem item in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            if (myID == EnWndID.eGift_FirstRecharge && item.m_iType == GiftType.GiftType_FIRSTWEEKRECHARGE)
            {
                dataItem = item;
                dataItem.m_lstRoleReward = null;
                break;
            }
            else if (myID == EnWndID.eGift_WeekFirstRecharge && item.m_iType == GiftType.GiftType_WEEKRECHARGE)
            {
                dataItem = item;
                break;
            }
        }
        // If no entry matches, giftId, the button and the grid are left unchanged, but AddEff
        // still runs on whatever children the grid has.
        if (dataItem != null)
        {
            giftId = dataItem.m_iId;
            InitButton(dataItem.m_State);
            GiftMgr.GetInstance().GenerateGiftRewardItem(itemGridRoot, dataItem, false, PropItemType.Base);
            grid.repositionNow = true;
        }
        AddEff();

    }

    //加特效
    private void AddEff()
    {
        int count = itemGridRoot.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            //item上添加特效
            Transform item = itemGridRoot.transform.GetChild(i);
            // Skips items that already have an "eff" child, so repeated initialisation does not
            // stack effects.
            if (item.FindChild("eff") == null)
            {
                GameObject eff = Instantiate(go_eff, Vector3.zero, Quaternion.identity) as GameObject;
                eff.SetActive(true);
                eff.name = "eff";
                eff.transform.parent = item;
                // The effect sits at z = -10 relative to the item.
                eff.transform.localPosition = new Vector3(0, 0, -10);
            }
        }
    }
    //初始化按钮状态
    private void InitButton(ProtoCmd.GiftStatus status)
    {
        // A taken gift disables the button and removes the click handler.
        if (status == GiftStatus.GiftStatus_Taken)   //已领取
        {
            buttonLabel.text = LanguageMgr.Instance.GetText("GIFT_RECHARGE_TAKEN");
            buttonImage.isEnabled = false;
            UIEventListener.Get(buttonRecharge).onClick -= OnClickCallBack;
        }
        else
        {
            // Assignment rather than += replaces any earlier handlers, so repeated calls leave
            // exactly one.
            UIEventListener.Get(buttonRecharge).onClick = OnClickCallBack;
            if (status == GiftStatus.GiftStatus_NotActive)
            {
                buttonLabel.text = LanguageMgr.Instance.GetText("GIFT_FIRSTRECHARGE");
            }
            else if (status == GiftStatus.GiftStatus_Active)
            {
                buttonLabel.text = LanguageMgr.Instance.GetText("TEXT_GET_GIFT");
            }
        }
    }

    private void OnClickCallBack(GameObject button)
    {
        if (button == buttonRecharge)
        {
            // The button's current label text decides the action. Any other text, including the
            // taken label, does nothing.
            if (buttonLabel.text.Equals(LanguageMgr.Instance.GetText("GIFT_FIRSTRECHARGE")))
            {
                PayUI wnd = UIManager.GetInstance().ShowWndUI(EnWndID.ePay) as PayUI;
                // Registers the pay callback and then closes this window through the same path as
                // the close button.
                wnd.firstpayDelegate = OnPayCallback;
                OnClickBtn(btn_close);
            }
            else if (buttonLabel.text.Equals(LanguageMgr.Instance.GetText("TEXT_GET_GIFT")))
            {
                Debug.Log("---------------->giftId " + giftId);
                // Subscribes before sending the request; OnTokenResultCallBack removes the
                // subscription when the reply arrives.
                GiftNetWork.GetInstance().giftTokenReslut+=OnTokenResultCallBack;
                GiftNetWork.GetInstance().SendGiftRequest(giftId);
            }
            
        }

    }

    /// <summary>
    /// Reopens whichever window issued the payment once payment is reported.
    /// </summary>
    private void OnPayCallback()
    {
        if (myID == EnWndID.eGift_FirstRecharge)
        {
            Debug.Log("充值成功");
            UIManager.GetInstance().ShowWndUI(EnWndID.eGift_FirstRecharge);
        }
        else if (myID == EnWndID.eGift_WeekFirstRecharge)
        {
            Debug.Log("周充值成功");
            UIManager.GetInstance().ShowWndUI(EnWndID.eGift_WeekFirstRecharge);
        }
    }

    private void OnTokenResultCallBack(uint status) 
    {
        Debug.Log("---------->领取物品结果 成功 = 2 status =" + status);
        // Unsubscribes first, so each request handles a single reply.
        GiftNetWork.GetInstance().giftTokenReslut -= OnTokenResultCallBack;
        // Only status 2 switches the button to taken; any other status leaves it as it was.
        if (status == 2)
        {
            InitButton(GiftStatus.GiftStatus_Taken);
        }
    }

    public override void OnCloseUI()
    {
        base.OnCloseUI();
        //删除武器模型
        destroyEquipModel();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam)
    {
        switch (eMsgID)
        {
            //关闭
            case EnWndMsgID.GiftNotify:
                // A GiftNotify message closes the window as a close click would, with a null
                // sender. Every message returns true.
                OnClickBtn(null);
                break;
        }
        return true;
    }

    /// <summary>
    /// 尝试弹出首充对话框
    /// </summary>
    /// <returns>true：首充未内购则弹出对话框，false：首充已经内购则不弹出对话框</returns>
    public static bool ShowFirstRecharge()
    {
        // A stored value of zero opens the first-recharge window and returns true; a positive
        // value returns false without showing anything.
        int attrValue = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)CommonAttrKey.FIRST_RECHARGE);
        if (attrValue <= 0)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eGift_FirstRecharge);
            return true;
        }
        return false;
    }

    public static bool IsFirstRecharge()
    {
        uint attrValue = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)CommonAttrKey.FIRST_RECHARGE);
        // True only when the stored value is exactly 1.
        return attrValue == 1;
    }

    private void destroyEquipModel()
    {
        if (m_equipModel != null)
        {
            m_equipModel.DestroyObj();
            // Clearing the reference makes later calls from OnCloseUI or OnDestroy do nothing.
            m_equipModel = null;
        }
    }

    private void OnDestroy()
    {
        destroyEquipModel();
    }
}
