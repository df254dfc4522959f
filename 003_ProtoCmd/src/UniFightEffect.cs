using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A fight effect in the scene, spawned from its UniFightEffectSet by the character that fires it
/// (OwnerTransform, whose view is ownerProp). SpawnedSet starts its life: after DelayDestroy
/// seconds, or FlyEndDelayDestroy seconds after its flight ends, it goes back to its pool. The
/// subclasses that hurt keep the enemies in their area in targetList and the ones already hit in
/// listObjHitted.
/// </summary>
public class UniFightEffect : MonoBehaviour
{
    /// <summary>
    /// An enemy inside the effect's damage area, with its own hit count and last hit time.
    /// </summary>
    public class DamageTarget
    {
        public EntityViewProp targetView;
        public float lastHurtTime;
        public int hurtIndex = 1;

        public DamageTarget(EntityViewProp view)
        {
            targetView = view;
            lastHurtTime = float.MinValue;
        }

        public void SetLastHurtTime(float time)
        {
            lastHurtTime = time;
        }
    }

    public UniFightEffectSet effectSet;
    public string EffectSetName;
    public float DelayDestroy;
    public Transform OwnerTransform;
    public Transform Target;
    public EntityViewProp targetView;
    public EntityViewProp ownerProp;
    public int skillId;
    public int attackIndex;

    protected Transform selfTransform;
    protected float spawnTime;
    protected float liveTime;
    protected bool Activated;
    protected List<GameObject> listObjHitted = new List<GameObject>();
    protected List<DamageTarget> targetList = new List<DamageTarget>();

    /// <summary>
    /// The firer has set the effect up: its life starts now.
    /// </summary>
    public virtual void SpawnedSet()
    {
        selfTransform = transform;
        spawnTime = Time.time;
        liveTime = 0f;
        Activated = false;
        listObjHitted.Clear();
        if (null != OwnerTransform)
        {
            ownerProp = OwnerTransform.GetComponent<EntityViewProp>();
        }
        if (DelayDestroy > 0)
        {
            StartCoroutine(DelayDestroyFunc(DelayDestroy));
        }
    }

    public virtual void Update()
    {
        liveTime = Time.time - spawnTime;
    }

    /// <summary>
    /// Sent by the pool when the effect goes back to it.
    /// </summary>
    public virtual void OnDespawned()
    {
        StopAllCoroutines();
        targetList.Clear();
        listObjHitted.Clear();
        ownerProp = null;
        targetView = null;
        Target = null;
    }

    public IEnumerator DelayDestroyFunc(float time)
    {
        yield return new WaitForSeconds(time);
        SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
        if (pool.IsSpawned(transform))
        {
            pool.Despawn(transform);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Sent by iTween when the effect's flight reaches its end.
    /// </summary>
    public void OnEffectFlyEnd()
    {
        StartCoroutine(DelayDestroyFunc(effectSet.FlyEndDelayDestroy));
    }

    /// <summary>
    /// An enemy came into the damage area; false when it is dead or already there.
    /// </summary>
    public virtual bool EnemyEnterDamageArea(EntityViewProp view)
    {
        if (null == view || view.attProp.IsDead())
        {
            return false;
        }
        for (int i = 0; i < targetList.Count; i++)
        {
            if (targetList[i].targetView == view)
            {
                return false;
            }
        }
        targetList.Add(new DamageTarget(view));
        return true;
    }

    public void EnemyExitDamageArea(uint uid)
    {
        targetList.RemoveAll(t => null == t.targetView || t.targetView.ThisUID == uid);
    }

    /// <summary>
    /// Before the effect's first damage pass the hit list starts empty.
    /// </summary>
    protected void StartDamage()
    {
        if (!Activated)
        {
            listObjHitted.Clear();
        }
    }

    /// <summary>
    /// Hurts every enemy of the owner within hurtDistance (scaled with the effect) that this effect
    /// has not hit yet.
    /// </summary>
    protected void DoAreaDamage()
    {
        if (null == ownerProp)
        {
            return;
        }
        float range = effectSet.hurtDistance * transform.localScale.x;
        Collider[] result = Physics.OverlapSphere(transform.position, range, (int)ownerProp.EnemyMask);
        bool hitedSomeone = false;
        int targetIndex = 0;
        foreach (Collider col in result)
        {
            if (!col || col.isTrigger || col.gameObject == OwnerTransform.gameObject || listObjHitted.Contains(col.gameObject))
            {
                continue;
            }
            EntityViewProp view = col.GetComponent<EntityViewProp>();
            if (null == view || view.attProp.IsDead() || !GlobalDataMgr.CanHurtTarget(ownerProp, view))
            {
                continue;
            }
            listObjHitted.Add(col.gameObject);
            if (DamageCalculator.GetInstance().CalculateDamage(ownerProp, view, skillId, attackIndex, ++targetIndex))
            {
                hitedSomeone = true;
                ownerProp.Controller.m_viewLastHitTarget = view;
            }
        }
        if (hitedSomeone)
        {
            ownerProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy, true);
        }
    }

    /// <summary>
    /// The target flashes as the effect reaches it.
    /// </summary>
    protected void SpawnSpecialHitEffect()
    {
        if (null != targetView && null != targetView.RendererEffect)
        {
            targetView.RendererEffect.BeingHitEffect();
        }
    }

    /// <summary>
    /// A flying single-target effect ends where it meets its enemy.
    /// </summary>
    protected void OnMeetEnemy()
    {
        if (effectSet.IsFly && !effectSet.isAreaHurt)
        {
            StartCoroutine(DelayDestroyFunc(effectSet.FlyEndDelayDestroy));
        }
    }
}
