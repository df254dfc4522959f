/*
 * Sight area for an AI-driven entity. A sphere trigger of areaRadius sorts the colliders that
 * enter into enemy and friend lists by layer. A newly seen enemy that the owner can hurt is
 * reported to the owner's enmity and AI parts and sets the animator's has-enemy flag. On exit, the
 * AI is told and the flag is recomputed from the list count. Friends are only listed. CheckEnemy
 * sweeps all scene entities by distance and sends hits through the same enter path, so repeats are
 * ignored.
 */
using UnityEngine;
using System.Collections.Generic;

public class ViewAreaTrigger : MonoBehaviour {
	public GameObject m_gbParent;
	
	public float areaRadius = 20;
	
	public List<GameObject> m_lEnemyInViewArea = new List<GameObject>();
	
	public List<GameObject> m_lFriendInViewArea = new List<GameObject>();
	
	private Transform m_transKeepWatchOnTarget;
	
	private float m_fCheckDistance;
	
	private EntityViewProp viewProp;
	
	public EntityViewProp MyViewProp
	{
		get
		{
			// The owner is resolved lazily and cached. If no parent object was assigned, the
			// transform's parent is used.
			if( null == viewProp )
			{
				if( null == m_gbParent )
				{
                    m_gbParent = this.gameObject.transform.parent.gameObject;
				}
				viewProp = m_gbParent.GetComponent<EntityViewProp>();
			}
			return viewProp;
		}
	}
	
	void Awake()
	{
	}
	
	// Use this for initialization
	void Start () 
	{
		this.GetComponent<SphereCollider>().radius = this.areaRadius;
		
		// In a peaceful field the view object is deactivated, so nothing is detected.
		if( GlobalRuntimeDataMgr.GetInstance().IsInPeacefulField() )
		{
			gameObject.SetActive(false);
		}
	}
	public void SetRadius(float radius)
	{
		areaRadius = radius;
		// Keeps the field and the collider radius in step, as Start does once.
		GetComponent<SphereCollider>().radius = areaRadius;
	}
	
	void OnDestroy()
	{
		
	}
	
	public void CheckEnemy() {
		// empty means no need check
		if ( null == MyViewProp || null == MyViewProp.aiPart ) {
			return;
		}
		foreach (EntityViewProp otherObj in PlayerManager.Instance.MapSceneView.Values) {
			// another object safety check
			if ( null == otherObj ) {
				continue;
			}
			// This compares entity centers only, not collider extents.
			if ( Vector3.Distance(otherObj.selfTransform.position, this.transform.position) < areaRadius ) {
				this.OnTriggerEnter( otherObj.collider );
			}
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.isTrigger)
			return;
		
		// this object safety check
		if( null == MyViewProp || null == MyViewProp.aiPart) {
			return;
		}
		
		// Layer test: for layer 9, 1 << 9 is 512, which is nonzero only if bit 9 is set in the
		// mask. Because the enemy mask is checked first, a layer in both masks counts as an enemy.
		if( ( 1 << other.gameObject.layer & MyViewProp.EnemyMask.value) != 0 )
		{
			EntityViewProp evp = other.GetComponent<EntityViewProp>();
			if(null == evp)
				return;
			
			if(!GlobalDataMgr.CanHurtTarget(MyViewProp,evp))
				return;
			
			if(!m_lEnemyInViewArea.Contains(other.gameObject))
			{
				if( null == evp )
					return;
				uint nUid = evp.ThisUID;
				MyViewProp.enmityPart.EnemyEnterArea( evp );
					
				MyViewProp.aiPart.EnemyEnterViewArea(evp);
					
				m_lEnemyInViewArea.Add(other.gameObject);	
				MyViewProp.SelfAnimator.SetBool( GlobalDataMgr.hashBoolHasEnemyInArea, (m_lEnemyInViewArea.Count > 0) );
			}
		}
		else if( ( 1 << other.gameObject.layer & MyViewProp.FriendMask.value) != 0 )
		{
			if(!m_lFriendInViewArea.Contains(other.gameObject))
			{
				EntityViewProp evp = other.GetComponent<EntityViewProp>();
				if(null == evp)
					return;
				
				m_lFriendInViewArea.Add(other.gameObject);	
			}
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.isTrigger)
			return;
		
		if(null == other.gameObject)
			return;
		
		if( ( 1 << other.gameObject.layer & MyViewProp.EnemyMask.value) != 0 )
		{
			if(m_lEnemyInViewArea.Contains(other.gameObject))
			{
				EntityViewProp evp = other.GetComponent<EntityViewProp>();
				if( null == evp )
					return;
				MyViewProp.aiPart.EnemyExitViewArea(evp);
				
				m_lEnemyInViewArea.Remove(other.gameObject);
				// The flag turns false only when the last listed enemy has left.
				MyViewProp.SelfAnimator.SetBool( GlobalDataMgr.hashBoolHasEnemyInArea, (m_lEnemyInViewArea.Count > 0) );
			}
		}
		else if( ( 1 << other.gameObject.layer & MyViewProp.FriendMask.value) != 0 )
		{
			if(m_lFriendInViewArea.Contains(other.gameObject))
			{
				EntityViewProp evp = other.GetComponent<EntityViewProp>();
				if(null == evp)
					return;
				
				m_lFriendInViewArea.Remove(other.gameObject);	
			}
		}
	}
}
