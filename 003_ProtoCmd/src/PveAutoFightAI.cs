/*
 * Drives an actor automatically in PVE once no undead monster is active and the actor's controller
 * is in the prepare state. The actor must also be under control and flagged to check skills. The
 * player's own actor heads for the next wave's door or barrier. Other actors move to a random
 * point near the main actor after resting for more than one second.
 */
using UnityEngine;

public class PveAutoFightAI : MonoBehaviour
{

    EntityViewProp viewProp = null;
    float m_fNeedMoveDis = 1.0f ;

   /// <summary>
   /// Must be called before the first Update, which reads viewProp without a null check.
   /// </summary>
   public void Init( EntityViewProp prop )
   {
        viewProp = prop;
   }

    void Update()
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVE() )
        {
            if (!MonsterManager.Instance.HasActiveUndeadMonster())
            {
                if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
                {
                    if (viewProp.UnderControl && viewProp.autoAi.m_blNeedCheckSkill)
                    {
                        if (GlobalDataMgr.IsSelfPlayer(viewProp))
                        {
                            MoveToNextWaveTrigger();
                        }
                        else
                        {
                            // Other actors move only after their controller's m_fRestTime exceeds
                            // 1.
                            if (viewProp.Controller.m_fRestTime > 1.0f)
                            {
                                MoveToRandomPoint();
                            }
                        }
                    }
                }
            }
        }
        else if( GlobalRuntimeDataMgr.GetInstance().IsInPVP() )
        {

        }
    }

    /// <summary>
    /// Heads for a door from LevelManager first. With no door, it goes to the current level
    /// barrier, but only while that barrier's collider is enabled. In both cases it moves only when
    /// more than m_fNeedMoveDis (1) away from the target.
    /// </summary>
    void MoveToNextWaveTrigger()
    {
        if (null == LevelManager.GetInstance())
        {
            return;
        }
        GameObject monsterdoor = LevelManager.GetInstance().FindADoor();
        if (null != monsterdoor)
        {
            if (Vector3.Distance(monsterdoor.transform.position, transform.position) > m_fNeedMoveDis)
                (viewProp.Controller as ActorController).MoveTo(monsterdoor.transform.position);
        }

        else if (null != LevelManager.GetInstance().m_goCurLevelBarrier
                 && LevelManager.GetInstance().m_goCurLevelBarrier.collider.enabled
                 && Vector3.Distance(LevelManager.GetInstance().m_goCurLevelBarrier.transform.position, transform.position) > m_fNeedMoveDis)
        {
            (viewProp.Controller as ActorController).MoveTo(LevelManager.GetInstance().m_goCurLevelBarrier.transform.position);
        }
    }


    void MoveToRandomPoint()
    {
        Vector3 position = Vector3.zero;
        // Asks for a random point around the main actor, passing 4, and moves only if a point is
        // found that lies more than 1 unit from this actor.
        if (GlobalDataMgr.GetRandomPositionAroundTarget(PlayerManager.Instance.GetMainActorView().selfTransform.position,
			                                       4f, out position) && Vector3.Distance(viewProp.selfTransform.position, position) > 1f)
        {
            (viewProp.Controller as ActorController).MoveTo(position);
        }
    }

    void MoveToGateway()
    {
    }

    public void OnDestroy()
    {

    }

}
