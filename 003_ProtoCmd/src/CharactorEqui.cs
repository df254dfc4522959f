/*
 * Drives a character equipment window: it builds a 3D model of the main player under a hanging
 * point, shows which of seven equipment slots are filled, and rebuilds the model when equipment
 * changes. Changes arrive as window messages in OnMsg. A pre-change message records an equipment
 * id and whether it is already worn, and a later change message applies that id, so the pre-change
 * message must come first. Both equip paths update a generator element and the player's per-part
 * equipment, then a coroutine waits for the generator config before destroying and regenerating
 * the model. Slot clicks and tab buttons forward messages to the equip layer window or swap the
 * visible layers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DataTable;

internal class CharactorEqui : WndBase
{
    /// <summary>
    /// Slot values start at 1, and equipment parts map here as part + 1, so part 0 maps to HELMET
    /// and part 6 maps to FOOT.
    /// </summary>
    public enum EquSubType
    {
        HELMET  = 1,        
        BREASTPLATE ,
        WEAPON ,
        SHOULDER,
        VAMBRACE,
        TROUSERS,
        FOOT,
     }

    /// <summary>
    /// One entry for each distinct suit id found on worn equipment, holding how many worn pieces
    /// share that id.
    /// </summary>
    private struct SuitData
    {
        public int id;
        public int num;
    }
    
    #region 更新玩家模型相关
    /// <summary>
    /// Sizes the suit array and bounds the slot loop in OnClickSuit, which reads equipment indexes
    /// 0 to 6.
    /// </summary>
    public const int MAX_SUIT_PART_NUM = 7;
    public Transform tr_CharatorHangingPoint;// 玩家挂点父物体

    /// <summary>
    /// Set by the pre-change message and read by the later change message.
    /// </summary>
    private int i_PreChangeEquipId; // 记录下之前选中的装备Id
    /// <summary>
    /// 1 means the recorded id is already worn, so the change takes it off; 2, or the initial 0,
    /// means the change puts it on.
    /// </summary>
    private int i_PreAction = 0;

    /// <summary>
    /// Created in CreatePlayerView; every model rebuild and element change uses it, so the change
    /// paths rely on that coroutine having created it.
    /// </summary>
    private CharacterGenerator myGenerator;
    /// <summary>
    /// The current model instance, which is destroyed and replaced on each rebuild.
    /// </summary>
    private GameObject go_PlayerModel;
    public UISprite sprite_Helmet;
    public UISprite sprite_Breastplate;
    public UISprite sprite_Weapon;
    public UISprite sprite_Shoulder;
    public UISprite sprite_Vambrace;
    public UISprite sprite_Trousers;
    public UISprite sprite_Foot;

    public GameObject button_suit;
    public UISprite sprite_Helmet_Btn;
    public UISprite sprite_Breastplate_Btn;
    public UISprite sprite_Weapon_Btn;
    public UISprite sprite_Shoulder_Btn;
    public UISprite sprite_Vambrace_Btn;
    public UISprite sprite_Trousers_Btn;
    public UISprite sprite_Foot_Btn;


    public UICheckbox CharactorEquButton;
    public UICheckbox FashionButton;
    public UICheckbox SpriteButton;

    public GameObject CharactorEquLayer;
    public GameObject mSpriteLayer;


    /// <summary>
    /// Allocated in Start; after OnClickSuit only the first nSuitCount entries hold data.
    /// </summary>
    private SuitData[] suit;
    private int nSuitCount = 0;
    #endregion

    public GameObject RotateBoard;
    private CharacterShowController CSController;
    /// <summary>
    /// Indexed by career - 1, so career 1 uses the first controller and the list needs one entry
    /// for each career value.
    /// </summary>
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();

    
    private void Start()
    {
        UIEventListener.Get(button_suit).onClick += OnClickSuit;
        // The array has to exist before OnClickSuit writes into it.
        suit = new SuitData[MAX_SUIT_PART_NUM];
        InitPlayerEquipmentIconUI();
        // Runs over several frames; the model is not there until the generator config is ready.
        this.StartCoroutine(CreatePlayerView());        
        
        UIEventListener.Get(sprite_Helmet_Btn.gameObject).onClick += OnClickHelmetSlot;
        UIEventListener.Get(sprite_Breastplate_Btn.gameObject).onClick += OnClickBreastplateSlot;
        UIEventListener.Get(sprite_Weapon_Btn.gameObject).onClick += OnClickWeaponSlot;
        UIEventListener.Get(sprite_Shoulder_Btn.gameObject).onClick += OnClickShoulderSlot;
        UIEventListener.Get(sprite_Vambrace_Btn.gameObject).onClick += OnClickVambraceSlot;
        UIEventListener.Get(sprite_Trousers_Btn.gameObject).onClick += OnClickTrousersSlot;
        UIEventListener.Get(sprite_Foot_Btn.gameObject).onClick += OnClickFootSlot;

        UIEventListener.Get(CharactorEquButton.gameObject).onClick += OnClickEquButton;
        UIEventListener.Get(FashionButton.gameObject).onClick += OnClickFashionButton;
        UIEventListener.Get(SpriteButton.gameObject).onClick += OnClickWard;

        CSController = new CharacterShowController();
        UIEventListener.Get(RotateBoard).onPress += OnPressRotateBoard;
    }

    void OnClickSuit(GameObject go)
    {
        // Reset so that counts are rebuilt from scratch on each click rather than added to the
        // previous result.
        nSuitCount = 0;
        var equipments = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).GetPlayerAllEquipmentbaseId();
        var data = DictMgr.GetInstance().mSuitEquipDic;
        // 首先获取所有装备的套装Id
        bool bBreak = false;
        for (int i = 0; i < MAX_SUIT_PART_NUM; i++)
        {
            // A base id of 0 marks an empty slot.
            if (equipments[i] == 0)
            {
                continue;
            }
            else
            {        
                int nTaoID = GlobalDataMgr.instance.EquipmentDic[equipments[i]].m_taozId;
                // A suit id of 0 means the item belongs to no suit.
                if (nTaoID == 0)
                {
                    continue;
                }
                
                
                // Searches the suits found so far. A match raises that suit's count and sets
                // bBreak, so the outer loop skips adding a new entry. For example, a helmet and
                // boots both in suit 5 give a single entry {5, 2}.
                for (int j = 0; j < nSuitCount; j++)
                {
                    if (suit[j].id == nTaoID)
                    {
                        suit[j].num++;
                        bBreak = true;
                        break;
                    }                    
                }
                
                if (bBreak)
                {
                    bBreak = false;
                    continue;
                }

                // Records a new suit id. Only seven slots are scanned, so at most seven entries
                // are written.
                suit[nSuitCount].id = nTaoID;
                suit[nSuitCount].num = 1;
                                
                nSuitCount++;
            }
        }


        string strSuit = string.Empty;
        for (int i = 0; i < nSuitCount; i++)
        {
            int nCount = suit[i].num;
            
            // Only suits with 2 to 7 worn pieces set text. nNum is the number of full pairs, so 5
            // pieces gives 2.
            if (nCount >= 2 && nCount <= 7)
            {
                int nNum = nCount / 2;                
                for (int j = 0; j <= nNum; j++)
                {
					strSuit = "这个效果已经完全不一样了，应该是没用的代码.待确认";
                    
                }
                
                         
            }

            // This check sits inside the per-suit loop, so one prompt box is shown for each suit
            // entry. strSuit keeps any text set by an earlier entry.
            if (nSuitCount > 0)
            {
                string strPrompt = LanguageMgr.Instance.GetText("GENERAL_0053");//提示
                Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, strPrompt, strSuit, null);
            }
        }

    }

    IEnumerator CreatePlayerView()
    {
		// Removes the previous model when this coroutine runs again after the modify-complete
		// message.
		if(go_PlayerModel != null)
		{
			UnityEngine.Object.DestroyImmediate(go_PlayerModel);
		}
        // Polls once per frame until the generator class is ready, then polls again until this
        // player's config has loaded.
        while(!CharacterGenerator.ReadyToUse)
        {
            yield return 0;
        }
        myGenerator  = CharacterGenerator.CreateWithHeiYeConfig(PlayerManager.Instance.m_uintMainActorId, false);
        while (!myGenerator.ConfigReady)
        {           
            yield return 0;
        }
        
        
        go_PlayerModel = myGenerator.Generate();
        // The root and every MeshRenderer child are moved to the UI no-blur layer, because a
        // GameObject's layer is not inherited by its children.
        go_PlayerModel.layer = (int)GameLayer.LayerUINoBlurEffect;
        MeshRenderer[] rendererAry = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true);
        foreach (var item in rendererAry)
        {
            item.gameObject.layer = (int)GameLayer.LayerUINoBlurEffect;
        }
        
        // Reparents the model and resets its local transform so it sits exactly at the hanging
        // point.
        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
    }

    /// <summary>
    /// The name selects the generator element. Taking off passes an empty resource name and stores
    /// 0 for the part, while putting on stores equId under its part. The method then refreshes the
    /// slot icons and rebuilds the model once the config is ready.
    /// </summary>
    private void ChooseChangeEquipmentAction(string name, string resName, int equPart, int equId)
    {
        if (i_PreAction == 1)// if not to change but take off it
        {
            myGenerator.ChangeElementByName(name, string.Empty);// set it to empty
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, 0);
        }
        else// change
        {
            myGenerator.ChangeElementByName(name, resName);            
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, equId);
        }
        InitPlayerEquipmentIconUI();        
        this.StartCoroutine(WaitConfigReady());
    }

    /// <summary>
    /// Works like ChooseChangeEquipmentAction but does not refresh the slot icons. Here equId comes
    /// from OnMarketDressEqu and is a base id.
    /// </summary>
    private void ChangeEquipmentWithMarket(string name, string resName, int equPart, int equId)
    {
        if (i_PreAction == 1)// if not to change but take off it
        {
            myGenerator.ChangeElementByName(name, string.Empty);// set it to empty
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, 0);
        }
        else// change
        {
            myGenerator.ChangeElementByName(name, resName);            
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, equId);
        }

        this.StartCoroutine(WaitConfigReadyWithMarket());
    }
    /// <summary>
    /// 更改装备栏
    /// 需要新的模型
    /// </summary>
    /// <param name="equipment_id"> 装备的实例id</param>
    private void ChangeEquipmentElement(int equipment_id)
    {    
        //找到灌备的基础装备
        BagItemInfo info = null;
        // An id that is not in the bag returns without any change.
        if (BagDataMgr.Contains(equipment_id))
        {
            info = BagDataMgr.Get(equipment_id);
        }

        if (info == null )
        {
            return;
        }

        // Maps the bag instance to its base data to get the part and the resource name.
        EquipmentData equip = GlobalDataMgr.instance.GetEquipmentDataByID(info.m_baseId);
        if (equip != null)
        {

            Debug.Log("equip.m_ResourceName : " + equip.m_ResourceName);
            // These element names match the EquPartName entries; any part outside these seven does
            // nothing.
            switch (equip.m_part)
            {
                case (int)EquPart.HEAD:
					ChooseChangeEquipmentAction("helmet", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.BODY:
					ChooseChangeEquipmentAction("body", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.WEAPON:
					ChooseChangeEquipmentAction("(hanging)weapon", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.SHOULDER:
					ChooseChangeEquipmentAction("shoulder", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.WRIST:
					ChooseChangeEquipmentAction("arm", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.AWAIST:
					ChooseChangeEquipmentAction("yao", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                case (int)EquPart.FOOT:
					ChooseChangeEquipmentAction("leg", equip.m_ResourceName, equip.m_part, equipment_id);
                    break;

                default:
                    break;
            }
            
          

        }
        else
        {
            Debug.LogError("No this equip ! please check id again ! by devuser .");
        }
    }

    /// <summary>
    /// Waits for the config reload triggered by the element change, then replaces the model the
    /// same way CreatePlayerView builds it.
    /// </summary>
    IEnumerator WaitConfigReady()
    {
        while(!myGenerator.ConfigReady)
        {
            Debug.Log("ConfigReady Not Ready");
            yield return 0;
        }
        
        // The old model is destroyed at once, so only the new one ends up under the hanging point.
        UnityEngine.Object.DestroyImmediate(go_PlayerModel);

        go_PlayerModel = myGenerator.Generate();
        go_PlayerModel.layer = (int)GameLayer.LayerUINoBlurEffect;
        MeshRenderer[] rendererAry = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true);
        foreach (var item in rendererAry)
        {
            item.gameObject.layer = (int)GameLayer.LayerUINoBlurEffect;
        }
        
        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;

        //for换职业换动画器
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
    }

    /// <summary>
    /// Performs the same rebuild as WaitConfigReady, started by the fashion path.
    /// </summary>
    IEnumerator WaitConfigReadyWithMarket()
    {
        while (!myGenerator.ConfigReady)
        {
            Debug.Log("ConfigReady Not Ready");
            yield return 0;
        }

        UnityEngine.Object.DestroyImmediate(go_PlayerModel);

        go_PlayerModel = myGenerator.Generate();
        go_PlayerModel.layer = (int)GameLayer.LayerUINoBlurEffect;
        MeshRenderer[] rendererAry = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true);
        foreach (var item in rendererAry)
        {
            item.gameObject.layer = (int)GameLayer.LayerUINoBlurEffect;
        }

        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];

    }

    /// <summary>
    /// Hides all seven slot icons, then shows one icon for each worn item whose bag entry and base
    /// data are found.
    /// </summary>
    private void InitPlayerEquipmentIconUI()
    {
        sprite_Helmet.gameObject.SetActive(false);
        sprite_Breastplate.gameObject.SetActive(false);
        sprite_Weapon.gameObject.SetActive(false);
        sprite_Shoulder.gameObject.SetActive(false);
        sprite_Vambrace.gameObject.SetActive(false);
        sprite_Trousers.gameObject.SetActive(false);
        sprite_Foot.gameObject.SetActive(false);

        FightProp property = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        int[] player_equipmentID = property.GetPlayerAllEquipmentID();

        for (int i = 0; i < player_equipmentID.Length; i++)
        {
            if (player_equipmentID[i] != 0)
            {
                BagItemInfo info = null;
                if (BagDataMgr.Contains(player_equipmentID[i]))
                {
                    info = BagDataMgr.Get(player_equipmentID[i]);
                }

                if (info == null)
                {
                    continue;
                }

                int base_id = info.m_baseId;
                EquipmentData eData = GlobalDataMgr.instance.GetEquipmentDataByID(base_id);
                // Part 0 becomes HELMET (1) and part 6 becomes FOOT (7); other values reach
                // default and show nothing.
                switch ((EquSubType)(eData.m_part+1))
                {
                    case EquSubType.HELMET:
                        sprite_Helmet.gameObject.SetActive(true);
                        break;
                    case EquSubType.BREASTPLATE:
                        sprite_Breastplate.gameObject.SetActive(true);
                        break;
                    case EquSubType.WEAPON:
                        sprite_Weapon.gameObject.SetActive(true);
                        break;
                    case EquSubType.SHOULDER:
                        sprite_Shoulder.gameObject.SetActive(true);
                        break;
                    case EquSubType.VAMBRACE:
                        sprite_Vambrace.gameObject.SetActive(true);
                        break;
                    case EquSubType.TROUSERS:
                        sprite_Trousers.gameObject.SetActive(true);
                        break;
                    case EquSubType.FOOT:
                        sprite_Foot.gameObject.SetActive(true);
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Records the id and compares it with every worn equipment id. A match sets action 1 (take
    /// off); otherwise the action stays 2 (put on).
    /// </summary>
    private void SetPreChangeItemId(int id)
    {
        i_PreChangeEquipId = id;
        i_PreAction = 2;        
        int[] player_equipmentID = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).GetPlayerAllEquipmentID();

        for (int i = 0; i < player_equipmentID.Length; i++)
        {
            if (i_PreChangeEquipId == player_equipmentID[i])
            {
                i_PreAction = 1;
            }
        }
    }

    /// <summary>
    /// Indexed directly by equipment part, so part 0 gives "helmet"; the names match those used in
    /// ChangeEquipmentElement.
    /// </summary>
    static public string[] EquPartName =
    {
		"helmet"         ,
	    "body"           ,
	    "(hanging)weapon",
	    "shoulder"       ,
	    "arm"            ,
	    "yao"            ,
	    "leg"            ,
    };
    #region Button Event
    /// <summary>
    /// Shows the equipment layer and sends the dressing-room message with false to the equip layer
    /// window.
    /// </summary>
    private void OnClickEquButton(GameObject go)
    {
        CharactorEquLayer.SetActive(true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.PlayDressingRoomHairManage, false);
        mSpriteLayer.SetActive(false);
    }


    /// <summary>
    /// Hides the equipment layer and sends the same dressing-room message with true.
    /// </summary>
    private void OnClickFashionButton(GameObject go)
    {
        CharactorEquLayer.SetActive(false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.PlayDressingRoomHairManage, true);
        mSpriteLayer.SetActive(false);
    }

    /// <summary>
    /// baseId is a config id, not a bag instance id; a missing config logs an error and returns.
    /// </summary>
    private void OnMarketDressEqu(int baseId)
    {
        if (!GlobalDataMgr.instance.EquipmentDic.ContainsKey(baseId))
        {
            Debug.LogError("不存在此装备配置！ baseId = " + baseId);
            return;
        }

        EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[baseId];

        // The part indexes EquPartName, so it must lie between 0 and 6.
        string name = EquPartName[equipData.m_part];
        ChangeEquipmentWithMarket(name, equipData.m_ResourceName, equipData.m_part, baseId);
    }

    /// <summary>
    /// Opens the pet window, adopts its GameObject as the sprite layer, and parents it under this
    /// window at z -10 with identity rotation and unit scale.
    /// </summary>
    private void OnClickWard(GameObject go)
    {
        CharactorEquLayer.SetActive(false);
        WndBase wnd = UIManager.GetInstance().ShowWndUI(EnWndID.ePetShow, true);
        mSpriteLayer = wnd.gameObject;
        mSpriteLayer.SetActive(true);

        if (mSpriteLayer != null && this != null)
        {
            Transform target = mSpriteLayer.transform;
            target.parent = this.transform;
            target.localPosition = new Vector3(0, 0, -10);
            target.localRotation = Quaternion.identity;
            target.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// Starts or stops rolling the current model depending on the press state.
    /// </summary>
    private void OnPressRotateBoard(GameObject go, bool state)
    {
        CSController.StartRoll(go_PlayerModel, state);
    }

    #endregion
    // 接收回调信息.
    //---------------------------------------------------------------- 消息处理 ----------------------------------------------------------------
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.eWndMsg_ChangeEquip)
        {
            // Applies the id stored by the earlier pre-change message.
            ChangeEquipmentElement(i_PreChangeEquipId); // change it
        }
        else if (eMsgID == EnWndMsgID.eWndMsg_PreChangeEquip)
        {
            // objParam is unboxed to int, so it must be a boxed int.
            SetPreChangeItemId((int)objParam);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHARACTOR_EQUIP_MODIFY_COMPLETE)
        {
            this.StartCoroutine(CreatePlayerView());
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHARACTOR_FASHION_MODIFY_COMPLETE)
        {
            OnMarketDressEqu((int)objParam);
        }
        // Returns false for every message.
        return false;
    }

    // 戴铠甲
    private void OnClickHelmetSlot(GameObject obj)
    {
        // Each slot click sends its EquSubType to the equip layer window with the part message.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.HELMET);
    }
	
	private void OnClickBreastplateSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.BREASTPLATE);
    }
	
	private void OnClickWeaponSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.WEAPON);
    }
	
	private void OnClickShoulderSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.SHOULDER);
    }
	
	private void OnClickVambraceSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.VAMBRACE);
    }
	
	private void OnClickTrousersSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.TROUSERS);
    }
	
	private void OnClickFootSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer,EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART,EquSubType.FOOT);
    }
}
