/*
 * Spawns effect prefabs at a fixed interval once a start delay has passed. Each one lands at a
 * random point in a box around the object and is turned by a random angle. OnEnable works out the
 * interval and schedules ChangeCanExecute with Invoke. Update adds up time and spawns at most one
 * prefab per frame, and ActiveAllEmitter restarts the particles. When the battle effect pool is
 * returned, instances are spawned and despawned through it; otherwise Instantiate and a timed
 * Destroy are used.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SubprefabInfo
{
    public GameObject prefab;
    public float lifeTime = 0;
}

public class PrefabGenerator : MonoBehaviour
{
    private int rndNr;
    public List<SubprefabInfo> createThis = new List<SubprefabInfo>();
    public int thisManyTimes = 3;
    public float overThisTime = 1;
    public float delayExecute;

    public float xWidth = 0.0f;
    public float yWidth = 0.0f;
    public float zWidth = 0.0f;

    public bool keepSpawn = false;

    public float xRotMax = 0.0f;
    public float yRotMax = 180;
    public float zRotMax = 0.0f;

    public bool allUseSameRotation = false;
    private bool allRotationDecided = false;

    private float x_cur;
    private float y_cur;
    private float z_cur;
    private float xRotCur = 0.0f;
    private float yRotCur = 0.0f;
    private float zRotCur = 0.0f;

    public bool detachToWorld = true;

    private float timeCounter = 0;

    private int effectCounter = 0;

    private bool canExecute;

    private float trigger;

    private Transform selfTransform;

    private void OnEnable()
    {
        // A count of zero or less is raised to 1, which also keeps the division below from
        // dividing by zero; with the defaults, 1 second over 3 spawns gives one spawn every 0.333
        // s or so.
        if (0 >= thisManyTimes)
        {
            thisManyTimes = 1;
        }
        trigger = overThisTime / thisManyTimes;
        selfTransform = transform;
        Invoke("ChangeCanExecute", delayExecute);
        // timeCounter is set to trigger just below, so on the first frame after the delay any
        // positive deltaTime pushes it past trigger and a spawn happens at once.
        effectCounter = 0;
        //立即执行1次
        timeCounter = trigger;
    }

    private void OnDisable()
    {
        // Cancelling the pending ChangeCanExecute and clearing canExecute makes each new enable
        // wait delayExecute again.
        CancelInvoke();
        canExecute = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (canExecute)
        {
            timeCounter += Time.deltaTime;
            // timeCounter keeps growing after the count is reached; keepSpawn ignores the count
            // entirely.
            if (keepSpawn || effectCounter < thisManyTimes)
            {
                if (timeCounter > trigger)
                {
                    rndNr = Mathf.FloorToInt(Random.value * createThis.Count);

                    // Each axis is uniform across a box centred on the object: with xWidth 4 and
                    // position.x 10, x_cur falls between 8 and 12.
                    x_cur = selfTransform.position.x + Random.value * xWidth - xWidth * 0.5f;
                    y_cur = selfTransform.position.y + Random.value * yWidth - yWidth * 0.5f;
                    z_cur = selfTransform.position.z + Random.value * zWidth - zWidth * 0.5f;

                    // With allUseSameRotation set, the first spawn's angles are kept for every
                    // later spawn; allRotationDecided is never cleared, so this holds across
                    // re-enables as well.
                    if (allRotationDecided == false || allUseSameRotation == false)
                    {
                        // Adds a random offset in the range from -xRotMax to xRotMax to the x
                        // component of the current rotation; with yRotMax 180 the y offset spans
                        // -180 to 180.
                        xRotCur = selfTransform.rotation.x + Random.value * xRotMax * 2.0f - xRotMax;
                        yRotCur = selfTransform.rotation.y + Random.value * yRotMax * 2.0f - yRotMax;
                        zRotCur = selfTransform.rotation.z + Random.value * zRotMax * 2.0f - zRotMax;

                        allRotationDecided = true;
                    }

                    SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
                    GameObject go = null;
                    if (null != pool)
                    {
                        // The instance starts with the generator's own rotation, and the random
                        // angles are added later by Rotate.
                        go = pool.Spawn(createThis[rndNr].prefab, new Vector3(x_cur, y_cur, z_cur), this.transform.rotation);
                    }
                    else
                    {
                        go = Object.Instantiate(createThis[rndNr].prefab, new Vector3(x_cur, y_cur, z_cur), this.transform.rotation) as GameObject;
                    }
                    if (null != go)
                    {
                        //受击区域特效
                        SubEffectDamageArea d = go.AddComponent<SubEffectDamageArea>();
                        // The added component is given this generator's GameObject as its parent
                        // effect.
                        d.parentEffectGB = gameObject;
                    }

                    //go.SetActive(true)之前调用会导致有一帧中显示所有buildin特效；为此改为go.SetActive(true)之前调用该函数
                    ActiveAllEmitter(go);

                    // Rotate applies the three values as degrees in the instance's local space, on
                    // top of the generator's rotation.
                    go.transform.Rotate(xRotCur, yRotCur, zRotCur);

                    SpawnPool pool_ = GlobalDataMgr.GetBattleEffectPool();
                    if (null != pool_)
                    {
                        // The instance is returned or destroyed after its entry's lifeTime
                        // seconds, so the default of 0 removes it almost at once.
                        pool_.Despawn(go, createThis[rndNr].lifeTime);
                    }
                    else
                    {
                        Object.Destroy(go, createThis[rndNr].lifeTime);
                    }
                    if (false == detachToWorld)
                    {
                        // Setting parent keeps the world position, and the instance moves with the
                        // generator from then on.
                        go.transform.parent = selfTransform;
                    }

                    // Subtracting the interval instead of zeroing keeps the leftover time, so the
                    // spawns stay on schedule; after a long frame the backlog comes out one spawn
                    // per frame.
                    timeCounter -= trigger;

                    ++effectCounter;
                }
            }
        }
    }

    public void ChangeCanExecute()
    {
        canExecute = true;
        // Resetting the count here lets a new run start from zero after the delay.
        effectCounter = 0;
    }

    /// <summary>
    /// Clears and restarts every legacy ParticleEmitter and ParticleSystem found under the effect,
    /// then activates it; being virtual, subclasses can change this.
    /// </summary>
    protected virtual void ActiveAllEmitter(GameObject effect)
    {
        ParticleEmitter[] emitters = effect.GetComponentsInChildren<ParticleEmitter>();
        foreach (ParticleEmitter emitter in emitters)
        {
            emitter.ClearParticles();
            emitter.emit = true;
            emitter.Emit();//爆炸后所有颗粒往各个方向发射效果；是否好看一点
        }

        ParticleSystem[] systems = effect.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem system in systems)
        {
            // Passing true applies Clear and Play to child particle systems too.
            system.Clear(true);
            system.enableEmission = true;
            system.Play(true);
        }
        effect.SetActive(true);
    }
}
