/*
 * Base trigger area that tracks the non-trigger colliders currently inside it. Unity's enter and
 * exit callbacks keep the list. Update calls Init once after each enable to catch colliders that
 * were already overlapping when the area appeared. When the collider or the component is disabled,
 * the list is drained through OnTriggerExit, so subclass exit logic still runs.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 删除查看区域碰撞体，在父类中有对这个区域中所有碰撞体的引用
/// </summary>
public class TriggerAreaBase : MonoBehaviour 
{
    protected bool hasInit = false;
	protected List<Collider> m_lsColliderInArea = new List<Collider>();
	
	public virtual void Update()
	{
        if (!hasInit && collider.enabled)
        {
            Init();
        }

		if(!collider.enabled)
		{
			RemoveAllColliderInArea();
		}
	}

    /// <summary>
    /// 用于在生成是区域内已经有敌人存在的情况
    /// </summary>
    public virtual void Init()
    {
        if (null != collider as SphereCollider)
        {
            // For a sphere, the x extent of the world bounds equals its radius.
            Collider[] tmpColliders = Physics.OverlapSphere(collider.bounds.center, collider.bounds.extents.x);
            foreach (Collider var in tmpColliders)
            {
                OnTriggerEnter(var);
            }
        }
        else
        {
            // Other shapes are first gathered with a sphere that encloses the bounds. Each
            // candidate is then kept only if its bounds point nearest this area's center lies
            // inside this collider.
            Collider[] tmpColliders = Physics.OverlapSphere(collider.bounds.center, collider.bounds.extents.magnitude);
            foreach (Collider var in tmpColliders)
            {
                if (GlobalDataMgr.PointIsInsideCollider(var.ClosestPointOnBounds(collider.bounds.center), collider))
                {
                    OnTriggerEnter(var);
                }
            }
        }
        hasInit = true;
    }

    public virtual void OnEnable()
    {
        hasInit = false;
    }

	public virtual void OnDisable()
	{
		RemoveAllColliderInArea();
	}
	
	public virtual void RemoveAllColliderInArea()
	{
		// Every pass must shrink the list. Destroyed entries are dropped here, and the rest are
		// removed by OnTriggerExit.
		while(this.m_lsColliderInArea.Count > 0)
		{
            if (null == m_lsColliderInArea[0])
            {
                m_lsColliderInArea.RemoveAt(0);
                continue;
            }
			OnTriggerExit(this.m_lsColliderInArea[0]);
		}
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if(other.isTrigger || m_lsColliderInArea.Contains(other))
			return;
		m_lsColliderInArea.Add(other);
	}
	
	public virtual void OnTriggerExit(Collider other)
	{
		if(other.isTrigger)
			return;
		m_lsColliderInArea.Remove(other);
	}
}
