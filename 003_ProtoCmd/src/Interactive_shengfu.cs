/*
 * Trap that, on the first Player-tagged entry only, sets the base in-trigger flag, plays its
 * effect and hides its first child.
 */
using UnityEngine;
/// <summary>
/// 触发陷阱,播放特效
/// </summary>
public class Interactive_shengfu : Interactive_Base
{
    bool b_Trigger = false;
    void OnTriggerEnter(Collider other)
    {
        if (!b_Trigger && other.tag == "Player")
        {
            b_Trigger = true;
            is_inTrigger = true;
            // 特效播放
            PlayEffect(other.gameObject);
            transform.GetChild(0).gameObject.SetActive(false);
        }

    }
}
