/*
 * Points an indicator from the main player toward a target. Its children show only while the
 * player is grounded and more than 12 units from the target. Init sets the target. Update waits
 * for the main actor and asks runtime data to hide the indicator once the target is gone or dead.
 * Otherwise CheckState toggles the children, and while shown the indicator follows the player and
 * faces the target.
 */
using UnityEngine;

public class TargetDirEffect : MonoBehaviour {
    public float distance;

    private Transform parentTrans;
	private bool isShow;
	public Transform targetTrans;
	private EntityViewProp targetView;
    private Transform selfTransform;
	private EntityViewProp parentView;

    // Use this for initialization
    void Start()
    {
        selfTransform = transform;
    }

	public void Init(Transform target)
	{
		targetTrans = target;
		targetView = target.GetComponent<EntityViewProp>();
		// Starts as shown, so the first CheckState hides the children if the player is near.
		isShow = true;
	}

    void Update()
    {
        // Until the main actor's view exists, each frame only retries the lookup.
        if (null == parentTrans)
        {
            if (null != PlayerManager.Instance.GetMainActorView())
            {
                parentTrans = PlayerManager.Instance.GetMainActorView().selfTransform;
                parentView = parentTrans.GetComponent<EntityViewProp>();
            }
            return;
        }

		if(null == targetTrans || targetView.attProp.IsDead())
		{
			GlobalRuntimeDataMgr.GetInstance().HideTargetDirEffect(gameObject);
			return;
		}

		CheckState();
		if(isShow)
		{
		    selfTransform.position = parentTrans.position;
		    selfTransform.LookAt(targetTrans);
		}
    }

	private void CheckState()
	{
		// Example: grounded and 15 units apart shows the children; 10 units apart, or airborne,
		// hides them.
		if(parentView.aiPart.grounded && Vector3.Distance(parentTrans.position,targetTrans.position)>12)
		{
			if(!isShow)
			{
				for(int i = 0;i<selfTransform.childCount;++i)
				{
					selfTransform.GetChild(i).gameObject.SetActive(true);
				}
				isShow = true;
			}
		}
		else
		{
			if(isShow)
			{
				for(int i = 0;i<selfTransform.childCount;++i)
				{
					selfTransform.GetChild(i).gameObject.SetActive(false);
				}
				isShow = false;
			}
		}
	}
}
