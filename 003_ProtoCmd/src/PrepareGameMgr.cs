/*
 * Runs a three-model role selection scene for the fighter, master and assassin roles. It builds
 * one model per role, from the saved character of that role or from a default config, and places
 * each under its anchor with a floating name label. Start stores the singleton and starts
 * CreateAllPlayerModel. That coroutine waits for CharacterGenerator, builds models one after
 * another, and then calls onCreateModelOver to notify the prepare window. A click, a touch or a UI
 * call leads to SelectionControl, which isolates the chosen model and plays its entrance;
 * SetAnimatorEndCurrentRole undoes that. The animator fields double as existence flags that
 * destroyPreGameobject clears, and the pre*Id fields record which character each model currently
 * shows.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;
using UnityEngine.UI;

public class PrepareGameMgr : MonoBehaviour
{

    /// <summary>
    /// Selection stage read by other code. Value 0 means nothing is chosen, SelectionControl sets
    /// value 1, and SetAnimatorEndCurrentRole returns it to 0. Value 2 is only reachable through
    /// SetRoleSelectStatus.
    /// </summary>
    public enum enum_RoleSelectStatus
    {
        未选择角色 = 0,
        选择角色播放出场动画 = 1,
        展示角色数据中 = 2,
    }
    /// <summary>
    /// Hidden in the Inspector but public, so other scripts can read the current stage directly.
    /// </summary>
    [HideInInspector]
    public enum_RoleSelectStatus m_RoleSelectStatus = enum_RoleSelectStatus.未选择角色;
    /// <summary>
    /// Anchors for the three models. Each model is parented here with its local transform reset, so
    /// the anchor alone decides where the model stands.
    /// </summary>
    public GameObject FighterPos;
    public GameObject MasterPos;
    public GameObject AssassinPos;
    /// <summary>
    /// Config strings are the role name followed by slot|resource pairs, all joined by '|'. These
    /// are used to build a placeholder model when a role has no saved character, and GetConfigStr
    /// returns them.
    /// </summary>
    private const string m_strFighterConfig = "fighter|weapon|fighter_weapon-60|body|fighter_body-60";
    private const string m_strMageConfig = "master|weapon|master_weapon-40|body|master_body-40";
    private const string m_strAssassinConfig = "assassin|weapon1|assassin_weapon1-50|weapon2|assassin_weapon2-50|weapon3|assassin_weapon3-50|weapon4|assassin_weapon4-50|body|assassin_body-50";
    private const string m_strDefaultConfig = "fighter|shenti|fighter_shenti-01|tou|fighter_tou-01";
    /// <summary>
    /// Role currently chosen, or ROLE_NONE. Control compares against it so that hitting the
    /// already-chosen model does not send the UI message again.
    /// </summary>
    private RoleClass curRole = RoleClass.ROLE_NONE;
    /// <summary>
    /// Indexed by (int)role - 1 in InitModel and CreateNewPlayerModel, so entries must follow
    /// RoleClass order, with the first entry for the role whose value is 1.
    /// </summary>
    public List<RuntimeAnimatorController> m_SimpleAnimatorController = new List<RuntimeAnimatorController>();
    public GameObject go_AllGameObject;
    public GameObject go_EffectFighter;
    public GameObject go_EffectAssassin1;
    public GameObject go_EffectAssassin2;
    public GameObject go_EffectMaster;
    public GameObject go_EffectMaster2;

    /// <summary>
    /// A null animator means that role has no model in the scene. The builders test this to decide
    /// whether to create one, and destroyPreGameobject sets it back to null after destroying a
    /// model.
    /// </summary>
    private Animator animator_Fighter;
    private Animator animator_Master;
    private Animator animator_Assassin;
    /// <summary>
    /// Name labels created next to each model. destroyPreGameobject destroys each one together with
    /// its model.
    /// </summary>
    private HUDTextPoint hud_Fighter;
    private HUDTextPoint hud_Master;
    private HUDTextPoint hud_Assassin;
    private static PrepareGameMgr s_Instance;
    [HideInInspector]
    public GameObject go_fakeShadow;
    /// <summary>
    /// The most recent role voice clip. It is kept so it can be stopped before the next clip
    /// starts, which stops two voices from overlapping.
    /// </summary>
    private AudioObject m_objSelectAudio;
    /// <summary>
    /// Character id of the model currently built for each role, or -1 for a placeholder model.
    /// These start at 0, so the first comparison against -1 or a real id reports a change.
    /// </summary>
    int preFighterId;
    int preAssasinId;
    int preMasterId;

    /// <summary>
    /// Callback type invoked by CreateAllPlayerModel once every role has a model.
    /// </summary>
    public delegate void CreatePlayerModelCDelegate();
    /// <summary>
    /// Returns null before Start has run and after this component is destroyed, so callers must
    /// check the result.
    /// </summary>
    public static PrepareGameMgr GetInstance()
    {
        return s_Instance;
    }
    // Use this for initialization
    void Start()
    {
        // The instance is assigned before model creation starts, so UI code reacting to the
        // completion message can already reach it.
        s_Instance = this;
        // The coroutine spans several frames, and onCreateModelOver only runs after the last model
        // is built.
        this.StartCreatePlayerModel(onCreateModelOver);
        // The model group stays hidden until ShowAllRoleObject is called, which happens after
        // loading.
        go_AllGameObject.SetActive(false);
        UIManager.GetInstance().HideHudText();
        go_fakeShadow = FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(new Vector3(50, 10, 3.48f), Quaternion.Euler(new Vector3(270, 0, 0)), 1.5f);
        go_fakeShadow.SetActive(false);
    }
    /// <summary>
    /// Sends the window the message that all role models have been built.
    /// </summary>
    void onCreateModelOver()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.EnMsg_PrepareGameUI_RoleModelCompleted);
    }
    // Update is called once per frame
    void Update()
    {
        Control();
    }
    void OnDestroy()
    {
        s_Instance = null;
    }
    /// <summary>
    /// Assumes all three animators are set. The capsule colliders are added lazily here because
    /// Control's raycast can only select a model that has a collider.
    /// </summary>
    public void ShowAllRoleObject()
    {
        if (!go_AllGameObject.activeSelf)
        {
            go_AllGameObject.SetActive(true);
        }

        if (!animator_Fighter.GetComponent<CapsuleCollider>())
        {
            animator_Fighter.gameObject.AddComponent<CapsuleCollider>();
        }

        if (!animator_Master.GetComponent<CapsuleCollider>())
        {
            animator_Master.gameObject.AddComponent<CapsuleCollider>();
        }

        if (!animator_Assassin.GetComponent<CapsuleCollider>())
        {
            animator_Assassin.gameObject.AddComponent<CapsuleCollider>();
        }

        // Reactivates every model, which undoes the isolation done by SetActiveStatus or
        // SetAnimatorEndExcept during an earlier selection.
        ShowAllRoleActive();
        UIManager.GetInstance().ShowHudText();

    }
    public void HideAllRoleObject()
    {
        if (go_AllGameObject.activeSelf)
        {
            go_AllGameObject.SetActive(false);
        }
        UIManager.GetInstance().HideHudText();
    }
    /// <summary>
    /// Polled every frame from Update. Mouse and touch share one path: raycast up to 1000 units,
    /// then match the hit collider's GameObject name by substring, with "fighter" checked before
    /// "assassin" and "master".
    /// </summary>
    private void Control()
    {
        // 鼠标PC端可以这样写如果是直接使用touch判断，则不会兼容PC  
        if (null == Camera.main)
            return;
        // Fires only on the frame the left button goes down, so holding the button does not
        // reselect.
        if (Input.GetMouseButtonDown(0))
        {
            bool bSelected = false;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1000))
            {
                // When the hit model is already curRole, the chain falls through to the other name
                // checks, which fail for that name, so bSelected stays false and nothing is sent.
                if (hit.collider.name.Contains("fighter") && curRole != RoleClass.ROLE_FIGHTER)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_FIGHTER;
                }
                else if (hit.collider.name.Contains("assassin") && curRole != RoleClass.ROLE_ASSASSIN)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_ASSASSIN;
                }
                else if (hit.collider.name.Contains("master") && curRole != RoleClass.ROLE_MASTER)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_MASTER;
                }
            }

            if (bSelected)
            {
                // Only asks the prepare window to show its choice prompt for curRole. The models
                // and animations do not change until SelectRoleFromUI is called.
                TriggerUIToSelect();
            }
        }

        // Fires on every frame while any touch is held, not only when it begins. The curRole
        // comparison keeps repeated frames over the same model from sending the message again.
        if (Input.touchCount > 0)
        {
            bool bSelected = false;
            Ray ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1000))
            {
                Debug.Log("hit :" + hit.collider.name + "   point :" + hit.point);
                if (hit.collider.name.Contains("fighter") && curRole != RoleClass.ROLE_FIGHTER)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_FIGHTER;
                }
                else if (hit.collider.name.Contains("assassin") && curRole != RoleClass.ROLE_ASSASSIN)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_ASSASSIN;
                }
                else if (hit.collider.name.Contains("master") && curRole != RoleClass.ROLE_MASTER)
                {
                    bSelected = true;
                    curRole = RoleClass.ROLE_MASTER;
                }
            }
            if (bSelected)
            {
                TriggerUIToSelect();
            }
        }
    }
    /// <summary>
    /// Passes curRole to the prepare window as the message argument.
    /// </summary>
    private void TriggerUIToSelect()
    {
        //trigger ui control :"选择此角色"
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.EnMsg_PrepareGameUI_HubWindow, curRole);
    }
    /// <summary>
    /// Entry point that actually performs a selection. It overwrites curRole first because
    /// SelectionControl reads only the field.
    /// </summary>
    public void SelectRoleFromUI(RoleClass role)
    {
        curRole = role;
        SelectionControl();
    }
    /// <summary>
    /// The order matters. Other models are hidden and the entrance starts, any previous voice is
    /// stopped before the new one plays, and then SetAnimatorEndExcept resets every other model to
    /// Idle. For ROLE_NONE no switch branch runs, but the fade-out message is still sent and the
    /// status still becomes 1.
    /// </summary>
    private void SelectionControl()
    {

        if (go_fakeShadow)
        {
            go_fakeShadow.SetActive(false);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.EnMsg_PrepareGameUI_FadeOutWindow, curRole);
        SetActiveStatus(curRole);
        SetAnimatorBegin(curRole);
        // The null check covers the first selection, when no clip has played yet.
        if (null != m_objSelectAudio && m_objSelectAudio.IsPlaying())
        {
            m_objSelectAudio.Stop();
        }
        // Each role has its own voice clip, looked up by key in the audio table.
        switch (curRole)
        {
            case RoleClass.ROLE_FIGHTER:
                m_objSelectAudio = AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_CHOOSE_ZHANSHI"]);
                break;
            case RoleClass.ROLE_ASSASSIN:
                m_objSelectAudio = AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_CHOOSE_CIKE"]);
                break;
            case RoleClass.ROLE_MASTER:
                m_objSelectAudio = AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["CLIP_CHOOSE_FASHI"]);
                break;
        }
        // This repeats the visibility changes of SetActiveStatus and also puts the other models
        // back into Idle, so a model left mid-entrance from an earlier pick starts clean next
        // time.
        SetAnimatorEndExcept(curRole);
        // Stage 1 is set last, after every animation and audio call has been issued.
        m_RoleSelectStatus = enum_RoleSelectStatus.选择角色播放出场动画;
    }
    /// <summary>
    /// Shows only the given role's model. ROLE_NONE or any other value leaves every model as it
    /// was.
    /// </summary>
    public void SetActiveStatus(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                animator_Fighter.gameObject.SetActive(true);
                animator_Master.gameObject.SetActive(false);
                animator_Assassin.gameObject.SetActive(false);
                break;
            case RoleClass.ROLE_MASTER:
                animator_Fighter.gameObject.SetActive(false);
                animator_Master.gameObject.SetActive(true);
                animator_Assassin.gameObject.SetActive(false);
                break;
            case RoleClass.ROLE_ASSASSIN:
                animator_Fighter.gameObject.SetActive(false);
                animator_Master.gameObject.SetActive(false);
                animator_Assassin.gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Makes all three models visible without touching their animation state.
    /// </summary>
    public void ShowAllRoleActive()
    {
        animator_Fighter.gameObject.SetActive(true);
        animator_Master.gameObject.SetActive(true);
        animator_Assassin.gameObject.SetActive(true);
    }
    public void SetRoleSelectStatus(enum_RoleSelectStatus status)
    {
        m_RoleSelectStatus = status;
    }
    /// <summary>
    /// HUD text is hidden for the whole entrance. For the master, MasterPrepareController also
    /// moves the model toward a fixed point with 33.6 as the second argument, and SetAnimatorEnd
    /// later sends it back to Vector3.zero.
    /// </summary>
    private void SetAnimatorBegin(RoleClass role)
    {
        UIManager.GetInstance().HideHudText();
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                animator_Fighter.Play("Begin");
                break;
            case RoleClass.ROLE_MASTER:
                animator_Master.Play("Begin");
                animator_Master.GetComponent<MasterPrepareController>().MoveToTarget(new Vector3(-1.2f, 0f, 1.59f), 33.6f);
                break;
            case RoleClass.ROLE_ASSASSIN:
                animator_Assassin.Play("Begin");
                break;
        }
    }
    /// <summary>
    /// For every role other than the given one, this deactivates its model and, if its layer 0
    /// state is not Idle, plays Idle. The master is also sent back to Vector3.zero with 300, the
    /// same reset SetAnimatorEnd uses.
    /// </summary>
    private void SetAnimatorEndExcept(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                animator_Fighter.gameObject.SetActive(true);
                animator_Master.gameObject.SetActive(false);
                animator_Assassin.gameObject.SetActive(false);
                if (!animator_Master.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Master.GetComponent<MasterPrepareController>().MoveToTarget(Vector3.zero, 300);
                    animator_Master.Play("Idle");
                }
                if (!animator_Assassin.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Assassin.Play("Idle");
                }
                break;
            case RoleClass.ROLE_MASTER:
                animator_Fighter.gameObject.SetActive(false);
                animator_Master.gameObject.SetActive(true);
                animator_Assassin.gameObject.SetActive(false);
                if (!animator_Fighter.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Fighter.Play("Idle");
                }
                if (!animator_Assassin.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Assassin.Play("Idle");
                }
                break;
            case RoleClass.ROLE_ASSASSIN:
                animator_Fighter.gameObject.SetActive(false);
                animator_Master.gameObject.SetActive(false);
                animator_Assassin.gameObject.SetActive(true);
                if (!animator_Master.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Master.GetComponent<MasterPrepareController>().MoveToTarget(Vector3.zero, 300);
                    animator_Master.Play("Idle");
                }
                if (!animator_Fighter.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
                {
                    animator_Fighter.Play("Idle");
                }
                break;
        }
    }
    /// <summary>
    /// Closes the current selection. curRole is cleared only after SetAnimatorEnd has read it. The
    /// other models are not reactivated here; ShowAllRoleActive or ShowAllRoleObject does that.
    /// </summary>
    public void SetAnimatorEndCurrentRole()
    {
        SetRoleSelectStatus(enum_RoleSelectStatus.未选择角色);
        SetAnimatorEnd(curRole);
        curRole = RoleClass.ROLE_NONE;
        UIManager.GetInstance().ShowHudText();
    }
    /// <summary>
    /// The fighter and assassin play their "End" state. The master has no "End" state here, so it
    /// is moved back to Vector3.zero and set to Idle instead. ROLE_NONE does nothing.
    /// </summary>
    private void SetAnimatorEnd(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                animator_Fighter.Play("End");
                break;
            case RoleClass.ROLE_MASTER:
                animator_Master.GetComponent<MasterPrepareController>().MoveToTarget(Vector3.zero, 300);
                animator_Master.Play("Idle");
                break;
            case RoleClass.ROLE_ASSASSIN:
                animator_Assassin.Play("End");
                break;
        }
    }
    /// <summary>
    /// Has no effect for the three known roles and logs an error for any other value.
    /// </summary>
    public void SetDefaultRole(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                break;
            case RoleClass.ROLE_ASSASSIN:
                break;
            case RoleClass.ROLE_MASTER:
                break;
            default:
                Debug.LogError("No this role , please check again ! ");
                break;
        }
    }
    /// <summary>
    /// Fills in any role without a model. Unlike CreateAllPlayerModel, it does not compare
    /// character ids or update the pre*Id fields, and it passes the equipped wing without reading
    /// the user_wings preference. Each missing model gets its own coroutine, so those models are
    /// built concurrently rather than in sequence.
    /// </summary>
    public void CallBackBake2DBackgroundFinish()
    {
        if (LoginMgr.GetInstance().list_PlayerData.Count > 0)
        {
            Debug.Log("目前有角色信息记录，选择角色进入游戏。角色数目: " + LoginMgr.GetInstance().list_PlayerData.Count);
            bool createFighter = false;
            bool createAssassin = false;
            bool createMage = false;

            foreach (SelectPlayerData pInfo in LoginMgr.GetInstance().list_PlayerData)
            {
                RoleClass role = (RoleClass)pInfo.role;
                Debug.LogError("type:" + role + ",id:" + pInfo.charid);
                // An existing model is kept as it is, even if it shows a different character than
                // this record.
                if (role == RoleClass.ROLE_FIGHTER && animator_Fighter != null)
                {
                    createFighter = true;
                    continue;
                }
                else if (role == RoleClass.ROLE_ASSASSIN && animator_Assassin != null)
                {
                    createAssassin = true;
                    continue;
                }
                else if (role == RoleClass.ROLE_MASTER && animator_Master != null)
                {
                    createMage = true;
                    continue;
                }
                else
                {
                    // Builds from the character's equipment. The role flag is set at once,
                    // although the model only appears when the coroutine finishes on a later
                    // frame.
                    string configStr = getCreatePlayerModelConfigString(pInfo);
                    StartCoroutine(CreateNewPlayerModel(role, configStr, (int)pInfo.equip.m_wing, pInfo.name));
                    if (role == RoleClass.ROLE_ASSASSIN)
                    {
                        createAssassin = true;
                    }
                    else if (role == RoleClass.ROLE_FIGHTER)
                    {
                        createFighter = true;
                    }
                    else if (role == RoleClass.ROLE_MASTER)
                    {
                        createMage = true;
                    }
                }
            }
            // Roles with no saved character get the default config and the localized placeholder
            // name.
            if (!createFighter)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_FIGHTER, m_strFighterConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
            if (!createAssassin)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_ASSASSIN, m_strAssassinConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
            if (!createMage)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_MASTER, m_strMageConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
        }
        else
        {
            Debug.Log("目前没有角色信息记录，重新创建角色。暂时只有法师和战士。");
            // With no saved characters at all, only roles whose animator is null get a default
            // model.
            if (animator_Fighter == null)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_FIGHTER, m_strFighterConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
            if (animator_Assassin == null)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_ASSASSIN, m_strAssassinConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
            if (animator_Master == null)
            {
                StartCoroutine(CreateNewPlayerModel(RoleClass.ROLE_MASTER, m_strMageConfig, 4890040, LanguageMgr.Instance.GetText("NOT_CREATED")));
            }
        }
    }

    /// <summary>
    /// Builds a model config for a saved character: the role name (falling back to "fighter" for
    /// unknown values), then slot|resource pairs taken from the equipped items. The final string is
    /// whatever CharacterGenerator.CheckPlayerModelConfigData returns for it.
    /// </summary>
    private string getCreatePlayerModelConfigString(SelectPlayerData player)
    {
        string configStr = string.Empty;
        RoleClass type = (RoleClass)player.role;
        switch (type)
        {
            case RoleClass.ROLE_FIGHTER:
                configStr += "fighter";
                break;
            case RoleClass.ROLE_ASSASSIN:
                configStr += "assassin";
                break;
            case RoleClass.ROLE_MASTER:
                configStr += "master";
                break;
            default:
                configStr += "fighter";
                break;
        }
        SelectPlayerEquip equips = player.equip;

        string weaponStr = string.Empty;
        string weapon1Str = string.Empty;
        string weapon2Str = string.Empty;
        string weapon3Str = string.Empty;
        string wingStr = string.Empty;
        string headStr = string.Empty;
        string bodyStr = string.Empty;
        string glovesStr = string.Empty;
        string kneeStr = string.Empty;
        string skirtStr = string.Empty;
        string fashionStr = string.Empty;
        //shoulder 肩膀, chest 前面身体，arm胳膊，belt腰带，boots靴子
        uint[] values = { equips.m_helmet, equips.m_shoulder_armor, equips.m_chest_armor, equips.m_weapon, equips.m_arm_armor, equips.m_belt, equips.m_boots, equips.m_fashion };
        foreach (uint id in values)
        {
            if (GlobalDataMgr.instance.EquipmentDic.ContainsKey((int)id))
            {
                EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[(int)id];
                string resourceName = equipData.GetResourceName();
                // weapon2, weapon1 and weapon3 are tested before plain "weapon" because "weapon"
                // is a substring of all three. During the loop configStr holds only the role name,
                // so the Contains guards pass, and a later item for a plain assigned slot replaces
                // the earlier one.
                if (resourceName.Contains("weapon2") && !configStr.Contains("weapon2"))
                {
                    weapon2Str = "|weapon2|" + resourceName;
                }
                else if (resourceName.Contains("weapon1") && !configStr.Contains("weapon1"))
                {
                    // For an assassin, one weapon1 item also produces a weapon2 pair. For example,
                    // assassin_weapon1-50 gives
                    // "|weapon1|assassin_weapon1-50|weapon2|assassin_weapon2-50".
                    weapon1Str = "|weapon1|" + resourceName;
                    if (type == RoleClass.ROLE_ASSASSIN)
                    {
                        weapon1Str += "|weapon2|" + resourceName.Replace("weapon1", "weapon2");
                    }
                }
                else if (resourceName.Contains("weapon3") && !configStr.Contains("weapon3"))
                {
                    // For an assassin, a weapon3 item yields weapon3 and weapon4, and it appends a
                    // weapon1 and a weapon2 pair to whatever those strings already hold. For
                    // example, assassin_weapon3-50 adds "|weapon1|assassin_weapon1-50" to
                    // weapon1Str.
                    weapon3Str = "|weapon3|" + resourceName;
                    if (type == RoleClass.ROLE_ASSASSIN)
                    {
                        weapon3Str += "|weapon4|" + resourceName.Replace("weapon3", "weapon4");
                        weapon1Str += "|weapon1|" + resourceName.Replace("weapon3", "weapon1");
                        weapon2Str += "|weapon2|" + resourceName.Replace("weapon3", "weapon2");
                    }
                }
                else if (resourceName.Contains("weapon") && !configStr.Contains("weapon"))
                {
                    weaponStr = "|weapon|" + resourceName;
                }
                else if (resourceName.Contains("body") && !configStr.Contains("body"))
                {
                    bodyStr = "|body|" + resourceName;
                }
                else if (resourceName.Contains("fashion") && !configStr.Contains("fashion"))
                {
                    fashionStr = "|fashion|" + resourceName;
                }
                else
                {
                    // Resource names matching none of the slot words are logged and left out of
                    // the config.
                    Debug.Log("No this equip point , please check the name of the item !      Name :" + equipData.m_ResourceName);
                }
            }
        }

        // Per-character preference, defaulting to 1. Fashion is applied only when this preference
        // is nonzero and a fashion item was actually found.
        int fashion = PlayerPrefsManager.GetUserValue("user_fashion", player.charid, 1);
        bool fashionPut = false;
        if (fashion != 0 && fashionStr != string.Empty)
        {
            fashionPut = true;
        }
        if (fashionPut)
        {
            // With fashion applied, the body pair is left out and the fashion pair follows the
            // weapons.
            configStr = configStr
                         + weapon2Str
                        + weapon1Str
                        + weapon3Str
                        + weaponStr
                        + fashionStr;
        }
        else
        {
            // Without fashion, the weapons come first and then body. For example, a fighter with
            // fighter_weapon-60 and fighter_body-60 gives
            // "fighter|weapon|fighter_weapon-60|body|fighter_body-60", which matches
            // m_strFighterConfig.
            configStr = configStr
                        + weapon2Str
                        + weapon1Str
                        + weapon3Str
                        + weaponStr
                        + bodyStr
                        + wingStr
                        + headStr
                        + glovesStr
                        + kneeStr
                        + skirtStr;
        }
        configStr = CharacterGenerator.CheckPlayerModelConfigData(configStr, type, fashionPut, true);
        return configStr;
    }
    /// <summary>
    /// Safe to call again to rebuild after the character list changes. CreateAllPlayerModel
    /// rebuilds only the roles whose character id has changed.
    /// </summary>
    public void StartCreatePlayerModel(CreatePlayerModelCDelegate callback)
    {
        StartCoroutine(CreateAllPlayerModel(callback));

    }
    /// <summary>
    /// Returns true when the role needs a new model, meaning the stored id differs from curId. In
    /// that case it first destroys any existing model and label immediately, so the null check that
    /// follows in the same frame already sees no model. It returns false for an unchanged id or an
    /// unknown role. For example, with preFighterId at -1, a call with -1 returns false and the
    /// placeholder stays.
    /// </summary>
    private bool destroyPreGameobject(RoleClass role, int curId)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                if (preFighterId != curId)
                {
                    if (animator_Fighter != null)
                    {
                        DestroyImmediate(animator_Fighter.gameObject);
                        DestroyImmediate(hud_Fighter.gameObject);
                        animator_Fighter = null;
                    }
                    return true;
                }
                break;
            case RoleClass.ROLE_ASSASSIN:
                if (preAssasinId != curId)
                {
                    if (animator_Assassin != null)
                    {
                        DestroyImmediate(animator_Assassin.gameObject);
                        DestroyImmediate(hud_Assassin.gameObject);
                        animator_Assassin = null;
                    }
                    return true;
                }
                break;
            case RoleClass.ROLE_MASTER:
                if (preMasterId != curId)
                {
                    if (animator_Master != null)
                    {
                        DestroyImmediate(animator_Master.gameObject);
                        DestroyImmediate(hud_Master.gameObject);
                        animator_Master = null;
                    }
                    return true;
                }
                break;
        }
        return false;
    }
    /// <summary>
    /// Waits for CharacterGenerator, then builds models strictly one at a time, waiting for each
    /// config to be ready. The callback and the last yield sit inside the LoginMgr null check, so
    /// without a LoginMgr no model is built and the callback never runs.
    /// </summary>
    IEnumerator CreateAllPlayerModel(CreatePlayerModelCDelegate callback)
    {
        while (!CharacterGenerator.ReadyToUse)
        {
            yield return 0;
        }
        if (null != LoginMgr.GetInstance())
        {
            if (LoginMgr.GetInstance().list_PlayerData.Count > 0)
            {
                Debug.Log("目前有角色信息记录，选择角色进入游戏。角色数目: " + LoginMgr.GetInstance().list_PlayerData.Count);
                bool createFighter = false;
                bool createAssassin = false;
                bool createMage = false;
                foreach (SelectPlayerData pInfo in LoginMgr.GetInstance().list_PlayerData)
                {
                    RoleClass role = (RoleClass)pInfo.role;
                    // Must run before the pre*Id update below, because it compares the new id
                    // against the old one. An unchanged id keeps the animator, so the check that
                    // follows skips that role.
                    destroyPreGameobject(role, pInfo.charid);
                    if (role == RoleClass.ROLE_FIGHTER)
                    {
                        preFighterId = pInfo.charid;
                    }
                    else if (role == RoleClass.ROLE_ASSASSIN)
                    {
                        preAssasinId = pInfo.charid;
                    }
                    else if (role == RoleClass.ROLE_MASTER)
                    {
                        preMasterId = pInfo.charid;
                    }
                    if (role == RoleClass.ROLE_FIGHTER && animator_Fighter != null)
                    {
                        createFighter = true;
                        continue;
                    }
                    else if (role == RoleClass.ROLE_ASSASSIN && animator_Assassin != null)
                    {
                        createAssassin = true;
                        continue;
                    }
                    else if (role == RoleClass.ROLE_MASTER && animator_Master != null)
                    {
                        createMage = true;
                        continue;
                    }
                    else
                    {
                        string configStr = getCreatePlayerModelConfigString(pInfo);
                        // Each generator is polled once per frame until its config is ready, and
                        // only then is the model generated.
                        CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(configStr);
                        while (!tempGenerator.ConfigReady)
                        {
                            yield return 0;
                        }

                        // A user_wings value of 0 replaces the equipped wing id with -1 before
                        // InitModel looks it up in the wing table.
                        int wingsValue = PlayerPrefsManager.GetUserValue("user_wings", pInfo.charid, 1);
                        int wingsId = (int)pInfo.equip.m_wing;
                        if (wingsValue == 0)
                        {
                            wingsId = -1;
                        }
                        InitModel(tempGenerator, role, pInfo.name, wingsId);
                        if (role == RoleClass.ROLE_ASSASSIN)
                        {
                            createAssassin = true;
                        }
                        else if (role == RoleClass.ROLE_FIGHTER)
                        {
                            createFighter = true;
                        }
                        else if (role == RoleClass.ROLE_MASTER)
                        {
                            createMage = true;
                        }
                    }
                }
                // destroyPreGameobject with -1 returns false when a placeholder is already
                // showing, so the placeholder is not rebuilt. It returns true when a real
                // character's model was there or nothing was built yet.
                if (!createFighter && destroyPreGameobject(RoleClass.ROLE_FIGHTER, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strFighterConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }
                    InitModel(tempGenerator, RoleClass.ROLE_FIGHTER, LanguageMgr.Instance.GetText("NOT_CREATED"), 4880100);
                    // -1 marks this role as showing a placeholder, so the next pass can recognise
                    // it.
                    preFighterId = -1;
                }
                if (!createAssassin && destroyPreGameobject(RoleClass.ROLE_ASSASSIN, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strAssassinConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }
                    InitModel(tempGenerator, RoleClass.ROLE_ASSASSIN, LanguageMgr.Instance.GetText("NOT_CREATED"), 4890110);
                    preAssasinId = -1;
                }
                if (!createMage && destroyPreGameobject(RoleClass.ROLE_MASTER, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strMageConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }

                    InitModel(tempGenerator, RoleClass.ROLE_MASTER, LanguageMgr.Instance.GetText("NOT_CREATED"), 4870090);
                    preMasterId = -1;
                }
            }
            else
            {
                // With no saved characters, the same placeholder logic applies to every role.
                if (destroyPreGameobject(RoleClass.ROLE_FIGHTER, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strFighterConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }
                    InitModel(tempGenerator, RoleClass.ROLE_FIGHTER, LanguageMgr.Instance.GetText("NOT_CREATED"), 4880100);
                    preFighterId = -1;
                }
                if (destroyPreGameobject(RoleClass.ROLE_ASSASSIN, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strAssassinConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }
                    InitModel(tempGenerator, RoleClass.ROLE_ASSASSIN, LanguageMgr.Instance.GetText("NOT_CREATED"),4890110);
                    preAssasinId = -1;
                }
                if (destroyPreGameobject(RoleClass.ROLE_MASTER, -1))
                {
                    CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(m_strMageConfig);
                    while (!tempGenerator.ConfigReady)
                    {
                        yield return 0;
                    }
                    InitModel(tempGenerator, RoleClass.ROLE_MASTER, LanguageMgr.Instance.GetText("NOT_CREATED"), 4870090);
                    preMasterId = -1;
                }
            }

            // Runs once, after every model for this pass has been built, or after each role was
            // found up to date.
            if (callback != null)
            {
                callback();
            }

            yield return 0;
        }
    }
    /// <summary>
    /// Finishes a generated model: it sets the role's animator controller, disables root motion,
    /// and sets AlwaysAnimate so the animator keeps updating even when no renderer is visible. It
    /// then stores the animator in the role's field, adds the role's component, adds a wing effect
    /// only if wingsid is in the wing table, and creates a name label at a fixed height above the
    /// anchor (1.9, 2.1 or 2.3 units).
    /// </summary>
    public void InitModel(CharacterGenerator tempGenerator, RoleClass role, string playerName, int wingsid)
    {
        GameObject obj = tempGenerator.GenerateUIModel();
        obj.GetComponent<Animator>().runtimeAnimatorController = m_SimpleAnimatorController[(int)role - 1];
        obj.GetComponent<Animator>().applyRootMotion = false;
        obj.GetComponent<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER: //战士

                animator_Fighter = obj.GetComponent<Animator>();
                // Setting transform.parent keeps the world position, so the local reset at the end
                // of the method is what places the model on the anchor.
                obj.transform.parent = FighterPos.transform;
                obj.AddComponent<FighterPrepareController>();

                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_FIGHTER, configData, obj.transform, 2);
                }

                GameObject go_hudsys1 = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                go_hudsys1.transform.position = obj.transform.parent.transform.position + Vector3.up * 1.9f;
                hud_Fighter = go_hudsys1.GetComponent<HUDTextPoint>();
                hud_Fighter.ShowPlayerName(playerName, 0);
                break;
            case RoleClass.ROLE_MASTER://法师
                animator_Master = obj.GetComponent<Animator>();
                obj.transform.parent = MasterPos.transform;
                obj.AddComponent<MasterPrepareController>();
                GameObject go_hudsys2 = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                go_hudsys2.transform.position = MasterPos.transform.position + Vector3.up * 2.1f;
                hud_Master = go_hudsys2.GetComponent<HUDTextPoint>();
                hud_Master.ShowPlayerName(playerName, 0);
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_MASTER, configData, obj.transform, 2);
                }

                // The master's shadow follows the model itself, while the assassin's shadow is
                // attached to its anchor.
                FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(obj.transform, 1);
                break;
            case RoleClass.ROLE_ASSASSIN: //刺客
                animator_Assassin = obj.GetComponent<Animator>();
                obj.AddComponent<AssassinWeaponController>();
                obj.transform.parent = AssassinPos.transform;
                GameObject go_hudsys3 = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                go_hudsys3.transform.position = AssassinPos.transform.position + Vector3.up * 2.3f;
                hud_Assassin = go_hudsys3.GetComponent<HUDTextPoint>();
                hud_Assassin.ShowPlayerName(playerName, 0);
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_ASSASSIN, configData, obj.transform, 1);
                }
                FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(AssassinPos.transform, 1);
                // Background music starts with the assassin model unless it is already playing, so
                // rebuilding the assassin does not restart it.
                if (!AudioManager.IsPlaying("BGM_CHARACTER_SELECT"))
                {
                    AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["BGM_CHARACTER_SELECT"]);
                }
                break;
            default:
                break;
        }
        // Placement is done after parenting, so zeroed local values put the model exactly at its
        // anchor. The master is then turned to 300 degrees around the y axis.
        obj.transform.localEulerAngles = Vector3.zero;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        if (role == RoleClass.ROLE_MASTER)
        {
            obj.transform.localEulerAngles = new Vector3(0, 300, 0);
        }
    }
    /// <summary>
    /// Coroutine with the same setup as InitModel, used by CallBackBake2DBackgroundFinish.
    /// Differences: it waits for CharacterGenerator itself, does not update the pre*Id fields, and
    /// starts the background music for the assassin without checking whether it is already playing.
    /// </summary>
    public IEnumerator CreateNewPlayerModel(RoleClass role, string configStr, int wingsid, string playerName)
    {
        while (!CharacterGenerator.ReadyToUse)
        {
            yield return 0;
        }
        CharacterGenerator tempGenerator = CharacterGenerator.CreateWithConfig(configStr);
        while (!tempGenerator.ConfigReady)
        {
            yield return 0;
        }
        GameObject playerModel = tempGenerator.GenerateUIModel();
        playerModel.GetComponent<Animator>().runtimeAnimatorController = m_SimpleAnimatorController[(int)role - 1];
        playerModel.GetComponent<Animator>().applyRootMotion = false;
        playerModel.GetComponent<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER: //战士

                animator_Fighter = playerModel.GetComponent<Animator>();
                playerModel.transform.parent = FighterPos.transform;
                playerModel.AddComponent<FighterPrepareController>();
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_FIGHTER, configData, playerModel.transform, 2);
                }
                GameObject fighterObj = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                fighterObj.transform.position = playerModel.transform.parent.transform.position + Vector3.up * 1.9f;
                hud_Fighter = fighterObj.GetComponent<HUDTextPoint>();
                hud_Fighter.ShowPlayerName(playerName, 0);
                break;
            case RoleClass.ROLE_MASTER://法师
                animator_Master = playerModel.GetComponent<Animator>();
                playerModel.transform.parent = MasterPos.transform;
                playerModel.AddComponent<MasterPrepareController>();
                GameObject masterObj = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                masterObj.transform.position = MasterPos.transform.position + Vector3.up * 2.1f;
                hud_Master = masterObj.GetComponent<HUDTextPoint>();
                hud_Master.ShowPlayerName(playerName, 0);
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_MASTER, configData, playerModel.transform, 2);
                }
                FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(playerModel.transform, 1);
                break;
            case RoleClass.ROLE_ASSASSIN: //刺客
                animator_Assassin = playerModel.GetComponent<Animator>();
                playerModel.AddComponent<AssassinWeaponController>();
                playerModel.transform.parent = AssassinPos.transform;
                GameObject assassinObj = CommonTool.AddGameObject("Prefabs/Base/HUDPoint");
                assassinObj.transform.position = AssassinPos.transform.position + Vector3.up * 2.3f;
                hud_Assassin = assassinObj.GetComponent<HUDTextPoint>();
                hud_Assassin.ShowPlayerName(playerName, 0);
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingsid))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingsid];
                    WingEffectMgr.GetInstance().AddWIND(RoleClass.ROLE_ASSASSIN, configData, playerModel.transform, 1);
                }
                FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(AssassinPos.transform, 1);
                AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["BGM_CHARACTER_SELECT"]);
                break;
        }


        playerModel.transform.localEulerAngles = Vector3.zero ;
        playerModel.transform.localPosition = Vector3.zero;
        playerModel.transform.localScale = Vector3.one;
        if (role == RoleClass.ROLE_MASTER)
        {
            playerModel.transform.localEulerAngles = new Vector3(0, 300, 0);
        }
    }
    /// <summary>
    /// Returns the numeric RoleClass value, which is the ROLE_NONE value when nothing is chosen.
    /// </summary>
    public int GetCurSelectRole()
    {
        return (int)curRole;
    }
    /// <summary>
    /// First resets the label of every role LoginMgr reports as not created to the placeholder
    /// text, then writes each record's name into its role's label. If two records share a role, the
    /// later one wins. All three labels must already exist.
    /// </summary>
    public void UpdateRoleHUDName(List<SelectPlayerData> data)
    {
        if (!LoginMgr.GetInstance().IfRoleCreate(RoleClass.ROLE_FIGHTER))
        {
            hud_Fighter.DeleteAllHUDText();
            hud_Fighter.ShowPlayerName(LanguageMgr.Instance.GetText("NOT_CREATED"), 0);
        }
        if (!LoginMgr.GetInstance().IfRoleCreate(RoleClass.ROLE_MASTER))
        {
            hud_Master.DeleteAllHUDText();
            hud_Master.ShowPlayerName(LanguageMgr.Instance.GetText("NOT_CREATED"), 0);
        }
        if (!LoginMgr.GetInstance().IfRoleCreate(RoleClass.ROLE_ASSASSIN))
        {
            hud_Assassin.DeleteAllHUDText();
            hud_Assassin.ShowPlayerName(LanguageMgr.Instance.GetText("NOT_CREATED"), 0);
        }

        for (int i = 0; i < data.Count; i++)
        {
            switch ((RoleClass)data[i].role)
            {
                case RoleClass.ROLE_FIGHTER:
                    hud_Fighter.DeleteAllHUDText();
                    hud_Fighter.ShowPlayerName(data[i].name, 0);
                    break;
                case RoleClass.ROLE_MASTER:
                    hud_Master.DeleteAllHUDText();
                    hud_Master.ShowPlayerName(data[i].name, 0);
                    break;
                case RoleClass.ROLE_ASSASSIN:
                    hud_Assassin.DeleteAllHUDText();
                    hud_Assassin.ShowPlayerName(data[i].name, 0);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the default config for a numeric role value. For any value other than the three
    /// roles it returns string.Empty.
    /// </summary>
    public static string GetConfigStr(int carrer)
    {
        string playerConfig = string.Empty;
        switch (carrer)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                playerConfig = m_strFighterConfig;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                playerConfig = m_strAssassinConfig;
                break;
            case (int)RoleClass.ROLE_MASTER:
                playerConfig = m_strMageConfig;
                break;
            default:
                break;
        }
        return playerConfig;
    }

}
