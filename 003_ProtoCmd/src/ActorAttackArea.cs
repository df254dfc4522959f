/*
 * Keeps, for one entity, lists of enemy and friend GameObjects whose non-trigger colliders are
 * inside this object's trigger. OnTriggerEnter fills the lists and OnTriggerExit empties them. The
 * entity's EntityViewProp supplies the layer masks, the animator and the UID; Start takes it from
 * m_gbParent or Init is handed it, and trigger events are dropped until it is set. Each query
 * first runs RemoveDeadEnemyInList, then filters enemies by height or by the dot product of their
 * direction with this transform's forward. Enter, exit and the sweep set the animator's has-enemy
 * bool from the enemy count.
 */
using DTO;
using System.Collections.Generic;
using UnityEngine;

public class ActorAttackArea : MonoBehaviour,IEventListner,IEventResponseListener
{
	public GameObject m_gbParent;

	private Transform m_transSelf;
	private Transform m_transKeepWatchOnTarget;
	private float m_fCheckDistance;
	
	/// <summary>
	/// Enemies in the area, in entry order; an object appears at most once because OnTriggerEnter
	/// checks Contains before adding.
	/// </summary>
	public List<GameObject> m_lEnemyInAttackArea = new List<GameObject>();
	List<GameObject> m_lFriendInAttackArea = new List<GameObject>();
	private uint m_iUID;
	
	private EntityViewProp m_srcView;
	
	public void Init(EntityViewProp view)
	{
		m_srcView = view;
		m_iUID = m_srcView.ThisUID;
		m_transSelf = this.transform;
	}

	void Start()
	{
		m_srcView = m_gbParent.GetComponent<EntityViewProp>();
		m_iUID = m_srcView.ThisUID;
		m_transSelf = this.transform;
	}
	
	void OnDestroy()
	{
	}
	
	void Update()
	{
		if(m_iUID == PlayerManager.Instance.m_uintMainActorId)
		{
			if(m_lEnemyInAttackArea.Count <= 0)
			{	
            }
        }
    }
	
	public void RemoveDeadEnemyInList()
	{
		// The index advances only when an entry is kept, because RemoveAt shifts the next entry
		// into slot i.
		int i=0;
		while(i<m_lEnemyInAttackArea.Count)
		{
			// UnityEngine.Object's overloaded == reports destroyed GameObjects as null, so this
			// also drops enemies that were destroyed while listed.
			if(null == m_lEnemyInAttackArea[i])
			{
				m_lEnemyInAttackArea.RemoveAt(i);
				continue;
			}
			
			EntityViewProp script = m_lEnemyInAttackArea[i].GetComponent<EntityViewProp>();
			if(null == m_lEnemyInAttackArea[i] || null == script || script.Controller.isRealyDead)
			{
				m_lEnemyInAttackArea.RemoveAt(i);
				continue;
			}
			
			++i;
		}
		
		if(m_lEnemyInAttackArea.Count <= 0)
		{
			m_srcView.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasEnemyInArea, false);
		}
	}
	
	public bool HasEnemyInArea()
	{
		RemoveDeadEnemyInList();
		for (int i = 0; i < m_lEnemyInAttackArea.Count; i++)
		{			
			// Only height is compared here: an enemy counts when its y differs from the entity's
			// by less than 0.5. For example, 1.3 against 1.0 gives 0.3 and returns true, while 1.5
			// against 1.0 is skipped.
			float fPlayerY = m_srcView.selfTransform.position.y;	
			
			GameObject enemyObj = m_lEnemyInAttackArea[i];			
			float fEnemyY = enemyObj.transform.position.y;	
			float fDeltaY = Mathf.Abs(fEnemyY - fPlayerY);

			//不同高度略过不计
			if(fDeltaY<0.5f)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// attackDirection is a cosine threshold, because each enemy's unit direction is dotted with
	/// forward: 0 accepts anything ahead of the side plane and 0.5 only enemies within 60 degrees
	/// of forward. The first match returns true.
	/// </summary>
	public bool HasEnemyInSpecifiedDirAttackArea(float attackDirection)
	{
		Vector3 targetDir = Vector3.zero;
		float tempDotDir=0;
		RemoveDeadEnemyInList();
		
		foreach(GameObject enemyObj in m_lEnemyInAttackArea)
		{
			targetDir = (enemyObj.transform.position - m_transSelf.position).normalized;
			
			tempDotDir = Vector3.Dot(targetDir, m_transSelf.forward);
			
			if(tempDotDir > attackDirection)
				return true;
		}
		return false;
	}
	
	//将原有判断前后逻辑拆分成有一个判断前方最近目标怪物的距离
	public float GetNearestEnemyDisInSpecifiedDir(float specifiedDir)
	{
		// Distances start at 10. The method returns 10 when no enemy passes the direction test or
		// every match is 10 or more away, and otherwise the smallest match distance.
		float distance=10.0f;
		float retDistance = 10.0f;
		Vector3 targetDir = Vector3.zero;
		float tempDotDir=0.0f;
		RemoveDeadEnemyInList();

		foreach(GameObject enemyObj in m_lEnemyInAttackArea)
		{
			targetDir = (enemyObj.transform.position - m_transSelf.position).normalized;
			tempDotDir = Vector3.Dot(targetDir, m_transSelf.forward);
			if(tempDotDir > specifiedDir)
			{
				distance = Vector3.Distance(enemyObj.transform.position, m_transSelf.position);
				if(distance < retDistance)
				{
					retDistance = distance;
				}				
			}
		}
		return retDistance;
	}
	
	//功能与GetNearestEnemyDisInSpecifiedDir不同，只返回对应的enemy，而非最近goal
	public GameObject GetNearestEnemyInSpecifiedDir(float specifiedDir)
	{
		float distance=10.0f;
		float retDistance = 10.0f;
		Vector3 targetDir = Vector3.zero;
		float tempDotDir=0.0f;
		RemoveDeadEnemyInList();
		// Stays null unless some enemy passes the direction test and lies closer than 10.
		GameObject retObj = null;
		foreach(GameObject enemyObj in m_lEnemyInAttackArea)
		{
			targetDir = (enemyObj.transform.position - m_transSelf.position).normalized;
			tempDotDir = Vector3.Dot(targetDir, m_transSelf.forward);
			if(tempDotDir > specifiedDir)
			{
				distance = Vector3.Distance(enemyObj.transform.position, m_transSelf.position);
				if(distance < retDistance)
				{
					retObj = enemyObj;
					retDistance = distance;
				}
			}
		}
		return retObj;
	}
	
	//返回一些目标
	public void GetEnemyInSpecifiedDirAttackArea(float specifiedDir,ref List<EntityViewProp> outList )
	{
		Vector3 targetDir = Vector3.zero;
		float tempDotDir=0;
		RemoveDeadEnemyInList();
		
		// Matches are appended and outList is not cleared first, so the caller clears it when it
		// wants only fresh results.
		foreach(GameObject enemyObj in m_lEnemyInAttackArea)
		{
			targetDir = (enemyObj.transform.position - m_transSelf.position).normalized;
			
			tempDotDir = Vector3.Dot(targetDir, m_transSelf.forward);
			
			if(tempDotDir > specifiedDir)
			{				
				outList.Add(enemyObj.GetComponent<EntityViewProp>());
			}
		}
	}
	
	public void CheckEnemyInSpecifiedDirAttackArea(float attackDirection)
	{
		RemoveDeadEnemyInList();
	}
	
    /// <summary>
    /// Returns the last enemy in list order whose attProp is not dead, or null when none is left.
    /// </summary>
    public GameObject GetEnemyInArea()
    {
        RemoveDeadEnemyInList();
        GameObject obj = null;

        foreach (GameObject enemyObj in m_lEnemyInAttackArea)
        {
            if (enemyObj.GetComponent<EntityViewProp>().attProp.IsDead())
            {
                continue;
            }
            obj = enemyObj;
        }
        return obj;
    }
    void OnTriggerEnter(Collider other) {
        // m_srcView is null until Init or Start sets it; events arriving before then are dropped.
        if (null == m_srcView)
        {
			return;
		}
		
		// Other objects' trigger volumes are ignored, so only their solid colliders are counted.
		if (other.isTrigger) {
			return;
		}

        // << binds tighter than &, so this tests the collider's layer bit against the mask; layer
        // 9 gives 512. The enemy test comes first, so a layer in both masks is treated only as an
        // enemy.
        if ((1 << other.gameObject.layer & m_srcView.EnemyMask.value) != 0)
        {
            EntityViewProp tempEntityViewProp = other.GetComponent<EntityViewProp>();
            if (null == tempEntityViewProp)
            {
                return;
            }
			{
				// Enemies that GlobalDataMgr.CanHurtTarget rejects are never listed.
				if (false == GlobalDataMgr.CanHurtTarget(m_srcView, tempEntityViewProp))
				{
					return;
				}
				
				if (m_lEnemyInAttackArea.Contains(other.gameObject) == false)
				{
					m_lEnemyInAttackArea.Add(other.gameObject);
					
					if (null == tempEntityViewProp)
					{
						return;
					}
					
					if ( null != m_srcView.SelfAnimator && null != m_srcView.SelfAnimator.runtimeAnimatorController )
					{
						m_srcView.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasEnemyInArea, m_lEnemyInAttackArea.Count > 0);
					}
				}
			}
		}
        else if ((1 << other.gameObject.layer & m_srcView.FriendMask.value) != 0)
        {
            // Friends also need an EntityViewProp. They are tracked in their own list and do not
            // touch the animator.
            if (m_lFriendInAttackArea.Contains(other.gameObject) == false)
            {
                EntityViewProp tempEntityViewProp = other.GetComponent<EntityViewProp>();
                if (null == tempEntityViewProp)
                {
                    return;
                }

                m_lFriendInAttackArea.Add(other.gameObject);
            }
        }
    }

	void OnTriggerExit(Collider other) {
		if (null == m_srcView) {
			return;
		}
		
		if (other.isTrigger) {
			return;
		}
		
		if ((1 << other.gameObject.layer & m_srcView.EnemyMask.value) != 0)
		{
			if (m_lEnemyInAttackArea.Contains(other.gameObject))
			{
				    EntityViewProp tempEntityViewProp = other.GetComponent<EntityViewProp>();
				    // If the leaving object no longer has an EntityViewProp, it stays listed here.
				    // The next RemoveDeadEnemyInList sweep drops it because its script lookup
				    // returns null.
				    if (null == tempEntityViewProp)
				    {
				    	return;
				    }
					
					m_lEnemyInAttackArea.Remove(other.gameObject);

 				if (null != m_srcView.SelfAnimator)
 				{
 					m_srcView.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasEnemyInArea, m_lEnemyInAttackArea.Count > 0);
 				}
			}
		}
        else if ((1 << other.gameObject.layer & m_srcView.FriendMask.value) != 0)
        {
            if (m_lFriendInAttackArea.Contains(other.gameObject))
            {
                EntityViewProp tempEntityViewProp = other.GetComponent<EntityViewProp>();
                if (null == tempEntityViewProp)
                {
                    return;
                }

                m_lFriendInAttackArea.Remove(other.gameObject);
            }
        }
    }

	public void Freeze ()
	{
	}
	
	public void OnResponse(IEvent objEvent)
	{
	}
}
