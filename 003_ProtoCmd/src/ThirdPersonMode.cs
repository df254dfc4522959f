using UnityEngine;

/// <summary>
/// The over-the-shoulder camera: offsets turned with the hero, so it stays behind it.
/// </summary>
public class ThirdPersonMode : BaseCameraMode
{
    public ThirdPersonMode(BaseCameraMode set) : base(set)
    {
    }

    protected override bool FollowTargetFacing
    {
        get { return true; }
    }
}
