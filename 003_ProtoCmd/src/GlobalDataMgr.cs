using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game-wide data shared by the windows and the combat code: the item and equipment tables by base ID,
/// and the spawn pools effects are taken from.
/// </summary>
public class GlobalDataMgr
{
    private static GlobalDataMgr s_instance = null;

    private const string BATTLE_EFFECT_POOL = "BattleEffect";

    /// <summary>
    /// Item rows by base ID.
    /// </summary>
    public Dictionary<int, ItemData> ItemDic = new Dictionary<int, ItemData>();

    /// <summary>
    /// Equipment rows by base ID.
    /// </summary>
    public Dictionary<int, EquipmentData> EquipmentDic = new Dictionary<int, EquipmentData>();

    /// <summary>
    /// The item and equipment tables (Item, Equipment) are read when the instance is made.
    /// </summary>
    private GlobalDataMgr()
    {
        EngineX.Utility.ReadCsvTools items = new EngineX.Utility.ReadCsvTools(AssetMgr.Instance.GetCsvData("Item"), 2, 4, 1);
        for (int i = 0; i < items.GetRowsCount(); i++)
        {
            ItemData data = new ItemData(items, i);
            ItemDic[data.m_baseId] = data;
        }
        EngineX.Utility.ReadCsvTools equips = new EngineX.Utility.ReadCsvTools(AssetMgr.Instance.GetCsvData("Equipment"), 2, 4, 1);
        for (int i = 0; i < equips.GetRowsCount(); i++)
        {
            EquipmentData data = new EquipmentData(equips, i);
            EquipmentDic[data.m_baseId] = data;
        }
    }

    public static GlobalDataMgr instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new GlobalDataMgr();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// The pool battle effects are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetBattleEffectPool()
    {
        if (PoolManager.Pools.ContainsKey(BATTLE_EFFECT_POOL))
        {
            return PoolManager.Pools[BATTLE_EFFECT_POOL];
        }
        return PoolManager.Pools.Create(BATTLE_EFFECT_POOL);
    }

    // The animator parameters the combat code sets, by name.
    public static readonly int hashBoolAfterNormalAttack = Animator.StringToHash("AfterNormalAttack");
    public static readonly int hashBoolCanAttack = Animator.StringToHash("CanAttack");
    public static readonly int hashBoolCanUseSkill = Animator.StringToHash("CanUseSkill");
    public static readonly int hashBoolGrounded = Animator.StringToHash("Grounded");
    public static readonly int hashBoolHasEnemyInArea = Animator.StringToHash("HasEnemyInArea");
    public static readonly int hashBoolHasTarget = Animator.StringToHash("HasTarget");
    public static readonly int hashBoolHitEnemy = Animator.StringToHash("HitEnemy");
    public static readonly int hashBoolInMainCity = Animator.StringToHash("InMainCity");
    public static readonly int hashBoolIsDead = Animator.StringToHash("IsDead");
    public static readonly int hashBoolIsFighting = Animator.StringToHash("IsFighting");
    public static readonly int hashBoolMove = Animator.StringToHash("Move");
    public static readonly int hashBoolPowerEnough = Animator.StringToHash("PowerEnough");
    public static readonly int hashBoolQTESuccess = Animator.StringToHash("QTESuccess");
    public static readonly int hashBoolSkillIsReady = Animator.StringToHash("SkillIsReady");
    public static readonly int hashFloatSpeed = Animator.StringToHash("Speed");
    public static readonly int hashFloatTargetEnemyDistance = Animator.StringToHash("TargetEnemyDistance");
    public static readonly int hashIntAttackIndex = Animator.StringToHash("AttackIndex");
    public static readonly int hashIntCmdType = Animator.StringToHash("CmdType");
    public static readonly int hashIntCrickType = Animator.StringToHash("CrickType");
    public static readonly int hashIntLastSkillID = Animator.StringToHash("LastSkillID");
    public static readonly int hashIntQTELevel = Animator.StringToHash("QTELevel");
    public static readonly int hashTriggerAttack = Animator.StringToHash("Attack");
    public static readonly int hashTriggerBeQTE = Animator.StringToHash("BeQTE");
    public static readonly int hashTriggerFlashAttack = Animator.StringToHash("FlashAttack");
    public static readonly int hashTriggerHurt = Animator.StringToHash("Hurt");
    public static readonly int hashTriggerMeetEnemy = Animator.StringToHash("MeetEnemy");
    public static readonly int hashTriggerMoveTo = Animator.StringToHash("MoveTo");
    public static readonly int hashTriggerPowerCollectOver = Animator.StringToHash("PowerCollectOver");
    public static readonly int hashTriggerQTEEnd = Animator.StringToHash("QTEEnd");
    public static readonly int hashTriggerReachCeiling = Animator.StringToHash("ReachCeiling");
    public static readonly int hashTriggerReachTarget = Animator.StringToHash("ReachTarget");
    public static readonly int hashTriggerReceiveInput = Animator.StringToHash("ReceiveInput");
    public static readonly int hashTriggerRespawn = Animator.StringToHash("Respawn");
    public static readonly int hashTriggerSitdown = Animator.StringToHash("Sitdown");
    public static readonly int hashTriggerStandUp = Animator.StringToHash("StandUp");

    // The tags of the animator states the combat code tests (AnimatorStateInfo.tagHash).
    public static readonly int hashTagAirAttack = Animator.StringToHash("AirAttack");
    public static readonly int hashTagDead = Animator.StringToHash("Dead");
    public static readonly int hashTagDropDown = Animator.StringToHash("DropDown");
    public static readonly int hashTagHurt = Animator.StringToHash("Hurt");
    public static readonly int hashTagJumpUp = Animator.StringToHash("JumpUp");
    public static readonly int hashTagMove = Animator.StringToHash("Move");
    public static readonly int hashTagNormalAttack = Animator.StringToHash("NormalAttack");
    public static readonly int hashTagParseCmd = Animator.StringToHash("ParseCmd");
    public static readonly int hashTagPrepare = Animator.StringToHash("Prepare");
    public static readonly int hashTagQTE = Animator.StringToHash("QTE");
    public static readonly int hashTagSkill = Animator.StringToHash("Skill");
    public static readonly int hashTagSpawn = Animator.StringToHash("Spawn");
    public static readonly int hashTagTrans = Animator.StringToHash("Trans");
    public static readonly int hashBeatUpToAir = Animator.StringToHash("BeatUpToAir");

    // The animator states the combat code plays or tests (AnimatorStateInfo.nameHash), by their path.
    public static readonly int hashBeatBack = Animator.StringToHash("Base Layer.BeatBack");
    public static readonly int hashBeatFly = Animator.StringToHash("Base Layer.BeatFly");
    public static readonly int hashJumpUp = Animator.StringToHash("Base Layer.JumpUp");
    public static readonly int hashChangeToHuman = Animator.StringToHash("Base Layer.ChangeToHuman");
    public static readonly int hashChangeToWolf = Animator.StringToHash("Base Layer.ChangeToWolf");
    public static readonly int hashCharge = Animator.StringToHash("Base Layer.Charge");
    public static readonly int hashDizziness = Animator.StringToHash("Base Layer.Dizziness");
    public static readonly int hashFlashAttack = Animator.StringToHash("Base Layer.FlashAttack");
    public static readonly int hashIdleInUnderground = Animator.StringToHash("Base Layer.IdleInUnderground");
    public static readonly int hashMoveInUnderground_Actor = Animator.StringToHash("Base Layer.MoveInUnderground_Actor");
    public static readonly int hashMoveInUnderground_Monster = Animator.StringToHash("Base Layer.MoveInUnderground_Monster");
    public static readonly int hashMoveToStop = Animator.StringToHash("Base Layer.MoveToStop");
    public static readonly int hashPowerCollect = Animator.StringToHash("Base Layer.PowerCollect");
    public static readonly int hashQTE = Animator.StringToHash("Base Layer.QTE");
    public static readonly int hashRespawnInUnderground = Animator.StringToHash("Base Layer.RespawnInUnderground");
    public static readonly int hashVictory = Animator.StringToHash("Base Layer.Victory");

    private const string MONSTER_POOL = "Monster";
    private const string LANSQUENET_POOL = "Lansquenet";
    private const string PLAYER_EFFECT_POOL = "PlayerEffect";
    private const string MONSTER_EFFECT_POOL = "MonsterEffect";

    /// <summary>
    /// The prefab of the treasure chest a monster may drop.
    /// </summary>
    public GameObject m_gbTreasureChest;

    private static SpawnPool GetPool(string name)
    {
        if (PoolManager.Pools.ContainsKey(name))
        {
            return PoolManager.Pools[name];
        }
        return PoolManager.Pools.Create(name);
    }

    /// <summary>
    /// The pool monster models are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetMonsterPool()
    {
        return GetPool(MONSTER_POOL);
    }

    /// <summary>
    /// The pool mercenary models are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetLansquenetPool()
    {
        return GetPool(LANSQUENET_POOL);
    }

    /// <summary>
    /// The pool the players' own effects are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetPlayerEffectPool()
    {
        return GetPool(PLAYER_EFFECT_POOL);
    }

    /// <summary>
    /// The pool monsters' effects are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetMonsterEffectPool()
    {
        return GetPool(MONSTER_EFFECT_POOL);
    }

    /// <summary>
    /// The point lies within the collider's bounds.
    /// </summary>
    public static bool PointIsInsideCollider(Vector3 point, Collider collider)
    {
        Bounds bounds = collider.bounds;
        return point.x >= bounds.min.x && point.x <= bounds.max.x
            && point.y >= bounds.min.y && point.y <= bounds.max.y
            && point.z >= bounds.min.z && point.z <= bounds.max.z;
    }

    /// <summary>
    /// The ground distance between two characters' bodies: between their centres less both radii, at least 0.
    /// </summary>
    public static float GetTwoCharacterControllerDis(CharacterController a, CharacterController b)
    {
        Vector3 pa = a.transform.position;
        Vector3 pb = b.transform.position;
        pa.y = 0f;
        pb.y = 0f;
        return Mathf.Max(0f, Vector3.Distance(pa, pb) - a.radius - b.radius);
    }

    /// <summary>
    /// A random point on the nav mesh within radius of center; false when none is found there.
    /// </summary>
    public static bool GetRandomPositionAroundTarget(Vector3 center, float radius, out Vector3 position)
    {
        Vector2 offset = Random.insideUnitCircle * radius;
        NavMeshHit hit;
        if (NavMesh.SamplePosition(center + new Vector3(offset.x, 0f, offset.y), out hit, radius, -1))
        {
            position = hit.position;
            return true;
        }
        position = center;
        return false;
    }

    /// <summary>
    /// The move of a body from origin: its level part is dropped when a wall of the layers stands within the move
    /// and the body's radius; the height part is kept.
    /// </summary>
    public static Vector3 AdjustDeltaMoveDir(Vector3 origin, Collider collider, Vector3 delta, LayerMask layers)
    {
        Vector3 level = new Vector3(delta.x, 0f, delta.z);
        if (level.sqrMagnitude <= 0f)
        {
            return delta;
        }
        float radius = collider is CharacterController ? (collider as CharacterController).radius : 0f;
        if (Physics.Raycast(origin, level.normalized, level.magnitude + radius, (int)layers))
        {
            return new Vector3(0f, delta.y, 0f);
        }
        return delta;
    }

    /// <summary>
    /// Kinds of the interactive objects of a level the auto-fight can go for.
    /// </summary>
    public enum INTERACTOBJ_KIND
    {
        Treasure,
    }

    private Dictionary<string, UniFightEffectSet> m_dicEffectSet = new Dictionary<string, UniFightEffectSet>();

    /// <summary>
    /// The fight effect set of this name (an effect asset under Resources/EffectSet), loaded once; null
    /// when there is none.
    /// </summary>
    public UniFightEffectSet GetEffectScriptObject(string setName)
    {
        UniFightEffectSet effectSet;
        if (!m_dicEffectSet.TryGetValue(setName, out effectSet))
        {
            effectSet = Resources.Load<UniFightEffectSet>("EffectSet/" + setName);
            if (null != effectSet)
            {
                m_dicEffectSet[setName] = effectSet;
            }
        }
        return effectSet;
    }

    /// <summary>
    /// The Equipment row of a base ID, null when there is none.
    /// </summary>
    public EquipmentData GetEquipmentDataByID(int baseId)
    {
        EquipmentData data;
        EquipmentDic.TryGetValue(baseId, out data);
        return data;
    }

    private Dictionary<string, UniFightCameraTween> m_dicCameraTween = new Dictionary<string, UniFightCameraTween>();

    /// <summary>
    /// The camera effect of this name (a camera tween asset under Resources/CameraEffect), loaded once;
    /// null when there is none.
    /// </summary>
    public UniFightCameraTween GetCameraEffectScriptObject(string setName)
    {
        UniFightCameraTween tween;
        if (!m_dicCameraTween.TryGetValue(setName, out tween))
        {
            tween = Resources.Load<UniFightCameraTween>("CameraEffect/" + setName);
            if (null != tween)
            {
                m_dicCameraTween[setName] = tween;
            }
        }
        return tween;
    }

    /// <summary>
    /// The view is the player's own actor.
    /// </summary>
    public static bool IsSelfPlayer(EntityViewProp view)
    {
        return null != view && view.livingType == LivingType.Actor && view.ThisUID == PlayerManager.Instance.m_uintMainActorId;
    }

    /// <summary>
    /// The view is one of the mercenaries of the player's own actor.
    /// </summary>
    public static bool IsMyMercenary(EntityViewProp view)
    {
        EntityViewProp self = PlayerManager.Instance.GetMainActorView();
        return null != view && null != self && self.IsMyMercenary(view);
    }

    /// <summary>
    /// The attacker may hurt the target: another living entity on a layer of the attacker's EnemyMask.
    /// </summary>
    public static bool CanHurtTarget(EntityViewProp attacker, EntityViewProp target)
    {
        if (null == attacker || null == target || attacker == target || target.attProp.IsDead())
        {
            return false;
        }
        return (attacker.EnemyMask.value & (1 << target.selfGameObject.layer)) != 0;
    }
    private const string TREASURE_POOL = "Treasures";

    /// <summary>
    /// The drop prefab of this name (under Resources/Treasures), null and reported when it is not there.
    /// </summary>
    private static GameObject LoadDropPrefab(string name)
    {
        GameObject prefab = Resources.Load<GameObject>("Treasures/" + name);
        if (null == prefab)
        {
            Debug.LogError("drop prefab not found: Treasures/" + name);
        }
        return prefab;
    }

    /// <summary>
    /// A dropped treasure (type 0 gold, 1 diamond) at a random ground point within radius of pos, from the
    /// "Treasures" pool; null when its prefab is missing.
    /// </summary>
    public GameObject SpawnTreasure(int type, Vector3 pos, float radius)
    {
        GameObject prefab = LoadDropPrefab(type == 0 ? "Gold" : "Diamond");
        if (null == prefab)
        {
            return null;
        }
        Vector2 offset = Random.insideUnitCircle * radius;
        return GetPool(TREASURE_POOL).Spawn(prefab, pos + new Vector3(offset.x, 0f, offset.y), Quaternion.identity);
    }

    /// <summary>
    /// A dropped drug (a crystal-ball row id) near the target within radius, from the "Treasures" pool; it
    /// flies to the target and applies itself there (DropDrug). Null when its prefab is missing.
    /// </summary>
    public GameObject SpawnDropDrug(int drugID, Transform target, float radius)
    {
        GameObject prefab = LoadDropPrefab("DropDrug");
        if (null == prefab)
        {
            return null;
        }
        Vector2 offset = Random.insideUnitCircle * radius;
        GameObject go = GetPool(TREASURE_POOL).Spawn(prefab, target.position + new Vector3(offset.x, 0f, offset.y), Quaternion.identity);
        DropDrug drug = go.GetComponent<DropDrug>();
        if (null == drug)
        {
            drug = go.AddComponent<DropDrug>();
        }
        drug.Init(drugID, target);
        return go;
    }
}
