using UnityEngine;

/// <summary>
/// The NPC talk shot: offsets turned with the NPC, looking at it.
/// </summary>
public class TalkWithNpcMode : BaseCameraMode
{
    public TalkWithNpcMode(BaseCameraMode set) : base(set)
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
