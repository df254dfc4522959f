/*
 * Moves a fight effect toward a target transform each frame, turning at a limited rate and flying
 * forward at a fixed speed. It ends the flight through the owner effect once it is within the
 * active range. Init copies the target and the speeds from the effect's settings. If the target's
 * entity is no longer grounded, the target is dropped and the effect keeps flying straight ahead.
 */
using UnityEngine;

public class SkillEffectFollowTarget : MonoBehaviour {

	public Transform target;
	public float rotateSpeed;
	public float moveSpeed;
	public float activeRange;

	public UniFightEffect ownerEffect;
    Transform selfTransform;
    Rigidbody selfRigidbody;
    EntityViewProp targetView;

    void Start()
    {
        selfTransform = transform;
        // When the object has no Rigidbody, this stays null and Update moves the transform
        // directly instead.
        selfRigidbody = rigidbody;
    }

    public void Init(UniFightEffect effect, EntityViewProp targetView)
    {
        target = effect.effectSet.Target;
        rotateSpeed = effect.effectSet.rotateSpeed;
        moveSpeed = effect.effectSet.FlySpeed;
        activeRange = effect.effectSet.activeRange;
        ownerEffect = effect;
        this.targetView = targetView;
    }

	void Update () {
        if (null != target)
        {
            float dist = Vector3.Distance(target.position, selfTransform.position);

            // Entering the active range ends the flight through the owner effect, and no movement
            // happens on that frame.
            if (dist <= activeRange)
            {
                ownerEffect.OnEffectFlyEnd();
                return;
            }

            // Turns the facing by at most rotateSpeed * deltaTime radians toward the target, so a
            // low rotateSpeed makes wide arcs.
            Vector3 newForward = Vector3.RotateTowards(selfTransform.forward,
                (target.position - selfTransform.position).normalized, rotateSpeed * Time.deltaTime, 0.0f);
            selfTransform.rotation = Quaternion.LookRotation(newForward);
            // If the target is closer than one frame's travel, the effect snaps onto it. On the
            // next frame the distance is 0, which is within any non-negative range, so the flight
            // ends then.
            if (dist < moveSpeed * Time.deltaTime)
            {
                selfTransform.position = target.position;
                return;
            }

            if (!targetView.aiPart.grounded)
            {
                target = null;
            }
        }

        // Forward movement happens both while homing and after the target is dropped, so a dropped
        // effect keeps flying in its last direction.
        if (null == selfRigidbody)
        {
            selfTransform.Translate(selfTransform.forward * moveSpeed * Time.deltaTime, Space.World);
        }
        else
        {
            selfRigidbody.MovePosition(selfRigidbody.position + selfTransform.forward * moveSpeed * Time.deltaTime);
        }

	}
}
