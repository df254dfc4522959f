/*
 * Uses the same spawn loop as PrefabGenerator: after delayExecute it spawns one random prefab from
 * createThis per interval of overThisTime / thisManyTimes, placed in a box and turned randomly. It
 * always uses Instantiate and a timed Destroy, with no pool and no damage-area component. Its
 * ActiveAllEmitter also rewinds NcCurveAnimation components. OnEnable clears canExecute and the
 * count but leaves timeCounter as it was.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SubprefabInfo_1
{
    public GameObject prefab;
    public float lifeTime = 0;
}

public class Sm_PrefabGenerator_1 : MonoBehaviour
{
    private int rndNr;
    public List<SubprefabInfo_1> createThis = new List<SubprefabInfo_1>();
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
        // This guard matches PrefabGenerator's: zero or negative counts become 1 before the
        // division.
        if (0 >= thisManyTimes)
        {
            thisManyTimes = 1;
        }
        trigger = overThisTime / thisManyTimes;
        selfTransform = transform;
        Invoke("ChangeCanExecute", delayExecute);
        effectCounter = 0;
        // timeCounter is not reset here, so on the first enable the first spawn comes one full
        // interval after the delay, about 0.333 s with the defaults; later enables keep any
        // leftover time.
        canExecute = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (canExecute)
        {
            timeCounter += Time.deltaTime;
            // One spawn per frame at most; without keepSpawn, spawning stops once effectCounter
            // reaches thisManyTimes.
            if (keepSpawn || effectCounter < thisManyTimes)
            {
                if (timeCounter > trigger)
                {
                    rndNr = Mathf.FloorToInt(Random.value * createThis.Count);

                    // The spawn point is uniform within a box of xWidth by yWidth by zWidth
                    // centred on the object.
                    x_cur = selfTransform.position.x + Random.value * xWidth - xWidth * 0.5f;
                    y_cur = selfTransform.position.y + Random.value * yWidth - yWidth * 0.5f;
                    z_cur = selfTransform.position.z + Random.value * zWidth - zWidth * 0.5f;

                    // Once the first angles are chosen, allUseSameRotation reuses them for every
                    // spawn, across re-enables too.
                    if (allRotationDecided == false || allUseSameRotation == false)
                    {
                        xRotCur = selfTransform.rotation.x + Random.value * xRotMax * 2.0f - xRotMax;
                        yRotCur = selfTransform.rotation.y + Random.value * yRotMax * 2.0f - yRotMax;
                        zRotCur = selfTransform.rotation.z + Random.value * zRotMax * 2.0f - zRotMax;

                        allRotationDecided = true;
                    }

                    // The instance starts with the generator's rotation, and the random angles are
                    // added just below.
                    GameObject go = Object.Instantiate(createThis[rndNr].prefab, new Vector3(x_cur, y_cur, z_cur), this.transform.rotation) as GameObject;
                    //go.SetActive(true)之前调用会导致有一帧中显示所有buildin特效；为此改为go.SetActive(true)之前调用该函数
                    ActiveAllEmitter(go);

                    go.transform.Rotate(xRotCur, yRotCur, zRotCur);

                    // The instance is destroyed lifeTime seconds after spawning, even if it has
                    // been reparented below.
                    Object.Destroy(go, createThis[rndNr].lifeTime);
                    if (false == detachToWorld)
                    {
                        // The world position is kept and the instance then follows the generator.
                        go.transform.parent = selfTransform;
                    }

                    // The leftover time carries into the next interval instead of being dropped.
                    timeCounter -= trigger;

                    ++effectCounter;
                }
            }
        }
    }

    public void ChangeCanExecute()
    {
        canExecute = true;
        // Each start after the delay begins counting spawns from zero.
        effectCounter = 0;
    }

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
            system.Clear(true);
            system.enableEmission = true;
            system.Play(true);
        }

        // After the particles restart, each NcCurveAnimation under the effect is reset so its
        // curves play from the start for this instance.
        NcCurveAnimation[] ncs = effect.GetComponentsInChildren<NcCurveAnimation>();
        foreach (NcCurveAnimation nc in ncs)
        {
            nc.ResetAnimation();
        }

        // The effect is activated last, after all its emitters and animations are reset.
        effect.SetActive(true);
    }
}
