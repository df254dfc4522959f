/*
 * Sets up the Assassin model in the preparation scene and switches its weapons and skill effects
 * on and off. Start finds the model by a fixed hierarchy path and stores its four weapon renderers
 * by name. It shows weapons 3 and 4, hides 1 and 2, and strips MeleeWeaponTrail components.
 * ShowWeapon and HideWeapon swap those two pairs, so Start must run before either is called.
 * ShowEffect1 and ShowEffect2 create their effect from a PrepareGameMgr prefab on the first call
 * and reuse it after that, and each call schedules its deactivation 2.5 seconds later.
 */
using System;
using System.Linq;
using UnityEngine;
using ProtoCmd;

public class AssassinWeaponController : MonoBehaviour
{
    private GameObject effect1;
    private GameObject effect2;
    private SkinnedMeshRenderer weapon1;
    private SkinnedMeshRenderer weapon2;
    private SkinnedMeshRenderer weapon3;
    private SkinnedMeshRenderer weapon4;

    void Start()
    {
        // Start depends on this exact scene path; if no object is found there, go is null and the
        // loop below cannot run.
        GameObject go = GameObject.Find("PrepareGameManager/GameObject/Assassin");
        // Passing true includes inactive children, so renderers that are already hidden are still
        // found and cached.
        foreach (SkinnedMeshRenderer item in go.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true))
        {
            // This test is separate from the weapon3/weapon1/weapon2 chain below, so a weapon4
            // name is still checked against those names too.
            if (item.name.Contains("weapon4"))
            {
                weapon4 = item;
                weapon4.gameObject.SetActive(true);
            }
            if (item.name.Contains("weapon3"))
            {
                weapon3 = item;
                weapon3.gameObject.SetActive(true);
            }
            else if (item.name.Contains("weapon1"))
            {
                weapon1 = item;
                weapon1.gameObject.SetActive(false);
            }
            else if (item.name.Contains("weapon2"))
            {
                weapon2 = item;
                weapon2.gameObject.SetActive(false);
            }

            // The trail component is removed from every renderer under the model, not only from
            // the weapons.
            MeleeWeaponTrail trail = item.GetComponent<MeleeWeaponTrail>();
            if (trail)
            {
                GameObject.Destroy(trail);
            }
        }
    }

    public void ShowWeapon()
    {
        weapon1.gameObject.SetActive(true);
        weapon2.gameObject.SetActive(true);
        weapon3.gameObject.SetActive(false);
        weapon4.gameObject.SetActive(false);
    }

    public void HideWeapon()
    {
        weapon1.gameObject.SetActive(false);
        weapon2.gameObject.SetActive(false);
        weapon3.gameObject.SetActive(true);
        weapon4.gameObject.SetActive(true);
    }

    public void ShowEffect1()
    {
            // Only effect 1 turns on the shared fake shadow; ShowEffect2 leaves it as it is.
            PrepareGameMgr.GetInstance().go_fakeShadow.SetActive(true);
            if (effect1 == null)
            {
                effect1 = GameObject.Instantiate(PrepareGameMgr.GetInstance().go_EffectAssassin2) as GameObject;
                // Parenting the effect to this object makes it follow the character.
                effect1.transform.parent = transform;
                // Invoke finds the method by its name string, so renaming SetInative1 stops the
                // effect from being hidden without any compile error.
                Invoke("SetInative1", 2.5f);
            }
            else
            {
                effect1.SetActive(true);
                Invoke("SetInative1", 2.5f);
            }
    }

    public void ShowEffect2()
    {
            if (effect2 == null)
            {
                effect2 = GameObject.Instantiate(PrepareGameMgr.GetInstance().go_EffectAssassin1) as GameObject;
                effect2.transform.parent = transform;
                Invoke("SetInative2", 2.5f);
            }
            else
            {
                effect2.SetActive(true);
                Invoke("SetInative2", 2.5f);
            }
    }

    /// <summary>
    /// This expects effect1 to exist already, which holds because it is only scheduled from
    /// ShowEffect1.
    /// </summary>
    void SetInative1()
    {
        effect1.SetActive(false);
    }

    void SetInative2()
    {
        effect2.SetActive(false);
    }

    void ShowIntroduceInfo()
    {
        // The 0.2 second delay is applied through Invoke by name, so ShowIntroCoroutine must keep
        // that exact name.
        Invoke("ShowIntroCoroutine", 0.2f);
    }


    void ShowIntroCoroutine()
    {
    }
}
