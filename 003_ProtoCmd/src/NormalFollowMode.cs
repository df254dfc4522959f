using UnityEngine;

/// <summary>
/// The dungeon and city follow camera: world offsets, the one mode the wheel or pinch zooms (OrbitGameObject).
/// </summary>
public class NormalFollowMode : BaseCameraMode
{
    public NormalFollowMode(BaseCameraMode set) : base(set)
    {
    }
}
