using UnityEngine;

/// <summary>
/// The boss entry shot: offsets turned with the boss, so the camera faces it.
/// </summary>
public class BossFightMode : BaseCameraMode
{
    public BossFightMode(BaseCameraMode set) : base(set)
    {
    }

    protected override bool FollowTargetFacing
    {
        get { return true; }
    }
}
