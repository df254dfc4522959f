using UnityEngine;

/// <summary>
/// The scene's simulated dynamic shade (a scene object): it follows the main actor (target, set when the
/// actor is created) and keeps the offset from it that it has when the target is first seen.
/// </summary>
public class DynamicShadeSimulate : MonoBehaviour
{
    public static DynamicShadeSimulate Instance;

    public Transform target;

    private Transform m_followed;
    private Vector3 m_offset;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    void LateUpdate()
    {
        if (null == target)
        {
            return;
        }
        if (m_followed != target)
        {
            m_followed = target;
            m_offset = transform.position - target.position;
        }
        transform.position = target.position + m_offset;
    }
}
