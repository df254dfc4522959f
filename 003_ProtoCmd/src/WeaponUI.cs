/*
 * Drives one window that works in two modes, chosen by its window id: a weapon list and a spirit
 * stone list. Each mode shows a paged grid of 18 items with page dots, the equipped weapon's model
 * rendered to a texture, and the equipped stone slot. Sub-panels for stone upgrade, stone wash,
 * weapon strengthen, weapon reform, one-key decompose and the upgrade animation are built from
 * prefabs the first time they are needed and then reused. OnMsg is the main entry point: messages
 * open panels, pass results to whichever panel is open, and refresh shared state through
 * setDefaultData and updateList. Clicks on list items are routed by which sub-panel is currently
 * active.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.TimeSystem;

public class WeaponUI : WndBase
{
    /// <summary>
    /// Prefab for one grid page; updateList names each instance prefabname_index, and
    /// onDragMoveFinish reads the page back from that name.
    /// </summary>
    public GameObject m_goEquipGridPrefab;
    public GameObject m_goSmallPointPrefab;

    /// <summary>
    /// Holds the equipped weapon's slot; setDefaultData resets it to its default look.
    /// </summary>
    public PropItem m_propitemWeapon;
    /// <summary>
    /// Slot for the stone set in the equipped weapon. Its SpiritStoneData marks the equipped stone
    /// for updateList, onSetPropItemData and onItemClick.
    /// </summary>
    public PropItem m_propitemSpiritStone;

    public UILabel m_labelWeaponName;
    public UISprite m_spriteEquip;
    public UISprite m_spriteWeapon;

    public GameObject m_goItemListRoot;
    public GameObject m_goSmallRoot;

    public GameObject m_goBtnDescompose;
    public GameObject m_goBtnWeaponInfo;

    /// <summary>
    /// Material count widgets; updateMaterialsUI fills indices 0 to 2 whenever the array has any
    /// entries.
    /// </summary>
    public GameObject[] m_lstMaterials;

    GameObject m_goWeaponModel;
    /// <summary>
    /// Anchor of the weapon model display. It is hidden while a sub-panel covers it, and
    /// SetWeaponPointVisiable shows it only if a weapon is equipped.
    /// </summary>
    public GameObject m_goWeaponPoint;

    public GameObject m_goSpiritStoneEffect;

    public UILabel m_labelBagLimitation;

    public GameObject m_goWeaponLayer;

    public GameObject m_goWeaponInfo; // grid

    UISpiritStoneUpgrade m_uiSpiritStoneUpgrade;
    UISpiritStoneWash m_uiSpiritStoneWash;
    UIOnekeyDescompose m_uiDescompose;
    UIWeaponWash m_uiWeaponStrengthen;

    UIWeaponWash m_uiWeaponReform;
    WeaponUpgradeAnimation m_uiWeaponUpgradeAni;

    /// <summary>
    /// Items per grid page; drives the page count and index ranges in updateList.
    /// </summary>
    int m_iPageCount = 18;

    /// <summary>
    /// Mode last set by initUI (eWeapon or the stone mode). Click routing, selection and the stone
    /// list helper read it.
    /// </summary>
    EnWndID m_wndCurID = EnWndID.eGameUI_None;

    /// <summary>
    /// One dot sprite per page, in page order; rebuilt by updateList and restyled by
    /// onDragMoveFinish.
    /// </summary>
    List<UISprite> m_lstSmallPoint = new List<UISprite>();
    /// <summary>
    /// Every prop item across all pages, in display order; rebuilt by updateList and searched by
    /// SetItemListSelect and GetRandomSpiritStoneList.
    /// </summary>
    List<PropItem> m_lstPropItems = new List<PropItem>();

    /// <summary>
    /// Render target for the weapon model, also handed to the upgrade animation so both draw the
    /// same model.
    /// </summary>
    public RenderTexture m_renderTexture;
    public GameObject m_textureModel;
    GameObject m_goWeaponEffectObj;
    /// <summary>
    /// Equipped weapon model; created once by generateWeaponModel, reloaded on later calls and
    /// released by destroyEquipModel.
    /// </summary>
    CharacterEquipModel weaponModel;

    /// <summary>
    /// Signature of the panel callbacks: isShow false means the panel has finished hiding, and
    /// refreshModel asks for the weapon model to be rebuilt.
    /// </summary>
    public delegate void MoveAniDelegate(bool isShow, bool refreshModel);

    /// <summary>
    /// Hooks up the decompose-all and weapon info buttons through NGUI click listeners.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(this.m_goBtnDescompose).onClick = onDescomposeAllClick;
        UIEventListener.Get(this.m_goBtnWeaponInfo).onClick = onWeaponInfoClick;
    }

    void Update()
    {
    }

    // 显示强化界面
    public void showSpiritStoneUpgradeUI( uint spiritstoneId , bool isInWeapon)
    {
        // Closing the other sub-panels first stops two panels from animating at once; this also
        // shows the weapon point again, which is hidden right below.
        hideAllSubUI();

        // Built once under the weapon layer and kept afterwards; later calls only run InitUI and
        // the in-animation again.
        if (m_uiSpiritStoneUpgrade == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/UISpiritStoneUpgrade", Vector3.zero,
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer,"UISpiritStoneUpgrade");
            m_uiSpiritStoneUpgrade = go.GetComponent<UISpiritStoneUpgrade>();
        }

        SetWeaponPointVisiable(false);

        m_uiSpiritStoneUpgrade.InitUI(spiritstoneId, isInWeapon, this);
        // When this panel finishes hiding, the callback restores the weapon point and rebuilds the
        // list.
        m_uiSpiritStoneUpgrade.StartInAnimation(onSpitiStoneOperateShowOver);
    }

    // 显示洗练界面
    public void showSpiritStoneWashUI( uint spiritstoneId , bool isInWeapon)
    {
        // Same flow as the upgrade panel: close the others, build lazily, hide the weapon point,
        // then init and animate in.
        hideAllSubUI();

        if (m_uiSpiritStoneWash == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/UISpiritStoneWash", Vector3.zero,
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UISpiritStoneWash");
            m_uiSpiritStoneWash = go.GetComponent<UISpiritStoneWash>();
        }
        Debug.LogError("set false");
        m_goWeaponPoint.SetActive(false);

        m_uiSpiritStoneWash.InitUI(spiritstoneId, isInWeapon, this);
        m_uiSpiritStoneWash.StartInAnimation(onSpitiStoneOperateShowOver);
    }

    /// <summary>
    /// 强化
    /// </summary>
    /// <param name="id"></param>
    public void showWeaponStrenthenUI(int id)
    {
        // Stores the chosen weapon in the shared strengthen manager before the panel reads it in
        // InitBox.
        WeaponStrengthMgr.Instance.CurWeaponId = id;
        if (m_uiWeaponStrengthen == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponStrength", Vector3.zero,
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UIWeaponStrenthen");

            m_uiWeaponStrengthen = go.GetComponent<UIWeaponWash>();
            m_uiWeaponStrengthen.m_moveAniCallback = onSpitiStoneOperateShowOver;
        }
        else if (!WeaponStrengthMgr.Instance.StrenthenOver)
        {
            GameObject.Destroy(m_uiWeaponStrengthen.gameObject);
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponStrength", Vector3.zero,
             Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UIWeaponStrenthen");

            m_uiWeaponStrengthen = go.GetComponent<UIWeaponWash>();
            m_uiWeaponStrengthen.m_moveAniCallback = onSpitiStoneOperateShowOver;
        }

        // Unlike the stone panels, other sub-panels are not closed here, so the caller is expected
        // to handle that.
        SetWeaponPointVisiable(false);
        m_uiWeaponStrengthen.InitBox();
    }

    /// <summary>
    /// 淬炼
    /// </summary>
    /// <param name="id"></param>
    public void showWeaponReformUI(int id, bool isReform = false)
    {
        // On first creation the panel is activated and its items filled. Afterwards ShowItem runs
        // only if the panel had been hidden, so repeated updates don't refill an open panel.
        if (m_uiWeaponReform == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/UIWeaponWash", Vector3.zero,
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UIWeaponStrenthen");
            m_uiWeaponReform = go.GetComponent<UIWeaponWash>();
            m_uiWeaponReform.m_moveAniCallback = onSpitiStoneOperateShowOver;
            m_uiWeaponReform.gameObject.SetActive(true);
            m_uiWeaponReform.ShowItem();
            // isReform is true when the message follows a completed reform, so the weapon's status
            // is refreshed before the material counts.
            if (isReform )
            {
                m_uiWeaponReform.UpdateWeaponStatus();
            }
            m_uiWeaponReform.UpdateMaterialItem();
        }
        else
        {
            if ( !m_uiWeaponReform.gameObject.activeSelf )
            {
                m_uiWeaponReform.gameObject.SetActive(true);
                m_uiWeaponReform.ShowItem();
            }

            if ( isReform )
            {
                m_uiWeaponReform.UpdateWeaponStatus();
            }
            

            m_uiWeaponReform.UpdateMaterialItem();
        }
        Debug.LogError("set false");
        m_goWeaponPoint.SetActive(false);
    }

    /// <summary>
    /// 刷新强化
    /// </summary>
    /// <param name="id"></param>
    public void showWeaponStrenthenNextLevelUI(int id)
    {
        // Same rebuild rule as showWeaponStrenthenUI, but the move callback is not wired on a new
        // panel and the weapon point is left alone.
        WeaponStrengthMgr.Instance.CurWeaponId = id;
        if (m_uiWeaponStrengthen == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponStrength", Vector3.zero,
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UIWeaponStrenthen");

            m_uiWeaponStrengthen = go.GetComponent<UIWeaponWash>();
        }
        else if (!WeaponStrengthMgr.Instance.StrenthenOver)
        {
            GameObject.Destroy(m_uiWeaponStrengthen.gameObject);
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponStrength", Vector3.zero,
             Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "UIWeaponStrenthen");

            m_uiWeaponStrengthen = go.GetComponent<UIWeaponWash>();
        }

        m_uiWeaponStrengthen.InitBox();
    }

    // 显示一键分解界面
    public void showOnekeyDescomposeUI( int bagid )
    {
        // Placed at z -20 under the weapon layer and built only once.
        if (m_uiDescompose == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/OneKeyDescomposeUI", new Vector3(0, 0, -20),
                Vector3.one, Quaternion.identity, true, m_goWeaponLayer, "OneKeyDescomposeUI");
            m_uiDescompose = go.GetComponent<UIOnekeyDescompose>();
        }

        // bagid 0 comes from the decompose-all button; a nonzero id comes from the single-item
        // decompose message for a strengthened item.
        if (bagid!=0)
        {
            m_uiDescompose.InitUI(bagid);
        }
        else
        {
            m_uiDescompose.InitUI(0);
        }
        // Hiding this panel also runs the shared callback, which restores the weapon point and
        // rebuilds the list.
        m_uiDescompose.StartInAnimation(onSpitiStoneOperateShowOver);
    }


    /// <summary>
    /// 武器强化开始动画
    /// </summary>
    /// <param name="preLv"></param>
    /// <param name="useTalisman"></param>
    /// <param name="useDiamond"></param>
    public void showWeaponStrengthStart( int preLv, bool useTalisman, bool useDiamond )
    {
        // The animation layer sits under this window itself, not the weapon layer, at z -200, so
        // it is drawn in front of the sub-panels.
        if (m_uiWeaponUpgradeAni == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponUpgradeLayer", new Vector3(0, 0, -200),
                Vector3.one, Quaternion.identity, true, this.gameObject, "WeaponUpgradeLayer");
            m_uiWeaponUpgradeAni = go.GetComponent<WeaponUpgradeAnimation>();
        }
        // Starts the first half of the animation with the current model and render texture;
        // continueWeaponStrengthAni finishes it once the server result arrives.
        m_uiWeaponUpgradeAni.InitStart(weaponModel, m_renderTexture, preLv, useTalisman, useDiamond);
        m_uiWeaponUpgradeAni.Visable = true;
    }

    /// <summary>
    /// Does nothing if the start animation was never created, so a late result alone shows no
    /// animation.
    /// </summary>
    public void continueWeaponStrengthAni(int curlv, int resultCode)
    {
        if (m_uiWeaponUpgradeAni != null)
        {
            m_uiWeaponUpgradeAni.Continue(curlv, resultCode);
        }
    }

    // 显示升级界面
    public void showWeaponUpgrade( int preLv, int curLv, int resultCode)
    {
        if (m_uiWeaponUpgradeAni == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/WeaponUI/WeaponUpgradeLayer", new Vector3(0, 0, -200),
                Vector3.one, Quaternion.identity, true, this.gameObject, "WeaponUpgradeLayer");
            m_uiWeaponUpgradeAni = go.GetComponent<WeaponUpgradeAnimation>();
        }
        // Unlike the strengthen path, this plays the whole sequence in one call because the result
        // is already known.
        m_uiWeaponUpgradeAni.Init(weaponModel, m_renderTexture, preLv, curLv, resultCode);
        m_uiWeaponUpgradeAni.Visable = true;
    }

	/// <summary>
	/// Only the four stone and weapon panels are closed; the decompose panel and the upgrade
	/// animation are left as they are.
	/// </summary>
	void hideAllSubUI()
    {
        // 防止点其他按钮时UI未关闭 -- 重复动画
        SetWeaponPointVisiable(true);

        if ( m_uiSpiritStoneUpgrade != null && m_uiSpiritStoneUpgrade.gameObject.activeSelf )
        {
            m_uiSpiritStoneUpgrade.gameObject.SetActive(false);
        }

        if ( m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf)
        {
            m_uiSpiritStoneWash.gameObject.SetActive(false);
        }

        if ( m_uiWeaponStrengthen != null && m_uiWeaponStrengthen.gameObject.activeSelf )
        {
            m_uiWeaponStrengthen.gameObject.SetActive(false);
        }

        if ( m_uiWeaponReform != null && m_uiWeaponReform.gameObject.activeSelf )
        {
            m_uiWeaponReform.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hiding is unconditional. Showing is turned into hiding when the equipped weapon slot has no
    /// bag entry, so an empty anchor is never shown.
    /// </summary>
    public void SetWeaponPointVisiable(bool _value)
    {
        if ( _value )
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            int bagid = prop.GetEquThisIdByPart((int)EnPlayerEquipPart.EnPlayerEquipPart_Weapon);
            BagItemInfo bagInfo = BagDataMgr.Get(bagid);
            if ( bagInfo == null )
            {
                _value = false;
            }
        }

        m_goWeaponPoint.SetActive(_value);
    }

    /// <summary>
    /// Resets both slots and clears the weapon label, then rebuilds them from the equipped weapon.
    /// With nothing equipped, only the empty-slot text is set and the point stays hidden.
    /// </summary>
    void setDefaultData()
    {
        m_propitemSpiritStone.SetDefaultValue();
        m_propitemWeapon.SetDefaultValue();

        // clean
        setWeaponDisable();

        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        int bagid = prop.GetEquThisIdByPart( (int)EnPlayerEquipPart.EnPlayerEquipPart_Weapon );
        setWeaponIcon(bagid);
    }

    void setWeaponDisable()
    {
        m_goWeaponPoint.SetActive(false);
        m_labelWeaponName.text = string.Empty;
    }

    void setWeaponIcon( int bagid )
    {
        // With no equipped weapon in the bag, the stone slot shows its empty-hole text and no
        // model is built.
        if (!BagDataMgr.Contains(bagid))
        {
            m_propitemSpiritStone.SetLabelCount( LanguageMgr.Instance.GetText("TEXT_SPIRITSTONE_HOLE"));
            Debug.Log( "no contain id:" + bagid);
            return;
        }

        BagItemInfo equInfo = BagDataMgr.Get(bagid);
        
        generateWeaponModel();

        // NGUI markup: the quality color prefix colors the name, [-] closes it, and the level
        // follows in a fixed color, e.g. name then "Lv.5" for strength level 5.
        m_labelWeaponName.text = CommonColor.GetItemQualityColor(equInfo.itemData.m_qulity) + equInfo.itemData.m_name + "[-]  [ffe8b2]" + "Lv."
            + equInfo.commAttr.strength_lv;

        updateWeaponSpiritStone();
    }

    /// <summary>
    /// Looks up the equipped weapon again on its own, so the stone change message can refresh the
    /// slot without rebuilding the model.
    /// </summary>
    void updateWeaponSpiritStone()
    {
        // 武器的晶石
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        int bagid = prop.GetEquThisIdByPart((int)EnPlayerEquipPart.EnPlayerEquipPart_Weapon);
        if (!BagDataMgr.Contains(bagid))
        {
            m_propitemSpiritStone.SetLabelCount(LanguageMgr.Instance.GetText("TEXT_SPIRITSTONE_HOLE"));
            Debug.Log("no contain id:" + bagid);
            return;
        }
        BagItemInfo equInfo = BagDataMgr.Get(bagid);
        
        // A set stone makes the slot clickable and stores it as the equipped stone. Otherwise
        // everything is cleared, so later comparisons match nothing.
        if ( equInfo.m_spiritstoneData != null )
        {
            m_propitemSpiritStone.SetData(equInfo.m_spiritstoneData);
            m_propitemSpiritStone.SpiritStoneData = equInfo.m_spiritstoneData;
            m_propitemSpiritStone.m_Click = onEquipSpiritStoneClick;
            m_propitemSpiritStone.m_bCanClick = true;
            m_propitemSpiritStone.SetLabelCount(string.Empty);
        }
        else
        {
            m_propitemSpiritStone.SetDefaultValue();
            m_propitemSpiritStone.SpiritStoneData = null;
            m_propitemSpiritStone.m_Click = null;
            m_propitemSpiritStone.m_bCanClick = false;
            m_propitemSpiritStone.SetLabelCount( LanguageMgr.Instance.GetText( "TEXT_SPIRITSTONE_HOLE") );
        }
    }

    //初始化打造用品的UI
    void initStrengthMaterialsCount( GameObject obj  ,int baseId )
    {
        int iMateCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(baseId);

        UISprite s = obj.GetComponentInChildren<UISprite>();
        UILabel label = obj.GetComponentInChildren<UILabel>();

        s.atlas = IconMgr.GetInstance().LoadAtlasByIconId(baseId);
        s.spriteName = IconMgr.GetInstance().GetSpriteName(baseId);
        CommonTool.SetSpriteWidth(s, 30);
        label.text = string.Format("X{0}", iMateCount);
    }

    /// <summary>
    /// Order matters: the slots and model come first, then the materials, then the list built for
    /// wid. m_wndCurID is set only after updateList, which takes wid directly.
    /// </summary>
    void initUI( EnWndID wid )
    {
        setDefaultData();

        updateMaterialsUI();

        updateList(wid);

        m_wndCurID = wid;

        // Decompose-all is offered only in weapon mode.
        if (m_wndCurID == EnWndID.eWeapon)
        {
            m_goBtnDescompose.SetActive(true);
        }
        else
        {
            m_goBtnDescompose.SetActive(false);
        }

        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        // The assassin class gets a raised model position; all other classes use the origin.
        if ( prop.career == (int)RoleClass.ROLE_ASSASSIN )
        {
            m_textureModel.transform.localPosition = new Vector3(0.0f, 94.22f, -5.0f);
        }
        else
        {
            m_textureModel.transform.localPosition = new Vector3(0.0f, 0.0f, -5.0f);
        }
        
    }

    void updateMaterialsUI()
    {
        if (m_lstMaterials.Length > 0)
        {
            initStrengthMaterialsCount(m_lstMaterials[0], 5300001);
            initStrengthMaterialsCount(m_lstMaterials[1], 5300002);
            initStrengthMaterialsCount(m_lstMaterials[2], 5300003);
        }
    }

    /// <summary>
    /// Pools children: reuses the first inactive child and instantiates the prefab only when every
    /// child is in use.
    /// </summary>
    GameObject getListItemObj( GameObject parentObj , GameObject prefabObj )
    {
        int count = parentObj.transform.childCount;
        GameObject obj = null;
        for (int i = 0; i < count; ++i)
        {
            GameObject go = parentObj.transform.GetChild(i).gameObject;
            if ( !go.activeSelf )
            {
                obj = go;
                break;
            }
        }

        if ( obj == null )
        {
            obj = NGUITools.AddChild(parentObj, prefabObj);
        }
        else
        {
            obj.SetActive(true);
        }
        return obj;
    }

    /// <summary>
    /// Returns all children to the pool by deactivating them; getListItemObj picks them up again.
    /// </summary>
    void recoverAllItemObj( GameObject parentObj )
    {
        int count = parentObj.transform.childCount;
        for (int i = 0; i < count; ++i)
        {
            GameObject go = parentObj.transform.GetChild(i).gameObject;
            go.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the point and returns if no weapon is equipped, keeping any existing model as it is.
    /// </summary>
    void generateWeaponModel()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        int bagId = prop.GetEquThisIdByPart((int)EnPlayerEquipPart.EnPlayerEquipPart_Weapon);
        BagItemInfo info = BagDataMgr.Get(bagId);
        if (info == null)
        {
            SetWeaponPointVisiable(false);
            return;
        }

        // An existing model is torn down and reloaded through ResetData. A new one gets ResetData
        // too, so both paths load the same way.
        if (weaponModel != null)
        {
            weaponModel.DestroyObj();
        }
        else
        {
            weaponModel = new CharacterEquipModel(info.m_baseId, onLoadOver);
        }

        weaponModel.ResetData(info.m_baseId, onLoadOver);
        // Renders into the shared texture; the strength level is passed to the load.
        weaponModel.LoadByRenderTexture(m_renderTexture, (int)info.commAttr.strength_lv);

        // The point stays hidden while the strengthen manager holds a strengthen UI, or while the
        // wash or upgrade panel is active, so the model doesn't show through them.
        if ( WeaponStrengthMgr.Instance.weaponStrengthUI != null 
            ||  (m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf)
            ||  (m_uiSpiritStoneUpgrade != null && m_uiSpiritStoneUpgrade.gameObject.activeSelf) 
            )
        {
            m_goWeaponPoint.SetActive(false);
        }
        else
        {
            m_goWeaponPoint.SetActive(true);
        }
    }

    public void OnChangeModelOver()
    {
        generateWeaponModel();
    }

    /// <summary>
    /// Runs once the model object has loaded and makes it spin in place.
    /// </summary>
    void onLoadOver(GameObject obj )
    {
        obj.AddComponent<EffectRotateSelf>();
    }

    /// <summary>
    /// Scale factor is 0.4 by default and for the master class, 1.0 for the assassin; a factor of
    /// 1.0 skips scaling.
    /// </summary>
    void scaleWeaponEffect()
    {
        if ( m_goWeaponEffectObj != null )
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            float value = 0.4f;
            if ( prop.career == (int)RoleClass.ROLE_MASTER )
            {
                value = 0.4f;
            }
            else if ( prop.career == (int)RoleClass.ROLE_ASSASSIN )
            {
                value = 1.0f;
            }

            if ( value != 1.0f )
            {
                EParticleScaler.ChangeScaleSize(m_goWeaponEffectObj, value);
            }
            
        }
    }

    /// <summary>
    /// Shows the strengthen panel's result effect, then refreshes the weapon effect on the main
    /// actor's model if one exists.
    /// </summary>
    void UpdateWeaponEffect( int resultCode )
    {
        if ( m_uiWeaponStrengthen != null )
        {
            m_uiWeaponStrengthen.ShowSuccessEffect(resultCode);
        }

        EntityViewProp view = PlayerManager.Instance.GetMainActorView();
        if ( null != view )
        {
            PlayerModelCreater.Instance.AddPlayerWeaponEffect(view.ThisUID, view.SelfModel.transform, 1.0f , false );
        }
    }

    /// <summary>
    /// Fill callback for each grid item. Data is either a bag item (weapon mode) or spirit stone
    /// data (stone mode); a stone is flagged when it is the very object held as the equipped stone.
    /// </summary>
    void onSetPropItemData( GameObject obj , object data )
    {
        GearUIMgr gearMgr = GearUIMgr.GetInstance();

        PropItemMultipleEquip prop = obj.GetComponent<PropItemMultipleEquip>();

        BagItemInfo bagdata = data as BagItemInfo;

        if ( bagdata == null )
        {
            ProtoCmd.SpiritStoneData stoneData = data as ProtoCmd.SpiritStoneData;
            
            prop.SetData(stoneData,data == m_propitemSpiritStone.SpiritStoneData);
            return;
        }
        prop.SetDefaultValue();
        prop.SetData(bagdata);

        bool isEquipFor = false;
        // Sets the tip sprite from the comparison with the current gear; the ref flag is filled
        // but not used here.
        int tipSprite = gearMgr.CheckEquipIsBestThanCurEquip(bagdata, ref isEquipFor);
        prop.SetTipSprite(tipSprite);
    }

    /// <summary>
    /// 打造
    /// </summary>
    /// <param name="wid"></param>
    void updateList(EnWndID wid)
    {
        // Clears the item list, returns all grid pages and dots to their pools, and rebuilds both
        // for the given mode.
        m_lstPropItems.Clear();
        recoverAllItemObj(m_goItemListRoot);
        recoverAllItemObj(m_goSmallRoot);
        m_lstSmallPoint.Clear();

        List<BagItemInfo> weaponList = null;
        List<ProtoCmd.SpiritStoneData> spiritList = null;

        int count = 0;
        if (wid == EnWndID.eWeapon)
        {
            weaponList = WeaponMgr.GetInstance().GetWeaponList();

            count = weaponList.Count;
            int bagCount = count;
            // The bag counter leaves out the first weapon when it is worn, e.g. 5 listed with the
            // first equipped gives "(4/max)".
            if ( count > 0 && weaponList[0].IsEquipOnBody() )
            {
                bagCount = count - 1;
            }
            m_labelBagLimitation.text = "(" + bagCount.ToString() + "/" +
                BagDataMgr.GetInstance().GetBagMaxNumByType((int)ProtoCmd.PackageSubType.PackageSubType_Weapon).ToString() + ")";
        }
        else
        {
            spiritList = WeaponMgr.GetInstance().GetSpiritStoneList();
            if ( m_propitemSpiritStone.SpiritStoneData != null )
            {
                // Puts the equipped stone first, so it shows on page one and counts toward the
                // stone total.
                spiritList.Insert(0, m_propitemSpiritStone.SpiritStoneData);
            }
            
            count = spiritList.Count;
            m_labelBagLimitation.text = "(" + count.ToString() + "/" +
                GlobalValueMgr.GetInt("PACKAGE_MAX_SPRITSTONE" , 0 ) + ")";
        }

        // An empty list still gets one page. Otherwise the count is rounded up: 40 items over 18
        // per page gives 2 pages plus 1 for the remainder, 3 in all.
        int pageCount = 0;
        if (count == 0)
        {
            pageCount = 1;
        }
        else
        {
            pageCount = count / m_iPageCount;
            if ((count % m_iPageCount) != 0)
            {
                pageCount++;
            }
        }


        int startIdx = 0;
        int endIdx = m_iPageCount - 1;
        // A single page ends at the last item. With 0 items that is -1, giving an empty range.
        if (pageCount == 1)
        {
            endIdx = count - 1;
        }

        for (int i = 0; i < pageCount; ++i)
        {
            GameObject obj = getListItemObj(m_goItemListRoot, m_goEquipGridPrefab);
            obj.name = m_goEquipGridPrefab.name + "_" + i;
            PropItemGrid prop = obj.GetComponent<PropItemGrid>();

            List<PropItem> props =prop.GeneratePropItems(weaponList, spiritList, startIdx, endIdx, true, onItemClick, onSetPropItemData);

            m_lstPropItems.AddRange(props);
            
            // Moves to the next page and trims the end to the last item: with 40 items the ranges
            // are 0-17, 18-35, then 36-53 trimmed to 36-39, after which start 54 ends the loop.
            startIdx = endIdx + 1;
            endIdx = endIdx + m_iPageCount;

            if (startIdx >= count)
            {
                break;
            }
            else if (endIdx >= count)
            {
                endIdx = count - 1;
            }
        }

        m_goItemListRoot.GetComponent<UIGrid>().repositionNow = true;
        m_goItemListRoot.GetComponent<UICenterOnChild>().onFinished = onDragMoveFinish;



        // Snaps the scroll panel back to its start position, matching the first dot being enlarged
        // below.
        SpringPanel.Begin(m_goItemListRoot.transform.parent.gameObject,
            new Vector3(-67.99986f, 0, -5.0f), 13);

        // Centers the dots. For 3 pages the width is 3*20 + 2*15 = 90, so the dots sit at x -35, 0
        // and 35.
        float spriteWidth = 20;
        float distance = 15;
        float totalWidth = pageCount * spriteWidth + (pageCount - 1) * distance;
        Vector3 vec3pos = new Vector3(0,5.0f,0);
        vec3pos.x = -totalWidth/2 + spriteWidth/2;
        for (int j = 0; j < pageCount; ++j)
        {
            GameObject go = getListItemObj(m_goSmallRoot, m_goSmallPointPrefab);
            go.name = m_goSmallPointPrefab.name + "_" + j;
            UISprite s = go.GetComponent<UISprite>();
            s.spriteName = "icon_fanye_small";
            m_lstSmallPoint.Add(s);
            go.transform.localScale = Vector3.one * 20;
            go.transform.localPosition = vec3pos;
            vec3pos.x += distance + spriteWidth;
        }

        // Always valid, since at least one page and one dot exist.
        m_lstSmallPoint[0].spriteName = "icon_fanye_big";
    }

    /// <summary>
    /// Gets the centered page's index from the text after the first underscore in the name set in
    /// updateList, enlarges that dot and shrinks the others.
    /// </summary>
    private void onDragMoveFinish()
    {
        string centerName = m_goItemListRoot.GetComponent<UICenterOnChild>().centeredObject.name;
        int centerIndex = int.Parse(centerName.Substring(centerName.IndexOf("_") + 1));

        for (int i = 0; i < m_lstSmallPoint.Count; ++i)
        {
            if (i == centerIndex)
            {
                m_lstSmallPoint[i].spriteName = "icon_fanye_big";
            }
            else
            {
                m_lstSmallPoint[i].spriteName = "icon_fanye_small";
            }
        }
    }

    /// <summary>
    /// Shared callback for the sub-panels. It acts only once a panel has hidden: it restores the
    /// weapon point, rebuilds the model if asked, and rebuilds the list.
    /// </summary>
    void onSpitiStoneOperateShowOver( bool isShow, bool refreshModel )
    {
        if (!isShow)
        {
            // in anim handler-callback
            SetWeaponPointVisiable(true);
            if (refreshModel)
            {
                OnChangeModelOver();
            }
            
            updateList(m_wndCurID);
        }
    }

    /// <summary>
    /// Selects only the first match, by bag id in weapon mode or stone id otherwise. Earlier
    /// selections are not cleared.
    /// </summary>
    public void SetItemListSelect( int id )
    {
        foreach (var item in m_lstPropItems)
        {
            if ( m_wndCurID == EnWndID.eWeapon )
            {
                if (item.m_iBagId == id)
                {
                    item.Select = true;
                    break;
                }
            }
            else
            {
                if ((int)item.m_iSpiritStoneId == id)
                {
                    item.Select = true;
                    break;
                }
            }
            
        }
    }

    /// <summary>
    /// Returns null in weapon mode. Otherwise it takes stones in display order, skipping the one
    /// being upgraded and any without data, until their output experience covers needExp.
    /// </summary>
    public List<uint> GetRandomSpiritStoneList(int needExp, uint beUpgradeId)
    {
        if (m_wndCurID == EnWndID.eWeapon)
        {
            return null;
        }
        List<uint> lstRandomList = new List<uint>();
        foreach (var item in m_lstPropItems)
        {
            uint stoneId = item.m_iSpiritStoneId;

            if (stoneId == beUpgradeId)
            {
                continue;
            }

            ProtoCmd.SpiritStoneData stoneData =
                WeaponMgr.GetInstance().GetSpiritStoneData(stoneId);
            if (stoneData == null)
            {
                continue;
            }
            // Looks up output experience by stone level. With needExp 100 and stones giving 40, 40
            // and 30, the remainder goes 60, 20, -10, and all three ids are returned.
            SpiritStoneExp stoneExpTable = DictMgr.GetInstance().m_dicSpiritStoneExp[(int) stoneData.level];
            int iStoneExp = stoneExpTable.m_iOutExp;

            needExp -= iStoneExp;
            lstRandomList.Add(stoneId);
            if (needExp <= 0)
            {
                break;
            }
        }

        return lstRandomList;
    }

    void ShutStrengthUI()
    {
        if (m_uiWeaponStrengthen != null && m_uiWeaponStrengthen.gameObject.activeSelf)
        {
            m_uiWeaponStrengthen.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the inlay effect and starts a timer whose callback hides it again.
    /// </summary>
    void showSpiritStoneEffect()
    {
        m_goSpiritStoneEffect.SetActive(true);
        TimerManager.GetInstance().StartTimer(1.0f, 1, onSpiritStoneEffectOver);
    }

    void onSpiritStoneEffectOver()
    {
        m_goSpiritStoneEffect.SetActive(false);
    }

    /// <summary>
    /// Counts the upgrade panel by its Visiable flag, but the wash and reform panels by whether
    /// their object is active.
    /// </summary>
    bool HasSpiritStoneUI()
    {
        if (m_uiSpiritStoneUpgrade != null && m_uiSpiritStoneUpgrade.Visiable )
        {
            return true;
        }
        if ( m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf )
        {
            return true;
        }
        if (m_uiWeaponReform != null && m_uiWeaponReform.gameObject.activeSelf)
        {
            return true;
        }

        return false;
    }

    void onItemClick( GameObject go )
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        PropItemMultipleEquip prop = go.GetComponent<PropItemMultipleEquip>();

        // The equipped stone can't be used as material. It is only selected and its description
        // shown, with the flag set when a stone or reform panel is open.
        if ( prop.SpiritStoneData != null && prop.SpiritStoneData.Equals(m_propitemSpiritStone.SpiritStoneData) )
        {
            // 晶石不可用
            if (HasSpiritStoneUI())
            {
                SetSelectPrompt(prop);
                prop.showPropDesc(true);
            }
            else
            {
                SetSelectPrompt(prop);
                prop.showPropDesc(false);
            }            
        }
        else
        {
            // 可用
            if (m_uiSpiritStoneUpgrade != null && m_uiSpiritStoneUpgrade.gameObject.activeSelf)
            {
                m_uiSpiritStoneUpgrade.SelectMaterialsItem(prop);
            }
            else if ( m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf )
            {
                m_uiSpiritStoneWash.SelectBeWashItem(prop);
            }
            else if ( m_uiWeaponStrengthen != null && m_uiWeaponStrengthen.gameObject.activeSelf )
            {
                SetSelectPrompt(prop);
                prop.showPropDesc(true);
            }
            else if ( m_uiWeaponReform != null && m_uiWeaponReform.gameObject.activeSelf )
            {
                SetSelectPrompt(prop);
                prop.showPropDesc(true);
            }
            else
            {
                SetSelectPrompt(prop);
                prop.showPropDesc(false);
                // With no panel open, the clicked item's bag id becomes the strengthen manager's
                // current weapon for a later strengthen.
                WeaponStrengthMgr.Instance.CurWeaponId = prop.m_iBagId;
            }
        }
    }

    /// <summary>
    /// Keeps at most one selection made through clicks: the previous item is deselected before the
    /// new one is marked.
    /// </summary>
    void SetSelectPrompt(PropItemMultipleEquip item)
    {
        if ( m_propitemLastSelect != null )
        {
            m_propitemLastSelect.Select = false;
        }
        m_propitemLastSelect = item;
        m_propitemLastSelect.Select = true;

    }

    PropItemMultipleEquip m_propitemLastSelect;

    /// <summary>
    /// Wired only while a stone is set; clicks with no PropItem component are ignored.
    /// </summary>
    void onEquipSpiritStoneClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        PropItem prop = go.GetComponent<PropItem>();

        if (prop == null )
        {
            return;
        }

        prop.showPropDesc(false);
    }

    /// <summary>
    /// Closes the other panels first, then opens decompose with no preset item.
    /// </summary>
    void onDescomposeAllClick(GameObject go)
    {
        hideAllSubUI();
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        showOnekeyDescomposeUI(0);
    }

    void onWeaponInfoClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    /// <summary>
    /// Restarts both slide-in tweens from their start: the weapon info block and the list's
    /// grandparent container.
    /// </summary>
    void playStartAnimation()
    {
        TweenPosition pos_W = m_goWeaponInfo.GetComponent<TweenPosition>();
        pos_W.Reset();
        pos_W.Play(true);

        TweenPosition pos_L = (TweenPosition)m_goItemListRoot.transform.parent.parent.GetComponent<TweenPosition>();
        pos_L.Reset();
        pos_L.Play(true);
    }

    /// <summary>
    /// Releasing the model on close frees its render-texture object; the next generateWeaponModel
    /// builds a new one.
    /// </summary>
    public override void OnCloseUI()
    {
        base.OnCloseUI();
        destroyEquipModel();
    }

    public override void OnShow(EnWndID wnId)
    {
        playStartAnimation();
    }

    /// <summary>
    /// hideAllSubUI after initUI closes any panels left open from the last visit and shows the
    /// weapon point if a weapon is equipped.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        initUI( GetMyID() );

        hideAllSubUI();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                {
                    // objParam is the new window id boxed as an int. Switching the id and
                    // reinitializing is how this one window moves between weapon and stone mode.
                    EnWndID enid = (EnWndID)((int)objParam);
                    SetMyEnWndID(enid, EnWndID.eGameUI_None);
                    {
                        OnInitUIData();
                    }
                    break;
                }
            // 切换精灵晶石界面
            case EnWndMsgID.WND_MSG_SPIRITSTONE_CHANGEMODEL_OVER:
                {
                    updateWeaponSpiritStone();
                    break;
                }
            case EnWndMsgID.WND_MSG_BAGMGR_ONBAGUPDATE:
                {
                    updateList(this.GetMyID());
                    break;
                }
            // 进阶
            case EnWndMsgID.WND_MSG_SPIRITSTONE_LEVELUP_SHOW:
                {
                    // Switches to the stone window first if this isn't already stone mode.
                    if ( m_wndCurID != EnWndID.eSpiritStone )
                    {
                        UIManager.GetInstance().ShowWndUI(EnWndID.eSpiritStone, true, false, false);
                    }
                    // bagId:isLeftBag
                    string[] bg = objParam.ToString().Split(':');
                    if (bg.Length != 2)
                    {
                        Debug.Log("dataformat error: " + objParam);
                        return false;
                    }
                    int stoneId = int.Parse(bg[0]);
                    bool isleftbag = bg[1] == "0" ? false : true;
                    showSpiritStoneUpgradeUI((uint)stoneId, isleftbag);
                    break;
                }
            // 洗练
            case EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_SHOW:
                {
                    if (m_wndCurID != EnWndID.eSpiritStone)
                    {
                        UIManager.GetInstance().ShowWndUI(EnWndID.eSpiritStone, true, false, false);
                    }

                    string[] bg = objParam.ToString().Split(':');
                    if (bg.Length != 2)
                    {
                        Debug.Log("dataformat error: " + objParam);
                        return false;
                    }
                    int stoneId = int.Parse(bg[0]);
                    bool isleftbag = bg[1] == "0" ? false : true;

                    showSpiritStoneWashUI((uint)stoneId, isleftbag);
                    break;
                }
            case EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_OVER:
                {
                    // The slots and list are refreshed before the result goes to the wash panel,
                    // so the panel sees updated data.
                    setDefaultData();
                    updateList(this.m_wndCurID);
                    if ( m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf)
                    {
                        int result = (int)objParam;
                        m_uiSpiritStoneWash.OnWashSpiritStoneOver(result);
                    }
                    break;
                }
            case EnWndMsgID.WND_MSG_SPIRITSTONE_LEVELUP_OVER:
                {
                    // 升级完成 -- setData & updateList
                    setDefaultData();
                    updateList(this.m_wndCurID);
                    // objParam is the upgrade result code, passed on only if the upgrade panel is
                    // still active.
                    int result = (int)objParam;
                    if ( m_uiSpiritStoneUpgrade != null && m_uiSpiritStoneUpgrade.gameObject.activeSelf )
                    {
                        m_uiSpiritStoneUpgrade.OnUpgradeSpiritStoneOver(result);
                    }
                    break;
                }
            case EnWndMsgID.WND_MSG_SPIRITSTONE_REBORN_RECOVER:
                {
                    // The result goes to the wash panel first; then the weapon's stone slot and
                    // the list are refreshed.
                    if (m_uiSpiritStoneWash != null && m_uiSpiritStoneWash.gameObject.activeSelf)
                    {
                        int result = (int)objParam;
                        m_uiSpiritStoneWash.OnSpiritStoneRecoverOver(result);
                    }
                    updateWeaponSpiritStone();
                    updateList(m_wndCurID);
                    break;
                }
            // 镶嵌
            case EnWndMsgID.WND_MSG_SPIRITSTONE_INLAY:
                {
                    int result = (int)objParam;
                    // Result 0 means success and plays the inlay effect; data is refreshed either
                    // way.
                    if (result == 0)
                    {
                        // 镶嵌成功 => special effect
                        showSpiritStoneEffect();
                    }
                    setDefaultData();
                    updateList( m_wndCurID );
                    break;
                }
            // Both cases change the equipped stone, so they share the full refresh.
            case EnWndMsgID.WND_MSG_SPIRITSTONE_EXCHANGE:
            case EnWndMsgID.WND_MSG_SPIRITSTONE_UNEQUIP:
                {
                    setDefaultData();
                    updateList(this.m_wndCurID);
                    break;
                }
            case EnWndMsgID.WND_MSG_WEAPON_WASH:
                {
                    showWeaponReformUI((int)objParam);
                    break;
                }
                // 淬炼-- after
            case EnWndMsgID.WND_MSG_WEAPON_WASH_UPDATE:
                {
                    // Passes true so the reform panel also refreshes the weapon's status after a
                    // finished reform.
                    showWeaponReformUI((int)objParam, true );
                    break;
                }
            // 强化
            case EnWndMsgID.WND_MSG_WEAPON_STRENGTH_SHOW:
                {
                    // Clearing the flag makes showWeaponStrenthenUI build a fresh panel for this
                    // new session.
                    WeaponStrengthMgr.Instance.StrenthenOver = false;
                    showWeaponStrenthenUI((int)objParam);                    
                    break;
                }
            case EnWndMsgID.WND_MSG_WEAPON_STRENGTH_OVER:
                {
                    int resultCode = (int)objParam;
                    // Setting the flag makes showWeaponStrenthenUI reuse the current panel to show
                    // the result instead of rebuilding it.
                    WeaponStrengthMgr.Instance.StrenthenOver = true;
                    showWeaponStrenthenUI(WeaponStrengthMgr.Instance.CurWeaponId);
                    updateList( GetMyID() );
                    // 强化后显示相应的效果
                    UpdateWeaponEffect(resultCode);
                    GearUI.SetUpdatePlayerModel();
                    // Reads the new strength level from the bag entry and passes it to the waiting
                    // animation.
                    BagItemInfo info = BagDataMgr.Get(WeaponStrengthMgr.Instance.CurWeaponId);
                    continueWeaponStrengthAni((int)info.commAttr.strength_lv, resultCode);
                    
                    break;
                }
            // 升级 打造
            case EnWndMsgID.WND_MSG_EQUIP_STRENTHEN:
                {
                    int result = (int)objParam;
                    // 0 shows the generic success tip; any other value is itself used as a tip
                    // message id.
                    if (result == 0)
                    {
                        string message = LanguageMgr.Instance.GetText("TEXT_OPERATE_SUCCESS");
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, message);
                    }
                    else
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(result);
                    }

                    updateMaterialsUI();
                    updateList(m_wndCurID);

                    // Materials were used, so their counts and the list are refreshed, and the
                    // weapon point comes back if a weapon is equipped.
                    SetWeaponPointVisiable(true);
                    break;
                }
            case EnWndMsgID.WND_MSG_DECOMPOSE_EQUIP_SINGLE:
                {
                    // 被分解装备bagid
                    int bagid = (int)objParam;

                    BagItemInfo bagInfo = BagDataMgr.Get(bagid);
                    if (bagInfo == null)
                    {
                        Debug.LogError("bagInfo is null");
                        return true;
                    }
                    // Strengthened items open the decompose panel for that item; unstrengthened
                    // ones are decomposed right away as a single-item array.
                    if (bagInfo.commAttr.strength_lv > 0)
                    {
                        hideAllSubUI();
                        showOnekeyDescomposeUI(bagid);
                    }
                    else
                    {
                        DecomposeMgr.GetInstance().DecomposeEquip(new int[1] { bagid });
                    }

                    break;
                }
        }
       
        // Every other message, handled or not, reports true; only a malformed stone payload
        // returns false.
        return true;
    }

    /// <summary>
    /// Public entry for other UI code to start the strengthen animation.
    /// </summary>
    public void StartShowWeaponStrength( int preLv, bool useTalisman, bool useDiamond )
    {
        showWeaponStrengthStart(preLv, useTalisman, useDiamond);
    }

    /// <summary>
    /// Setting the field to null makes the next generateWeaponModel construct a new model rather
    /// than reload.
    /// </summary>
    private void destroyEquipModel()
    {
        if (weaponModel != null)
        {
            weaponModel.DestroyObj();
            weaponModel = null;
        }
    }

    /// <summary>
    /// Unity calls this when the window object is destroyed, so the model is released even without
    /// OnCloseUI.
    /// </summary>
    private void OnDestroy()
    {
        destroyEquipModel();
    }
}
