/*
 * Shows an enhancement-level icon whose sprite comes from a level type, and plays two timed
 * sequences on it. StartEffect hides the icon and shows the effect object. Invoke timers then
 * re-show the icon at 0.1 s, fire the m_effectOver callback once at 0.8 s and hide the effect at
 * 1.0 s. StartMoveAnimation tweens the object to a target; when the tween finishes, the object is
 * deactivated and the same callback fires.
 */
using UnityEngine;
using ProtoCmd;

/// <summary>
/// 强化升级等级
/// </summary>
public class StrengthenLevelIcon : MonoBehaviour
{
    /// <summary>
    /// Callback that receives this icon's GameObject. OnEffecting1 clears it after one call, so a
    /// later StartEffect fires nothing until it is set again.
    /// </summary>
    public DelEffect m_effectOver = null;
    public UISprite m_spriteIcon;
    public GameObject m_effectObj;

    public int levelType;
    public int levelId;

    private string GetLevelIconSprite(int type)
    {
        switch (type)
        {
            case 0:
                return "icon_strengthenLv_copper";
            case 1:
                return "icon_strengthenLv_silver";
            case 2:
                return "icon_strengthenLv_gold";
            default:
                // Types other than 0, 1 and 2 give an empty sprite name.
                return string.Empty;
        }
    }

    public void SetIcon(int type,bool bVisiable)
    {
        levelType = type;
        m_spriteIcon.spriteName = GetLevelIconSprite(type);
        CommonTool.SetSpriteWidth(m_spriteIcon,50f);
        m_spriteIcon.gameObject.SetActive(bVisiable);
    }

    public void StartEffect()
    {
        m_spriteIcon.gameObject.SetActive(false);
        m_effectObj.SetActive(true);
        Invoke("OnEffectOver",1.0f);
        Invoke("OnEffecting",0.1f);
        Invoke("OnEffecting1",0.8f);
    }

   

    public void StartMoveAnimation(Transform target)
    {
        Transform startTransform = transform;
        TweenPosition tweenPos = gameObject.GetComponent<TweenPosition>();
        tweenPos.from = startTransform.localPosition;
        tweenPos.to = target.localPosition;
        tweenPos.eventReceiver = gameObject;
        tweenPos.callWhenFinished = "OnMoveAniOver";
        tweenPos.Reset();
        tweenPos.Play(true);
    }

    void OnMoveAniOver()
    {
        this.gameObject.SetActive(false);
        if(m_effectOver!=null)
            m_effectOver(this.gameObject);
    }
    void OnEffectOver()
    {
        m_effectObj.SetActive(false);
    }

    void OnEffecting()
    {
        m_spriteIcon.gameObject.SetActive(true);
    }
    void OnEffecting1()
    {
        if (m_effectOver != null)
        {
            m_effectOver(this.gameObject);
            m_effectOver = null;
        }
    }
}
