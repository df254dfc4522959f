/*
 * Trap whose first Player-tagged entry raises PLAYER_ENTER_TRAP and plays the effect; b_Trigger
 * limits this to once.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
/// <summary>
/// 触发陷阱伤害
/// </summary>
class Interractive_FireBallDamage : Interactive_Base
{
    public int i_Damage = 200;
    bool b_Trigger = false;
    public GameObject effect;
    GameObject playObj = null;
    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (!b_Trigger && other.tag == "Player")
        {
            b_Trigger = true;
            is_inTrigger = true;
            EventsMgr.GetInstance().TriigerEvent("PLAYER_ENTER_TRAP",null);
            // 特效播放
            PlayEffect(other.gameObject);
            
        }

    }
    IEnumerator WaitAndPrint(float waitTime,float dd)
    {
        yield return new WaitForSeconds(waitTime);
        if (is_inTrigger && playObj!=null)
        {
            playObj.GetComponent<EntityViewProp>().attProp.ForceApplyDamage(i_Damage);
        }
    }
    /// <summary>
    /// Exit only clears is_inTrigger; b_Trigger stays set, so re-entering does not raise the event
    /// again.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (is_inTrigger && other.gameObject.tag == "Player")
        {

            is_inTrigger = false;
        }
    }
}
