/// <summary>
/// Boss sub-AI that casts skills once enmity toward a valid target reaches m_nCastSkillEnmity.
/// Below that level it keeps its distance and builds enmity over time.
/// </summary>
public class BossCastSkillAI : BossSubAIBase
{
    private float m_fLastIncreaseEnmityTime = 0;

	public override void Update () 
    {
        base.Update();

        if (m_clMasterAI.HaveValidTarget())
        {
            if (m_clMasterAI.viewProp.enmityPart.GetEnmityValue(m_clMasterAI.viewProp.Controller.currentTarget) >= m_nCastSkillEnmity)
            {
                if ((m_clMasterAI.viewProp.aiPart as BaseMonsterAI).NeedCheckForAttack())
                {
                    CastSkillCheck(); 
                }
            }
            else
            {
                if (m_clMasterAI.viewProp.SelfAnimator.GetInteger(GlobalDataMgr.hashIntAttackIndex) < 0)
                {
                    if (m_clMasterAI.viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare
                        || m_clMasterAI.viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove)
                    {
                        if (m_clMasterAI.viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
                        {
                            KeepSafeDistance();
                        }

                        // With no attack pending, in prepare or move, enmity rises by
                        // m_nEnmityIncreaseSpeed at most once per second. For example, threshold
                        // 300 at speed 50 takes about six seconds. UpdateEntity is called
                        // directly, so f_EnmityRate does not scale this gain.
                        if ((UnityEngine.Time.time - m_fLastIncreaseEnmityTime) >= 1)
                        {
                            m_clMasterAI.viewProp.enmityPart.UpdateEntity(m_clMasterAI.viewProp.Controller.currentTarget, EnmityPart.ChangeEntityType.Update, m_nEnmityIncreaseSpeed);
                            m_fLastIncreaseEnmityTime = UnityEngine.Time.time;
                        }
                    }
                } 
            }
        }
	}
}
