using UnityEngine;

/// <summary>
/// The arena camera: world offsets over the fight.
/// </summary>
public class PVPMode : BaseCameraMode
{
    public PVPMode(BaseCameraMode set) : base(set)
    {
    }
}
