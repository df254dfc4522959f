/*
 * Tweens the owner's scale to a percentage of the scale it had when the buff started, and tweens
 * it back on removal. Init records localScale before base Init, then calls Active once.
 */
using UnityEngine;

public class ChangeBodyScaleBuff : BuffBase
{
    private Vector3 m_vecRealyScale = Vector3.one;
    public override void Active()
    {
        // affectValue is a percent: 150 turns a scale of (1,1,1) into (1.5,1.5,1.5) over
        // buffInfo.affectLag seconds.
        iTween.ScaleTo(ownerView.gameObject, iTween.Hash("scale", new Vector3(m_vecRealyScale.x * affectValue/100f, m_vecRealyScale.y * affectValue / 100f, m_vecRealyScale.z * affectValue / 100f), "time", buffInfo.affectLag, "easetype", iTween.EaseType.linear));
    }
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        m_vecRealyScale = view.selfTransform.localScale;
        base.Init(id, view, creater, skillId);
        Active();
    }
    public override void Update()
    {
        // Replaces the base Update; a lifeTime of zero or less means the buff never expires here.
        if (DictMgr.GetInstance().BuffInfoDic[buffId].lifeTime > 0)
        {
            if (startTime + DictMgr.GetInstance().BuffInfoDic[buffId].lifeTime < Time.time)
            {
                OnRemove();
            }
        }
    }
    public override void OnRemove()
    {
        base.OnRemove();
        iTween.ScaleTo(ownerView.gameObject, iTween.Hash("scale", m_vecRealyScale, "time", buffInfo.affectLag, "easetype", iTween.EaseType.linear));
    }
}
