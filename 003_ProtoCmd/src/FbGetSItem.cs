/*
 * Shows one reward icon with a burst effect, then flies it into a target object. StartView hides
 * the icon and shows the explosion. Timers reveal the icon and background after 0.1 s and turn the
 * explosion off at 0.5 s, and a staggered Invoke starts the move. StartMoveAnimation reparents the
 * object and tweens its local position to the target's origin. When the tween finishes it calls
 * OnMoveObjAnimationOver, which runs the stored callback and deactivates the object.
 */
using UnityEngine;
using DicData;
using EngineX.TimeSystem;

public class FbGetSItem : MonoBehaviour {

    public UISprite m_spriteIcon;
    public GameObject m_goExplosion;
    public GameObject m_goBgEffect;

    GameObject goTargetObj;
    CallbackFunc m_callbackFunc;

    public void StartView(GameObject targetObj,int iIndex)//在中间聚聚陆陆续续显示物品，然后挪动到指定位置
    {
        m_spriteIcon.enabled = false;
        m_goExplosion.SetActive(true);
        TimerManager.GetInstance().StartTimer(0.1f, 1, OnEffecting);
        TimerManager.GetInstance().StartTimer(0.5f, 1, OnEffectOver);
        goTargetObj = targetObj;
        // Items are staggered by index: index 0 starts moving at 0.9 s and index 2 at 0.9 + 0.5 ×
        // 2 = 1.9 s, so goTargetObj must stay valid until then.
        Invoke("delayStartMoveAni", 0.9f + 0.5f * iIndex);
    }

    void delayStartMoveAni()
    {
        // With a null callback, the move ends by only deactivating the object.
        StartMoveAnimation(goTargetObj, null);
    }

    void OnEffecting()
    {
        m_spriteIcon.enabled = true;
        m_goBgEffect.SetActive(true);
    }

    void OnEffectOver()
    {
        if (m_goExplosion!=null)
        {
            m_goExplosion.SetActive(false);
        }
    }

    //物品移动动画
    public void StartMoveAnimation(GameObject targetObj, CallbackFunc callback)
    {
        m_goExplosion.SetActive(false);
        m_goBgEffect.SetActive(false);
        m_callbackFunc = callback;

        TweenPosition twPosAnim = this.gameObject.GetComponent<TweenPosition>();
        if (null == twPosAnim)
        {
            // The tween is built once and reused, and later calls only reset its endpoints. Its
            // finish event reaches this object by method name, so renaming OnMoveObjAnimationOver
            // breaks the callback.
            twPosAnim = this.gameObject.AddComponent<TweenPosition>();
            twPosAnim.duration = 0.5f;
            twPosAnim.method = UITweener.Method.BounceIn;
            twPosAnim.style = UITweener.Style.Once;
            twPosAnim.eventReceiver = this.gameObject;
            twPosAnim.callWhenFinished = "OnMoveObjAnimationOver";
            twPosAnim.enabled = false;
            twPosAnim.ignoreTimeScale = false;
        }

        Transform trans = this.transform;
        trans.parent = targetObj.transform;

        Vector3 vec3Scale = targetObj.transform.localScale;

        Vector3 vec3LocalScale = trans.localScale;
        // Divides component-wise by the new parent's local scale: a local scale of 1 under a
        // parent scaled 2 becomes 0.5. A negative x is then flipped to positive.
        vec3LocalScale.x /= vec3Scale.x;
        vec3LocalScale.y /= vec3Scale.y;
        vec3LocalScale.z /= vec3Scale.z;
        if (vec3LocalScale.x < 0f)
            vec3LocalScale.x = -vec3LocalScale.x;
        trans.localScale = vec3LocalScale;

        this.gameObject.SetActive(true);
        twPosAnim.from = trans.localPosition;
        // Vector3.zero in the parent's local space is the target's own origin, so the icon ends at
        // the target's origin.
        twPosAnim.to = Vector3.zero;

        twPosAnim.Reset();
        twPosAnim.Play(true);
    }

    void OnMoveObjAnimationOver()
    {
        if (null != m_callbackFunc)
        {
            m_callbackFunc(this.gameObject);
        }
        this.gameObject.SetActive(false);
    }
}
