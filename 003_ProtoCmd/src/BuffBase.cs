using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One state buff on an entity. BuffManager adds it as a component of the owner's GameObject (the
/// type the buff's Buff table type maps to in DictMgr.buffScriptDic) and calls Init. The buff then
/// acts by itself: an immediate buff (affectType 0) acts once in Init, a periodic one (affectType 1)
/// every affectLag seconds; once lifeTime seconds have passed (0: never) it removes itself. Adding the
/// same buff again stacks it (OverlaySameBuff): the count rises and the lifetime starts over.
/// </summary>
public class BuffBase : MonoBehaviour
{
    public int buffId;
    public int overlayCount;
    public List<GameObject> buffEffect = new List<GameObject>();

    protected EntityViewProp ownerView;
    protected EntityViewProp createrView;
    protected BuffInfo buffInfo;
    protected int affectValue;
    protected float startTime;
    protected int skillId;

    private float m_fLastActiveTime;
    private bool m_blRemoved;

    public virtual void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        buffId = id;
        ownerView = view;
        createrView = creater;
        this.skillId = skillId;
        buffInfo = DictMgr.GetInstance().BuffInfoDic[id];
        affectValue = buffInfo.affectValue;
        overlayCount = 1;
        startTime = Time.time;
        m_fLastActiveTime = Time.time;
        for (int i = 0; i < buffInfo.buffEffect.Count; i++)
        {
            GameObject effect = view.Controller.FireEffectAddReturn(buffInfo.buffEffect[i]);
            if (null != effect)
            {
                buffEffect.Add(effect);
            }
        }
        if (GlobalDataMgr.IsSelfPlayer(view))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SHOWBUFFTIMER, buffInfo);
        }
        if (buffInfo.affectType == 0)
        {
            Active();
        }
    }

    /// <summary>
    /// One action of the buff; subclasses act and then call this.
    /// </summary>
    public virtual void Active()
    {
        m_fLastActiveTime = Time.time;
    }

    public virtual void Update()
    {
        if (m_blRemoved)
        {
            return;
        }
        if (buffInfo.lifeTime > 0 && startTime + buffInfo.lifeTime < Time.time)
        {
            OnRemove();
            return;
        }
        if (buffInfo.affectType == 1 && buffInfo.affectLag > 0 && m_fLastActiveTime + buffInfo.affectLag <= Time.time)
        {
            Active();
        }
    }

    /// <summary>
    /// The same buff is added again while this one lasts.
    /// </summary>
    public void OverlaySameBuff(EntityViewProp creater, int skillId)
    {
        overlayCount++;
        createrView = creater;
        this.skillId = skillId;
        startTime = Time.time;
        if (GlobalDataMgr.IsSelfPlayer(ownerView))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SHOWBUFFTIMER, buffInfo);
        }
    }

    /// <summary>
    /// The buff ends leftTime seconds from now (the server's count).
    /// </summary>
    public void SetLeftTime(float leftTime)
    {
        startTime = Time.time + leftTime - buffInfo.lifeTime;
    }

    /// <summary>
    /// Called after the buff took list slot index of count; the eye effects are arranged again.
    /// </summary>
    public void UpdateEffectAndIconPosition(int index, int count)
    {
        ownerView.buffManager.UpdateBuffPostion();
    }

    /// <summary>
    /// Ends the buff: its effects go, the HUD timer of the self player hides and the component is
    /// destroyed (BuffManager drops it from its list).
    /// </summary>
    public virtual void OnRemove()
    {
        if (m_blRemoved)
        {
            return;
        }
        m_blRemoved = true;
        ClearEffect();
        if (GlobalDataMgr.IsSelfPlayer(ownerView))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_HIDEBUFFTIMER, null);
        }
        Destroy(this);
    }

    public virtual void ClearEffect()
    {
        for (int i = 0; i < buffEffect.Count; i++)
        {
            if (null != buffEffect[i])
            {
                Destroy(buffEffect[i]);
            }
        }
        buffEffect.Clear();
    }
}
