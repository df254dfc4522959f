/*
 * Builds a preview of an equipment item's 3D model, either placed under a given UI transform or
 * shown in front of its own camera that draws into a render texture. Load or LoadByRenderTexture
 * stores the target and quality level, then loadEquipModel works out up to two resource paths.
 * startLoadData and getAssetDataOver load these one after another, and each loaded resource
 * becomes a mesh object under a "Model" node. When the chain ends, loadModelOver adds a weapon's
 * effect, places "Model" under "Root", moves "Root" to its target and hands it to the callback.
 * Whether m_modelCamera is set decides which placement and effect poses are used throughout.
 */
using UnityEngine;
using System;
using EngineX.AssetSystem;
using EngineX.TimeSystem;

public class CharacterEquipModel
{
    /// <summary>
    /// Only LoadByRenderTexture sets this. While it is non-null, loads go into the camera's view;
    /// while it is null, they go under m_transParent.
    /// </summary>
    public Camera m_modelCamera=null;
    private const string m_strModelCamera = "Prefabs/UI_New/ModelCamera";
    /// <summary>
    /// Receives the finished "Root" object. While this is null, loadModelOver skips both placement
    /// and the call, so clearing it in DestroyObj also silences a load still in flight.
    /// </summary>
    public CallbackFunc m_callback = null;

    private  UnityEngine.Transform m_transParent = null;

    /// <summary>
    /// Always holds two entries: the main resource path and, for a "weapon3" name, its "weapon4"
    /// partner. Otherwise the second entry is an empty string, which ends the load chain.
    /// </summary>
    private string[] m_lstLoadName;
    /// <summary>
    /// "Model" holds one mesh object per loaded resource; "Root" holds "Model" and the weapon
    /// effect.
    /// </summary>
    private GameObject m_goModelRoot=null;
    private GameObject m_goRoot = null;
    private GameObject m_goEffectObj = null;

    private Vector3 m_vecTargetPos = Vector3.zero;
    private Vector3 m_vecTargetScale = Vector3.one;
    private Quaternion m_rotate = Quaternion.identity;
    /// <summary>
    /// Index in m_lstLoadName of the resource currently being loaded.
    /// </summary>
    private int m_iLoadIndex;
    /// <summary>
    /// Quality level; it is compared with QualityType values and passed to the weapon effect
    /// manager.
    /// </summary>
    private int m_iLv;
    private int m_iBaseId;

    public CharacterEquipModel(int baseId, CallbackFunc callback)
    {
        m_iBaseId = baseId;
        m_callback = callback;
    }
   
    /// <summary>
    /// Render-texture mode. The camera is made from the prefab on the first call and reused
    /// afterwards, so a different renderText on a later call is not applied while a camera exists.
    /// </summary>
    public void LoadByRenderTexture(RenderTexture renderText,int lv=0)
    {
        if (m_modelCamera == null)
        {
            GameObject goCamera = CommonTool.AddGameObject(m_strModelCamera);
            m_modelCamera = goCamera.GetComponent<Camera>();
            m_modelCamera.targetTexture = renderText;
            goCamera.transform.localPosition = new Vector3(-5, 0, 0);
        }
        m_iLv = lv;
        loadEquipModel();
    }
    /// <summary>
    /// Swaps the item and callback for the next Load or LoadByRenderTexture without loading
    /// anything now.
    /// </summary>
    public void ResetData(int baseId, CallbackFunc callback)
    {
        m_iBaseId = baseId;
        m_callback = callback;
    }
    /// <summary>
    /// Placement mode. Once loading ends, pos, scaleSize and rotate become Root's local pose under
    /// parentObj; a null parentObj leaves Root unparented but still posed.
    /// </summary>
    public void Load(Transform parentObj, Vector3 pos, Vector3 scaleSize, Quaternion rotate, int lv = 0)
    {
        m_transParent = parentObj;
        m_iLv = lv;
        m_vecTargetScale = scaleSize;
        m_vecTargetPos = pos;
        m_rotate = rotate;
        loadEquipModel();
    }
    /// <summary>
    /// Applies only to a red-quality assassin weapon that has an effect. The uniform -2.149283
    /// scale mirrors the effect on all three axes, and the effect is moved to a fixed spot.
    /// </summary>
    private void specialScaleEffect()
    {
        ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_iBaseId];
        RoleClass role = this.getRole(itemData);

        if (this.m_iLv == (int)QualityType.XUAN_Red && role == RoleClass.ROLE_ASSASSIN && this.m_goEffectObj != null)
        {
            Transform traTem1 = this.m_goEffectObj.transform;
            traTem1.localScale = Vector3.one * 2.149283f * -1;
            traTem1.localPosition = new Vector3(-0.05f, 0.46f, -0.03f);
        }
    }
    /// <summary>
    /// Builds one mesh object from a loaded bundle. It keeps the last Material, Mesh and Transform
    /// whose exact type matches (subclasses do not match), names the object after the material and
    /// copies the Transform's local position and rotation under "Model".
    /// </summary>
    private void generateModel(AssetData data)
    {
        UnityEngine.Object[] obj = data.m_bundleLoadedAsset.LoadAll();


        Material material = null;
        Mesh mesh = null;
        Transform traTem=null;
        foreach (var item in obj)
        {
            if (item.GetType() == typeof(Material))
                material = (Material)item;
            if (item.GetType() == typeof(Mesh))
                mesh = (Mesh)item;
            if (item.GetType() == typeof(Transform))
                traTem = (Transform)item;
        }

        GameObject goTem = new GameObject(material.name);
        MeshRenderer meshRenderer = goTem.AddComponent<MeshRenderer>();
        MeshFilter meshFilter = goTem.AddComponent<MeshFilter>();
        meshRenderer.sharedMaterial = material;
        meshFilter.mesh = mesh;

        Transform traRoot = goTem.transform;
        traRoot.parent = this.m_goModelRoot.transform;
        traRoot.localPosition = traTem.localPosition;
        traRoot.localRotation = traTem.localRotation;
    }
    /// <summary>
    /// Maps the role mask by exact value: RM_FISHER gives ROLE_ASSASSIN, and any other value,
    /// including a mix of masks, gives ROLE_NONE.
    /// </summary>
    private RoleClass getRole(ItemData itemData)
    {
        RoleClass roleClass = RoleClass.ROLE_NONE;
        switch (itemData.m_RoleMask)
        {
            case (int)RoleMask.RM_FIGHTER:      roleClass = RoleClass.ROLE_FIGHTER; break;
            case (int)RoleMask.RM_FISHER:       roleClass = RoleClass.ROLE_ASSASSIN; break;
            case (int)RoleMask.RM_MASTER:      roleClass = RoleClass.ROLE_MASTER; break;
        }
        return roleClass;
    }
    /// <summary>
    /// Adds the weapon's effect under "Root" for the item, role and quality level. The manager also
    /// returns the effect's name, which selects the pose in camera mode.
    /// </summary>
    private void addWeaponEffect(ItemData itemData)
    {
        RoleClass role=getRole(itemData);
        if (role == RoleClass.ROLE_NONE)
            return;
        string effectName=string.Empty;
        this.m_goEffectObj=WeaponEffectMgr.GetInstance().AddWeaponEffectInUI(itemData.m_baseId, role, this.m_goRoot.transform, this.m_iLv, ref effectName, 1f);
        if (this.m_goEffectObj == null)
            return;

        // Placement mode: the effect is hidden and given a role pose now, then shown and scaled by
        // scaleWeaponEffect when the 0.5 timer fires.
        if (this.m_modelCamera == null)
        {
            this.m_goEffectObj.SetActive(false);
            Transform traTem1 = this.m_goEffectObj.transform;
            switch (role)
            {
                case RoleClass.ROLE_ASSASSIN:
                    traTem1.localRotation = Quaternion.Euler(new Vector3(0, 90, 270));
                    break;
                case RoleClass.ROLE_FIGHTER:
                    traTem1.localRotation = Quaternion.Euler(new Vector3(0, 0, 285f));
                    break;
                case RoleClass.ROLE_MASTER:
                    traTem1.localRotation = Quaternion.Euler(new Vector3(0, 0, 282f));
                    traTem1.localPosition = new Vector3(0.01f, -0.05f, 0.03f);
                    break;
            }
            //显示效果.
            TimerManager.GetInstance().StartTimer(0.5f, 1, new EngineX.TimeSystem.Timer.EventHandler(this.scaleWeaponEffect));
        }
        else
        { 
            // Camera mode: poses are set per role and, for assassins, per effect name; the effect
            // is neither hidden nor scaled.
            Transform traTem1 = this.m_goEffectObj.transform;

            switch (role)
            {
                case RoleClass.ROLE_ASSASSIN:
                    // These named assassin effects are turned to 90 about z instead of 270, so
                    // they face the opposite way from the other assassin effects.
                    if (effectName == "BEI_wuqi_cike_bao" || effectName == "BEI_wuqi_cike30_languang" || effectName == "BEI_wuqi_cike30_ziguang" ||
                        effectName == "BEI_wuqi_cike30_chengguang" || effectName == "BEI_wuqi_cike40_ziguang" || effectName == "BEI_wuqi_cike40_chengguang" ||
                        effectName == "BEI_wuqi_cike60_languang" || effectName == "BEI_wuqi_cike60_hongguang" || effectName == "BEI_wuqi_cike70_20" ||
                        effectName == "BEI_wuqi_cike85_chengguang" || effectName == "BEI_wuqi_cike85_ziguang" || effectName == "BEI_wuqi_cike85_hongguang" || effectName == "BEI_wuqi_cike_bao85_24")
                        traTem1.localRotation = Quaternion.Euler(new Vector3(0.1705689f, 270, 90));
                    else
                        traTem1.localRotation = Quaternion.Euler(new Vector3(0.1705689f, 270, 270));
                    // Two assassin effects sit lower than the default height of 0.38.
                    if (effectName == "BEI_wuqi_cike60_chengguang")
                        traTem1.localPosition = new Vector3(-0.027f, -0.13f, 0f);
                    else if (effectName == "BEI_wuqi_cike85_languang")
                        traTem1.localPosition = new Vector3(-0.027f, 0.07f, 0f);             
                    else
                    traTem1.localPosition = new Vector3(-0.027f, 0.38f, 0f);
                    break;
                case RoleClass.ROLE_FIGHTER:
                    traTem1.localPosition = new Vector3(0.315598f, -1.274267f, -0.03483987f);
                    traTem1.localRotation = Quaternion.Euler(new Vector3(345.3218f, 94.2089f, 268.8206f));
                    break;
                case RoleClass.ROLE_MASTER:
                    traTem1.localRotation = Quaternion.Euler(new Vector3(0, 0, 282f));
                    traTem1.localPosition = new Vector3(0.202f, -1.122f, 0.006f);
                    break;
            }
        }
    }
    /// <summary>
    /// Timer handler that shows the effect and scales its particles by 0.4 for ROLE_FIGHTER and
    /// ROLE_MASTER. An assassin's size of 1 skips the scaler.
    /// </summary>
    private void scaleWeaponEffect()
    {
        if (this.m_goEffectObj != null)
        {
            this.m_goEffectObj.SetActive(true);
            ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_iBaseId];
            RoleClass role = this.getRole(itemData);
            float fSize = 0.4f;
            if (role == RoleClass.ROLE_MASTER)
                fSize = 0.4f;
            else if (role == RoleClass.ROLE_ASSASSIN)
                fSize = 1f;
            if (fSize != 1)
                EParticleScaler.ChangeScaleSize(this.m_goEffectObj, fSize);
        }
    }
    /// <summary>
    /// End of the load chain. A weapon gets its effect first, so that the effect already exists
    /// when specialScaleEffect runs below.
    /// </summary>
    private void loadModelOver()
    {
        ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_iBaseId];
        if (itemData.IsWeapon())
            this.addWeaponEffect(itemData);
      
        RoleClass role = this.getRole(itemData);
        if (this.m_callback != null)
        {
            Transform gotraRoot = this.m_goModelRoot.transform;
            
            gotraRoot.parent = this.m_goRoot.transform;
            Vector3 localPosition = Vector3.zero;
            Vector3 localEulerAngles = Vector3.zero;

            // Per-role offset of the meshes within Root. ROLE_NONE keeps them at Root's origin,
            // unrotated.
            switch (role)
            {
                case RoleClass.ROLE_ASSASSIN:
                    localPosition = new Vector3(0f, -1.2f, 0.15f); 
                    break;
                case RoleClass.ROLE_FIGHTER:
                    localPosition = new Vector3(0.36f, -1.47f, 0f);
                    localEulerAngles = new Vector3(0f, 0f, 14.5447f);
                    break;
                case RoleClass.ROLE_MASTER:
                    localPosition = new Vector3(0.207f, -1.09f, 0f);
                    localEulerAngles = new Vector3(0f, 0f, 11.51702f);
                    break;
            }
            gotraRoot.localPosition = localPosition;
            gotraRoot.localRotation = Quaternion.Euler(localEulerAngles);

            if (this.m_modelCamera == null)
            {
                if (this.m_transParent != null)
                {
                    this.m_goRoot.transform.parent = this.m_transParent;
                     NGUITools.SetLayer(this.m_goRoot, this.m_transParent.gameObject.layer);
                }

                // The target pose is applied after reparenting, so it is relative to
                // m_transParent.
                gotraRoot = this.m_goRoot.transform;
                gotraRoot.localPosition = this.m_vecTargetPos;
                gotraRoot.localScale = this.m_vecTargetScale;
                gotraRoot.localRotation = this.m_rotate;
                this.specialScaleEffect();
            }
            else
            {
                // Camera mode: Root becomes a child of the camera and sits at a role-based depth
                // in front of it.
                this.m_goRoot.transform.parent = this.m_modelCamera.transform;
                switch (role)
                { 
                    case RoleClass.ROLE_ASSASSIN:
                        this.m_goRoot.transform.localPosition = new Vector3(0f, -0.64f, 2.44f);
                        break;
                    case RoleClass.ROLE_MASTER:
                        this.m_goRoot.transform.localPosition = new Vector3(0, 0, 3.28f);
                        break;
                    default:             
                        this.m_goRoot.transform.localPosition = new Vector3(0, 0, 2.98f);
                        break;
                }
                // The layer is copied from the camera so that the camera draws Root; in placement
                // mode the parent's layer is used instead.
                NGUITools.SetLayer(this.m_goRoot, this.m_modelCamera.gameObject.layer);
            }
            this.m_callback(this.m_goRoot);

        }
    }
    /// <summary>
    /// Starts a new chain at index 0. In camera mode the previous Root is destroyed so that only
    /// the new model shows; in placement mode the old Root is not touched here.
    /// </summary>
    private void startLoadData()
    {
        this.m_iLoadIndex = 0;
        if (this.m_modelCamera != null && this.m_goRoot != null)
        {
            // Detaching first removes the old Root from the camera's children at once, because
            // Destroy only takes effect later.
            this.m_goRoot.transform.parent = null;
            GameObject.Destroy(this.m_goRoot);
        }
        this.m_goRoot = new GameObject("Root");
        this.m_goModelRoot = new GameObject("Model");
        AssetMgr.Instance.GetAssetData(AssetType.Res, this.m_lstLoadName[m_iLoadIndex], getAssetDataOver);
     
    }
    /// <summary>
    /// Called once per loaded resource: it builds that mesh, then loads the next non-empty name or
    /// finishes. For example, ["Fighter/fighter_weapon3", "Fighter/fighter_weapon4"] gives two
    /// meshes and then loadModelOver; with an empty second entry, the chain ends after one mesh.
    /// </summary>
    private void getAssetDataOver(AssetData data)
    {
        this.generateModel(data);

        this.m_iLoadIndex++;
        string strValue = string.Empty;
        if (this.m_iLoadIndex < this.m_lstLoadName.Length)
            strValue = this.m_lstLoadName[m_iLoadIndex];
        if (strValue != string.Empty)
            AssetMgr.Instance.GetAssetData(AssetType.Res, this.m_lstLoadName[m_iLoadIndex], getAssetDataOver);
        else
            this.loadModelOver();
    }
    /// <summary>
    /// An unknown id is logged and nothing loads; otherwise the equipment table is read with the
    /// same id.
    /// </summary>
    private void loadEquipModel()
    {
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(this.m_iBaseId))
        {
            Debug.LogError("baseid no in table:" + this.m_iBaseId);
            return;
        }
        ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_iBaseId];
        EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[this.m_iBaseId];
        string strValue = equipData.GetResourceName();
        string strFolderName = string.Empty;
        // The folder comes from the first role word found in the name; a name with none gets no
        // folder prefix. For example, "fighter_weapon3_01" becomes "Fighter/fighter_weapon3_01",
        // and its partner becomes "Fighter/fighter_weapon4_01".
        if (strValue.Contains("assassin"))
            strFolderName = "Assassin/";
        else if (strValue.Contains("fighter"))
            strFolderName = "Fighter/";
        else if (strValue.Contains("master"))
            strFolderName = "Master/";
        strValue = strFolderName + strValue;
        string strValue1 = string.Empty;
        if (strValue.Contains("weapon3"))
            strValue1 = strValue.Replace("weapon3", "weapon4");
        this.m_lstLoadName = new string[2];
        this.m_lstLoadName[0] = strValue;
        this.m_lstLoadName[1] = strValue1;

        this.startLoadData();
    }
    /// <summary>
    /// Camera mode only: clears the rotation of the camera's first child.
    /// </summary>
    public void ResetWeaponRotate()
    {
        Transform tra = this.m_modelCamera.transform.GetChild(0);
        tra.localEulerAngles = Vector3.zero;
    }
    /// <summary>
    /// Camera mode only. Turns the camera's first child to a fixed angle chosen by the main
    /// player's career, not by the item's role; any other career leaves the angle unchanged.
    /// </summary>
    public void SetWeaponPosStatic()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        RoleClass nRole = (RoleClass)prop.career;
        Transform tra = this.m_modelCamera.transform.GetChild(0);
        switch (nRole)
        {
            case RoleClass.ROLE_ASSASSIN:    tra.localEulerAngles = Vector3.zero; break;    //fisher.
            case RoleClass.ROLE_FIGHTER:   tra.localEulerAngles = new Vector3(12.57999f, 267.8857f, 345.1227f); break;        //fighter.
            case RoleClass.ROLE_MASTER:    tra.localEulerAngles = new Vector3(12.66677f, 88.37526f, 359.6959f); break;        //master.
        }
    }
    /// <summary>
    /// Destroying the camera object also destroys a Root parented under it. The callback is cleared
    /// so that a load finishing later does no placement.
    /// </summary>
    public void DestroyObj()
    {
        if (this.m_modelCamera != null)
        {
            GameObject.Destroy(this.m_modelCamera.gameObject);
            this.m_modelCamera = null;
        }
       
        this.m_callback=null;
    }
}
