using UnityEngine;

/// <summary>
/// A further effect set fired together with an effect: at the parent's point with an offset, or at
/// its own spawn point.
/// </summary>
public class ChildEffectSetSpawnInfo
{
    public UniFightEffectSet childSet;
    public bool spawnInParentPoint;
    public Vector3 m_vecPosOffset;
}
