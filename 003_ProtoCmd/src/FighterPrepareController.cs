/*
 * Drives the fighter's preview effect in the preparation scene. Start makes its own fake shadow at
 * the fighter position. ShowFighterEffect turns on the shared shadow, hides this one, then creates
 * the effect once or replays its particles. After 2.5 seconds the particles are stopped, but the
 * object stays active.
 */
using UnityEngine;

public class FighterPrepareController : MonoBehaviour
{
    private GameObject effect;
    private GameObject go_SakeShadow;

    void Start()
    {
        go_SakeShadow = FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(PrepareGameMgr.GetInstance().FighterPos.transform, 1.0f);
    }

    public void ShowFighterEffect()
    {
        PrepareGameMgr.GetInstance().go_fakeShadow.SetActive(true);
        if (go_SakeShadow)
        {
            go_SakeShadow.SetActive(false);
        }
        if (effect == null)
        {
            effect = GameObject.Instantiate(PrepareGameMgr.GetInstance().go_EffectFighter) as GameObject;
            Invoke("SetInative", 2.5f);
        }
        else
        {
            ActiveEffect(effect);
            Invoke("SetInative", 2.5f);
        }
    }

    void ActiveEffect(GameObject eff)
    {
        foreach (ParticleSystem item in eff.GetComponentsInChildren<ParticleSystem>())
        {
            item.Play();
        }
    }

    void SetInative()
    {
        foreach (ParticleSystem item in effect.GetComponentsInChildren<ParticleSystem>())
        {
            item.Stop();
        }
    }
    void ShowIntroduceInfo()
    {
        Invoke("ShowIntroCoroutine", 0.2f);
    }
    void ShowIntroCoroutine()
    {
    }
}
