/*
 * Places this object and plays two effects, each instantiated once from a prefab held by the
 * PrepareGameMgr instance and reused on later calls. Each show schedules its matching hide method
 * by name through Invoke, so those method names must stay in step with the strings.
 */
using UnityEngine;

public class MasterPrepareController : MonoBehaviour {

    GameObject effect;
    GameObject effect2;
    
    public void MoveToTarget(Vector3 target, float fRotY = 0.0f)
    {
        transform.localPosition = target;
        transform.localEulerAngles = new Vector3(0,fRotY,0);
    }

    public void ShowEffect()
    {
        if (effect == null)
        {
            effect = Instantiate(PrepareGameMgr.GetInstance().go_EffectMaster) as GameObject;
            // Parented to this object's parent, so the effect sits at the parent's origin and does
            // not follow this object.
            effect.transform.parent = this.transform.parent;
            effect.transform.localPosition = Vector3.zero;
            effect.transform.localEulerAngles = Vector3.zero;
            Invoke("SetInative",2.5f);
        }
        else
        {
            effect.SetActive(true);
            Invoke("SetInative",2.5f);
        }
    }   
 
    public void ShowEffect2()
    {
        if (effect2 == null)
        {
            effect2 = Instantiate(PrepareGameMgr.GetInstance().go_EffectMaster2) as GameObject;
            // Parented to this object, so it follows placement done by MoveToTarget.
            effect2.transform.parent = this.transform;
            effect2.transform.localPosition = Vector3.zero;
            effect2.transform.localEulerAngles = Vector3.zero;
            Invoke("SetInative2", 4.5f);
        }
        else
        {
            // SetInative2 stopped the particles, so reactivation goes through ActiveEffect, which
            // plays them again.
            ActiveEffect(effect2);
            Invoke("SetInative2", 4.5f);
        }
    }

    void ActiveEffect(GameObject eff)
    {
        eff.SetActive(true);
        ParticleSystem[] ps = eff.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem p in ps)
        {
            p.Play();
        }
    }

    void SetInative2()
    {
        ParticleSystem[] ps = effect2.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem p in ps)
        {
            p.Stop();
        }
        effect2.SetActive(false);
    }

    void SetInative()
    {
        effect.SetActive(false);
    }
}
