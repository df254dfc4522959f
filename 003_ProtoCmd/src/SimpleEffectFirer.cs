/*
 * Spawns a configured fight effect at a named child of this object. FireEffect looks up a
 * UniFightEffectSet by name and passes it to SpawnEffect. SpawnEffect stores the owner and spawn
 * point on that set, spawns its prefab from the battle effect pool, then adjusts particle scale,
 * position, rotation, parent and facing according to the set's flags. A missing spawn point name,
 * spawn point or prefab logs a message and spawns nothing.
 */
using UnityEngine;

public class SimpleEffectFirer : MonoBehaviour
{
    private Transform selfTransform;
    void Start()
    {
        selfTransform = this.transform;
    }
    /// <summary>
    /// 刷出特效
    /// </summary>
    /// <param name="effectSetName">特效名称</param>
    public void FireEffect(string effectSetName)
    {
        // The spawned object is not kept or returned to the caller.
        UniFightEffectSet set = GlobalDataMgr.instance.GetEffectScriptObject(effectSetName);
        if (null != set)
        {
            SpawnEffect(set);
        }
        else
        {
            Debug.LogError("找不到相应特效文件=" + effectSetName);
        }
    }

    /// <summary>
    /// FightEffect 专用的特效刷出函数，只处理一些公用的数据，具体特殊的特效处理丢回effectcode
    /// </summary>
    /// <param name="effectSet">特效配制文件</param>
    private GameObject SpawnEffect(UniFightEffectSet effectSet)
    {
        // The transform is cached again here, so spawning also works before Start.
        selfTransform = this.transform;
        if (string.IsNullOrEmpty(effectSet.EffectSpawnPointName))
        {
            Debug.LogError(string.Format("EffectSet {0} can't init SpawnPointName is null", this.name));
            return null;
        }
        // 使用技能关联的位置作为特效刷出点
        Transform spawnPoint = null;
        //设置特效持有者
        effectSet.EffectOwner = gameObject;
        // spawnPoint is null at this point, so the spawn point is resolved by name among this
        // transform's children.
        if (null == spawnPoint)
        {
            effectSet.SpawnPoint = Common.FindTransformInChild(transform, effectSet.EffectSpawnPointName);
        }
        else
        {
            effectSet.SpawnPoint = spawnPoint;
        }

        if (effectSet.SpawnPoint == null)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't find SpawnPoint , maybe owner is wrong", effectSet.name));
            return null;
        }

        if (effectSet.EffectPrefab == null)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't active no EffectPrefab", effectSet.name));
            return null;
        }
        SpawnPool spawnPool = GlobalDataMgr.GetBattleEffectPool();

        GameObject spawnGameObj = null;
        Vector3 randomOffset = Vector3.zero;

        //随机距离
        if (effectSet.randomSpawn)
        {
            // Each axis draws from its range's x..y as min..max; the offset is then rotated into
            // the spawn point's orientation.
            randomOffset.x = Random.Range(effectSet.randomRangeX.x, effectSet.randomRangeX.y);
            randomOffset.y = Random.Range(effectSet.randomRangeY.x, effectSet.randomRangeY.y);
            randomOffset.z = Random.Range(effectSet.randomRangeZ.x, effectSet.randomRangeZ.y);
            randomOffset = effectSet.SpawnPoint.TransformDirection(randomOffset);
        }
        //开始刷出
        spawnGameObj = spawnPool.Spawn(effectSet.EffectPrefab, effectSet.SpawnPoint.position + randomOffset, effectSet.SpawnPoint.rotation);

        //里存在缩放，造成粒子效果问题
        if (selfTransform.localScale.x != 1)
        {

            // When the owner's x scale is not 1, for example 2 on an enlarged monster, the effect
            // gets or reuses a ParticleScaler with that value; only the x scale is checked.
            ParticleScaler particleScaler = spawnGameObj.GetComponent<ParticleScaler>();
            if (null == particleScaler)
            {
                particleScaler = spawnGameObj.AddComponent<ParticleScaler>();
            }
            particleScaler.particleScale = selfTransform.localScale.x;

        }

        //是否使用刷出点的位置，否则使用配置位置
        if (!effectSet.useSpawnPointPosition)
        {
            // Otherwise the prefab's own position is treated as an offset in this object's space,
            // which replaces the spawn point position and the random offset.
            Vector3 effectPos = effectSet.EffectPrefab.transform.position;
            spawnGameObj.transform.position = selfTransform.TransformPoint(effectPos);
        }

        //是否使用刷出点的方向，否则使用配置方向
        if (!effectSet.useSpawnPointDirection)
        {
            // The prefab's rotation is applied relative to the owner's rotation.
            spawnGameObj.transform.rotation = selfTransform.rotation * effectSet.EffectPrefab.transform.rotation;
        }

        //因为特效会随着怪物的死亡而死亡，如果特效有一段延迟时间，会导致看起来怪物死亡后特效依然存在的问题
        //但有些特效里面配置的粒子播放完后会自动消失，所以特效不可以直接跟随怪物
        //在有些特殊技能中会使用跟随怪物而存在
        if (effectSet.IsHaveParent)
        {
            // Parenting to the spawn point takes priority; the target is used only when
            // IsHaveParent is off and a target exists.
            spawnGameObj.transform.parent = effectSet.SpawnPoint;
        }
        else if (effectSet.BeChildOfTargetPoint && null != effectSet.Target)
        {
            spawnGameObj.transform.parent = effectSet.Target;
        }

        // Facing the target beats random yaw. Without a target, the effect takes the spawn point's
        // rotation, and random yaw turns it by up to ±randomDirRange degrees.
        if (effectSet.IsLookAtTarget)
        {
            if (effectSet.Target != null)
            {
                spawnGameObj.transform.LookAt(effectSet.Target.transform, Vector3.up);
            }
            else
            {
                spawnGameObj.transform.rotation = effectSet.SpawnPoint.rotation;
            }

        }
        else if (effectSet.IsRandomDir)
        {
            float scale = 1.0F;
            float angle = Random.Range(-effectSet.randomDirRange, effectSet.randomDirRange) * scale;
            spawnGameObj.transform.Rotate(Vector3.up, angle);
        }
        //特效的子物体需要被激活，不然不产生伤害效果，因为只有激活时才会产生作用
        Transform trans = spawnGameObj.transform;
        // Only direct children are activated.
        for (int i = 0; i < trans.childCount; i++)
        {
            trans.GetChild(i).gameObject.SetActive(true);
        }
        return spawnGameObj;
    }
}
