using UnityEngine;

/// <summary>
/// Makes the fake shadows: a flat shadow object of a given size lying under a character (its child, so it
/// follows it and goes with it) or at a fixed place in the world. The caller keeps the object to hide or
/// destroy it.
/// </summary>
public class FakeShadowEffectMgr
{
    // The shadow lies flat on the ground, facing up.
    private static readonly Vector3 FLAT_ROTATION = new Vector3(270f, 0f, 0f);

    private static FakeShadowEffectMgr m_instance;

    public static FakeShadowEffectMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new FakeShadowEffectMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// A shadow of the given size at the feet of target.
    /// </summary>
    public GameObject AddFakeShadowEffect(Transform target, float size)
    {
        GameObject shadow = createShadow(size);
        shadow.transform.parent = target;
        shadow.transform.localPosition = Vector3.zero;
        shadow.transform.rotation = Quaternion.Euler(FLAT_ROTATION);
        shadow.layer = target.gameObject.layer;
        return shadow;
    }

    /// <summary>
    /// A shadow of the given size at a place in the world.
    /// </summary>
    public GameObject AddFakeShadowEffect(Vector3 position, Quaternion rotation, float size)
    {
        GameObject shadow = createShadow(size);
        shadow.transform.position = position;
        shadow.transform.rotation = rotation;
        return shadow;
    }

    private GameObject createShadow(float size)
    {
        GameObject shadow = new GameObject("FakeShadow");
        shadow.transform.localScale = new Vector3(size, size, 1f);
        return shadow;
    }
}
