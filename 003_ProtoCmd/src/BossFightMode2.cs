using UnityEngine;

/// <summary>
/// The second boss shot: offsets turned with the target, looking at it.
/// </summary>
public class BossFightMode2 : BaseCameraMode
{
    public BossFightMode2(BaseCameraMode set) : base(set)
    {
    }

    protected override bool FollowTargetFacing
    {
        get { return true; }
    }

    protected override Quaternion GetCameraRotation()
    {
        Vector3 toTarget = m_target.position - GetCameraPosition();
        return toTarget == Vector3.zero ? base.GetCameraRotation() : Quaternion.LookRotation(toTarget);
    }
}
