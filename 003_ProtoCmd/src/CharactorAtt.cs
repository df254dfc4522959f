/*
 * Character screen that shows a 3D model of the main player in their current equipment, marks
 * which equipment slots are filled, and forwards slot clicks to the equipment layer window. A
 * CharacterGenerator builds the model in a coroutine once the generator and its config are ready,
 * and the model is rebuilt the same way after each equipment change. An equip change takes two
 * messages in order: eWndMsg_PreChangeEquip stores the item and decides whether it is an equip or
 * an unequip, then eWndMsg_ChangeEquip applies it. Tab buttons toggle the equipment, character and
 * pet layers, and a press on RotateBoard lets CharacterShowController spin the model.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoTable;

class CharactorAtt : WndBase
{
    /// <summary>
    /// Slot kinds are numbered from 1, while equipment data numbers parts from 0, so code adds 1
    /// when converting; for example, a part of 2 becomes WEAPON.
    /// </summary>
    public enum EquSubType
    {
        HELMET = 1,    //头盔
        BREASTPLATE,//胸甲
        WEAPON,     //武器
        SHOULDER,//肩甲
        VAMBRACE,    //护腕
        TROUSERS,    //护腰
        FOOT,        //靴子
    };

    /// <summary>
    /// Generator element names indexed by 0-based equipment part, in the same order as EquSubType,
    /// so part 0 maps to "helmet" and part 6 maps to "leg".
    /// </summary>
    public static string[] EquPartName = new string[]
    {
        "helmet",
        "body",
        "(hanging)weapon",
        "shoulder",
        "arm",
        "yao",
        "leg",
    };

    /// <summary>
    /// Number of slots checked by OnClickSuit and the capacity of the suit array, which is enough
    /// because 7 slots can hold at most 7 different suits.
    /// </summary>
    public const int MAX_SUIT_PART_NUM = 7;

    private CharacterGenerator myGenerator;
    private GameObject go_PlayerModel;
    public Transform tr_CharatorHangingPoint;

    /// <summary>
    /// Item chosen by the last eWndMsg_PreChangeEquip; i_PreAction is 1 when that item is already
    /// worn, so applying it removes it, and 2 otherwise.
    /// </summary>
    private int i_PreChangeEquipId;
    private int i_PreAction;

    public UISprite sprite_Helmet;                //头盔
    public UISprite sprite_Breastplate;        //胸甲
    public UISprite sprite_Weapon;                //武器
    public UISprite sprite_Shoulder;            //护肩
    public UISprite sprite_Vambrace;            //腕
    public UISprite sprite_Trousers;              //护腰
    public UISprite sprite_Foot;                //靴子
	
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
    public GameObject mCharatrorLayer;
    private GameObject mSpriterLayer;

    /// <summary>
    /// One entry per distinct suit id among worn equipment, with the number of worn pieces that
    /// belong to it.
    /// </summary>
    struct SuitData
    {
        public int id;
        public int num;
    }

    private SuitData[] suit;
    /// <summary>
    /// Count of filled entries in suit; reset to 0 on each OnClickSuit so stale entries past it are
    /// ignored.
    /// </summary>
    private int nSuitCount = 0;

    public GameObject RotateBoard;

    private CharacterShowController CSController;

	// Use this for initialization
	void Start () 
    {
		UIEventListener.Get(this.button_suit).onClick += OnClickSuit;

        suit = new SuitData[MAX_SUIT_PART_NUM];

        InitPlayerEquipmentIconUI();

        StartCoroutine( CreatePlayerView() );

        UIEventListener.Get(this.sprite_Helmet_Btn.gameObject).onClick += OnClickHelmetSlot;
        UIEventListener.Get(this.sprite_Breastplate_Btn.gameObject).onClick += OnClickBreastplateSlot;
        UIEventListener.Get(this.sprite_Weapon_Btn.gameObject).onClick += OnClickWeaponSlot;
        UIEventListener.Get(this.sprite_Shoulder_Btn.gameObject).onClick += OnClickShoulderSlot;
        UIEventListener.Get(this.sprite_Vambrace_Btn.gameObject).onClick += OnClickVambraceSlot;
        UIEventListener.Get(this.sprite_Trousers_Btn.gameObject).onClick += OnClickTrousersSlot;
        UIEventListener.Get(this.sprite_Foot_Btn.gameObject).onClick += OnClickFootSlot;
        UIEventListener.Get(this.CharactorEquButton.gameObject).onClick += OnClickEquButton;
        UIEventListener.Get(this.FashionButton.gameObject).onClick += OnClickFashionButton;
        UIEventListener.Get(this.SpriteButton.gameObject).onClick += OnClickWard;

        CSController = new CharacterShowController();
        UIEventListener.Get(RotateBoard).onPress += OnPressRotateBoard;
	}

    void OnClickSuit(GameObject go)
    {
        nSuitCount = 0;
        int[] player_equip_id = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).GetPlayerAllEquipmentbaseId();
        Dictionary<int, SuitEquipData> dic = DictMgr.GetInstance().mSuitEquipDic;

        bool isFind = false;
        //获取头盔、胸甲、武器、护肩、护腕、护腰、靴子
        for ( int i = 0; i < CharactorAtt.MAX_SUIT_PART_NUM; i++ )
        {
            // Slots are read from index 0 to 6; an id of 0 means the slot is empty, and a suit id
            // of 0 means the piece belongs to no suit.
            if (player_equip_id[i] != 0 )
            {
                int itemID = GlobalDataMgr.instance.EquipmentDic[player_equip_id[i]].m_taozId;
                if (itemID != 0)
                {
                    // Linear search over the suits found so far; for example, worn suit ids 5, 5,
                    // 0, 5, 7 yield suit[0] = {5, 3} and suit[1] = {7, 1}.
                    for( int j = 0; j < nSuitCount;j++)
                    {
                        if( suit[j].id == itemID )
                        {
                            suit[j].num++;
                            isFind = true;
                            break;
                        }
                    }

                    if (isFind == true)
                    {
                        // Reset so the next slot starts its search as not found.
                        isFind = false; 
                    }
                    else
                    {
                        suit[nSuitCount].id = itemID;
                        suit[nSuitCount].num = 1;
                        nSuitCount++;
                    }
                }
            }
        }

        string msg = string.Empty;
        for (int i = 0; i < nSuitCount; i++)
        {
            int suitnum = suit[i].num;
            // Only suits with 2 to 7 worn pieces add text, and they add it suitnum / 2 + 1 times:
            // 3 pieces add it twice and 4 pieces add it three times.
            if (suitnum >= 2 && suitnum <= 7)
            {
                for (int j = 0; j <= suitnum / 2; j++)
                {
                    msg += "这部分早没了";
                }
            }

            if (nSuitCount > 0)
                Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true,
                                LanguageMgr.Instance.GetText("GENERAL_0053"),
                                msg,
                                null,
                                string.Empty,
                                string.Empty);
        }
    }

    IEnumerator CreatePlayerView()
    {
        // Each check waits one frame with yield return 0; the generator cannot be created before
        // CharacterGenerator reports ready, and Generate needs its config loaded.
        while ( CharacterGenerator.ReadyToUse == false )
        {
            yield return 0;
        }

        myGenerator = CharacterGenerator.CreateWithHeiYeConfig( PlayerManager.Instance.m_uintMainActorId );

        while (myGenerator.ConfigReady == false )
        {
            yield return 0;
        }

        go_PlayerModel = myGenerator.Generate();

        // Layer 9 is set on the root and on every child holding a MeshRenderer, including inactive
        // ones, so the whole model sits on one layer.
        go_PlayerModel.layer = 9;
        MeshRenderer [] renderArray = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>( true );
        foreach( MeshRenderer secondPos in renderArray)
        {
            secondPos.gameObject.layer = 9;
        }

        // Parented under the hanging point with an identity local transform, so the model sits
        // exactly at that point.
        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        // The controller is chosen by career minus 1, so career 1 uses the first entry;
        // animatorController needs an entry for every career.
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
    }
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();

    /// <summary>
    /// Action 1 clears the generator element and sets the part's equipment to 0; any other action
    /// applies resName and stores equId. The slot icons refresh at once, but the model is rebuilt
    /// only after the generator config becomes ready.
    /// </summary>
    void ChooseChangeEquipmentAction( string name, string resName, int equPart, int equId )
    {
        if( i_PreAction == 1 )
        {
            myGenerator.ChangeElementByName( name, string.Empty );
            PlayerManager.Instance.GetPlayerProp( PlayerManager.Instance.m_uintMainActorId ).SetPlayerEquipByPart( equPart, 0 );
        }
        else
        {
            myGenerator.ChangeElementByName( name, resName );
            PlayerManager.Instance.GetPlayerProp( PlayerManager.Instance.m_uintMainActorId ).SetPlayerEquipByPart( equPart, equId );
        }

        InitPlayerEquipmentIconUI();

        StartCoroutine( WaitConfigReady() );
    }

    /// <summary>
    /// Same equip or unequip as ChooseChangeEquipmentAction, but without refreshing the slot icons;
    /// it is used for market items identified by base id.
    /// </summary>
    void ChangeEquipmentWithMarket(string name, string resName, int equPart, int equId)
    {
        if (i_PreAction == 1)
        {
            myGenerator.ChangeElementByName(name, string.Empty);
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, 0);
        }
        else
        {
            myGenerator.ChangeElementByName(name, resName);
            PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).SetPlayerEquipByPart(equPart, equId);
        }

        StartCoroutine(WaitConfigReadyWithMarket());
    }

    /// <summary>
    /// Looks up equipment data through the bag item's base id and picks the generator element name
    /// from its part. An id not in the bag does nothing, and a part outside the seven listed is
    /// ignored.
    /// </summary>
    void ChangeEquipmentElement( int equipment_id )
    {
        BagItemInfo stBagItem = null;
        if (BagDataMgr.Contains(equipment_id))
        {
            stBagItem = BagDataMgr.Get(equipment_id);
        }
        
        if (null == stBagItem)
        {
            return;
        }
        EquipmentData stEquipmentData = GlobalDataMgr.instance.GetEquipmentDataByID(stBagItem.m_baseId);
        if (stEquipmentData != null)
        {
            switch (stEquipmentData.m_part)
            {
                case (int)EquPart.HEAD:    //head
                    {
                        ChooseChangeEquipmentAction("helmet", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.BODY:    //body
                    {
                        ChooseChangeEquipmentAction("body", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.WEAPON:    //hanging weapon
                    {
                        ChooseChangeEquipmentAction("(hanging)weapon", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.SHOULDER:    //shoulder
                    {
                        ChooseChangeEquipmentAction("shoulder", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.WRIST:    //arm
                    {
                        ChooseChangeEquipmentAction("arm", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.AWAIST:    //yao
                    {
                        ChooseChangeEquipmentAction("yao", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                case (int)EquPart.FOOT:    //leg
                    {
                        ChooseChangeEquipmentAction("leg", stEquipmentData.m_ResourceName, stEquipmentData.m_part, equipment_id);
                        break;
                    }
                default:
                    break;
            }
        }
        else
        {
            Debug.LogError("No this equip ! please check id again ! by dev .");
        }
    }

    /// <summary>
    /// Once the config is ready, the old model is destroyed immediately rather than at the end of
    /// the frame, and a new one is built and set up the same way as in CreatePlayerView.
    /// </summary>
    IEnumerator WaitConfigReady()
    {
        while ( myGenerator.ConfigReady == false )
        {
            Debug.Log( "ConfigReady Not Ready" );
            yield return 0;
        }

        Object.DestroyImmediate( go_PlayerModel );

        go_PlayerModel = myGenerator.Generate();
        go_PlayerModel.layer = 9;

        MeshRenderer [] renderArray = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>( true );
        foreach (MeshRenderer secondPos in renderArray)
        {
            secondPos.gameObject.layer = 9;
        }

        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
    }
    /// <summary>
    /// Same rebuild as WaitConfigReady, without the per-frame log.
    /// </summary>
    IEnumerator WaitConfigReadyWithMarket()
    {
        while (myGenerator.ConfigReady == false)
        {
            yield return 0;
        }

        Object.DestroyImmediate(go_PlayerModel);

        go_PlayerModel = myGenerator.Generate();
        go_PlayerModel.layer = 9;

        MeshRenderer[] renderArray = go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true);
        foreach (MeshRenderer secondPos in renderArray)
        {
            secondPos.gameObject.layer = 9;
        }

        go_PlayerModel.transform.parent = tr_CharatorHangingPoint.transform;
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
    }

    /// <summary>
    /// All seven slot icons are hidden first. Then one icon is shown for each non-zero equipment id
    /// that resolves to a bag item; ids missing from the bag are skipped.
    /// </summary>
    void InitPlayerEquipmentIconUI()
    {
        sprite_Helmet.gameObject.SetActive( false );           //头盔
        sprite_Breastplate.gameObject.SetActive( false );        //胸甲
        sprite_Weapon.gameObject.SetActive( false );           //武器
        sprite_Shoulder.gameObject.SetActive( false );        //护肩
        sprite_Vambrace.gameObject.SetActive( false );           //护腕
        sprite_Trousers.gameObject.SetActive( false );            //护腰
        sprite_Foot.gameObject.SetActive( false );               //靴子

        FightProp stPlayerPropertyData = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        int[] equipment_id_array = stPlayerPropertyData.GetPlayerAllEquipmentID();

        for( int i = 0; i < equipment_id_array.Length; i++ )
        {
            if( equipment_id_array[i] != 0 )
            {
                BagItemInfo stBagItem = BagDataMgr.GetInstance().GetBagItemInfoByID( equipment_id_array[i] );
                if (stBagItem == null)
                {
                    continue;
                }
                int staticId = stBagItem.m_baseId;
                EquipmentData Tdata = GlobalDataMgr.instance.GetEquipmentDataByID( staticId );

                // 数据表的part从0开始
                switch( (EquSubType)(Tdata.m_part+1) )
                {
                case EquSubType.HELMET:	//头盔
                    sprite_Helmet.gameObject.SetActive(true);
                    break;
                case EquSubType.BREASTPLATE://胸甲
                    sprite_Breastplate.gameObject.SetActive( true );
                    break;
                case EquSubType.WEAPON: //武器
                    sprite_Weapon.gameObject.SetActive( true );
                    break;
                case EquSubType.SHOULDER://护肩
                    sprite_Shoulder.gameObject.SetActive( true );
                    break;
                case EquSubType.VAMBRACE://护腕
                    sprite_Vambrace.gameObject.SetActive(true);
                    break;
                case EquSubType.TROUSERS://护腰
                    sprite_Trousers.gameObject.SetActive( true );
                    break;
                case EquSubType.FOOT://鞋
                    sprite_Foot.gameObject.SetActive( true );
                    break;
                default:
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Marks the change as an unequip (1) when the id matches any equipped id, otherwise as an
    /// equip (2).
    /// </summary>
    void SetPreChangeItemId( int id )
    {
        i_PreChangeEquipId = id;
        i_PreAction = 2;
        int[] equipment_id_array = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).GetPlayerAllEquipmentID();
        for( int i = 0; i < equipment_id_array.Length; i++ )
        {
            if( i_PreChangeEquipId == equipment_id_array[i] )
            {
                i_PreAction = 1;
            }
        }
    }

    void OnClickEquButton(GameObject go)
    {
        CharactorEquLayer.SetActive(true);
        mCharatrorLayer.SetActive(true);
        if (mSpriterLayer != null)
            mSpriterLayer.SetActive(false);
    }
    void OnClickFashionButton(GameObject go)
    {
        CharactorEquLayer.SetActive(false);
        mCharatrorLayer.SetActive(false);
    }
    /// <summary>
    /// Opens the pet show window and moves it under this window at z -10 with identity rotation and
    /// unit scale; the opened object is kept so OnClickEquButton can hide it.
    /// </summary>
    void OnClickWard(GameObject go)
    {
        CharactorEquLayer.SetActive(false);
        mCharatrorLayer.SetActive(false);

        WndBase wb = UIManager.GetInstance().ShowWndUI(EnWndID.ePetShow, true);
        mSpriterLayer = wb.gameObject;

        mSpriterLayer.SetActive(true);

        if (mSpriterLayer!=null && this != null)
        {
            Transform trsprite = mSpriterLayer.transform;

            trsprite.parent = this.transform;
            trsprite.localPosition = new Vector3(0, 0, -10);
            trsprite.localRotation = Quaternion.identity;
            trsprite.localScale = Vector3.one;
        }
    }
    /// <summary>
    /// Base ids unknown to EquipmentDic are ignored; the part indexes EquPartName directly, so part
    /// 0 uses "helmet".
    /// </summary>
    void OnMarketDressEqu(int baseId)
    {
        if (!GlobalDataMgr.instance.EquipmentDic.ContainsKey(baseId))
        {
            return;
        }
        EquipmentData stEquipmentData = GlobalDataMgr.instance.EquipmentDic[baseId];
        string part = CharactorAtt.EquPartName[stEquipmentData.m_part];

        ChangeEquipmentWithMarket(part, stEquipmentData.m_ResourceName, stEquipmentData.m_part, baseId);
    }

    void OnPressRotateBoard(GameObject go, bool state)
    {
        CSController.StartRoll(go_PlayerModel, state);
    }
    
    public override bool OnMsg( EnWndMsgID eMsgID, object objParam = null )
    {
        // eWndMsg_PreChangeEquip must arrive before eWndMsg_ChangeEquip, since the latter applies
        // the item stored by the former.
        switch( eMsgID )
        {
            case EnWndMsgID.eWndMsg_ChangeEquip:
                ChangeEquipmentElement( i_PreChangeEquipId );
                break;
            case EnWndMsgID.eWndMsg_PreChangeEquip:
                // The parameter must be a boxed int.
                SetPreChangeItemId( (int)objParam );
                break;
            case EnWndMsgID.WND_MSG_CHARACTOR_EQUIP_MODIFY_COMPLETE:
                // Rebuilds the model from the generator's current config without touching the slot
                // icons.
                StartCoroutine( WaitConfigReady() );
                break;
            case EnWndMsgID.WND_MSG_CHARACTOR_FASHION_MODIFY_COMPLETE:
                OnMarketDressEqu((int)objParam);
                break;
            default:
                break;
        }

        return false;
    }

    void OnClickHelmetSlot(GameObject obj)
    {
        // Each slot button sends its EquSubType to the equipment layer window so that window can
        // show that part.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.HELMET);
    }

    void OnClickBreastplateSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.BREASTPLATE);
    }

    void OnClickWeaponSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.WEAPON);
    }

    void OnClickShoulderSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.SHOULDER);
    }

    void OnClickVambraceSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.VAMBRACE);
    }

    void OnClickTrousersSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.TROUSERS);
    }

    void OnClickFootSlot(GameObject obj)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterEquipLayer, EnWndMsgID.WND_MSG_CHARACTOR_MINE_PART, EquSubType.FOOT);
    }
}
