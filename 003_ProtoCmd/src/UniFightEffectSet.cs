using UnityEngine;

/// <summary>
/// How one fight effect is spawned, flies and hurts (an effect asset that the characters fire by
/// name from their animations and skills): the prefab and the point it spawns at, the target it is
/// aimed at, its flight, how long it lives and, when it can hurt enemies, the way it hurts them.
/// SpawnPoint, Target and EffectOwner are set by whoever fires it.
/// </summary>
public class UniFightEffectSet : ScriptableObject
{
    /// <summary>
    /// When a hurting effect deals its damage; each mode is one UniFightEffect subclass.
    /// </summary>
    public enum HurtMode
    {
        HurtWhenCloseToTarget,
        HurtWhenMeetEnemy,
        HurtWhenCloseOrMeetEnemy,
        IntegralAreaHurt,
        UnIntegralAreaHurt,
    }

    public GameObject EffectPrefab;
    public string EffectSpawnPointName;
    public string _TargetName;
    public GameObject EffectOwner;
    public Transform SpawnPoint;
    public Transform Target;

    public bool useSpawnPointPosition = true;
    public bool useSpawnPointDirection = true;
    public bool IsHaveParent;
    public bool BeChildOfTargetPoint;
    public bool IsLookAtTarget;
    public bool IsRandomDir;
    public float randomDirRange;
    public bool randomSpawn;
    public Vector2 randomRangeX;
    public Vector2 randomRangeY;
    public Vector2 randomRangeZ;
    public bool needScaleForModel;

    public bool IsEffectAttckTarget;
    public bool IsConnectWithTarget;

    public bool IsFly;
    public float FlyDelay;
    public float FlySpeed;
    public bool LimitFlyTime;
    public float FlyTime;
    public iTween.EaseType FlyType = iTween.EaseType.linear;
    public bool isFollowTarget;
    public float rotateSpeed;
    public Vector3 targetPointOffset;

    public float DelayDestroy;
    public float FlyEndDelayDestroy;
    public bool DestroyOnAnimationEnd;
    public bool DestroyOnSkillEnd;

    public bool canHurtEnemy;
    public HurtMode hurtMode;
    public float activeRange;
    public bool isAreaHurt;
    public float hurtDistance;
    public bool isPeriodicityHurt;
    public float hurtDelayTime;
    public float hurtLastTime;
    public float hurtRate;
}
