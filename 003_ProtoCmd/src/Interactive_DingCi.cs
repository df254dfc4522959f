/*
 * Spike trap: Action plays the child animation, damages every live, non-trigger unit or monster
 * within m_fRadius, then runs the base action.
 */
using UnityEngine;

public class Interactive_DingCi : Interactive_Base
{
    public int m_iDamage;
    public float m_fRadius = 1f;
    public Animation anim;

    // Use this for initialization
    void Start()
    {
        // The first Animation found in this object or its children; Action calls Play on it with
        // no null check.
        anim = GetComponentInChildren<Animation>();

    }

    public override void Action()
    {
        anim.Play();
        DoDamage();
        base.Action();
    }

    public void DoDamage()
    {
        // The mask ORs the Unit and Monster layer bits, so colliders on other layers are never
        // returned.
        Collider[] cols = Physics.OverlapSphere(transform.position, m_fRadius, (1 << LayerMask.NameToLayer("Unit")) |
            (1 << LayerMask.NameToLayer("Monster")));
        foreach (Collider col in cols)
        {
            if (col.isTrigger)
            {
                continue;
            }
            EntityViewProp view = col.GetComponent<EntityViewProp>();
            if (null == view)
            {
                continue;
            }
            if (view.attProp.IsDead())
            {
                continue;
            }
            // Damage is forced on the target; the popup type differs between the local player and
            // everyone else.
            view.attProp.ForceApplyDamage(m_iDamage);
            if (GlobalDataMgr.IsSelfPlayer(view))
            {
                view.BloodText.ShowMessage("-" + m_iDamage, Color.white, 0.0f, (int)eBloodType.eShareDefault);
            }
            else
            {
                view.BloodText.ShowMessage("-" + m_iDamage, Color.white, 0.0f, (int)eBloodType.eOnlyselfDefault);
            }

        }
    }
}
