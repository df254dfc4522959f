using UnityEngine;

/// <summary>
/// The layer a guide step lays over the screen (its mask, arrow and tip): it goes when the step
/// ends.
/// </summary>
public class PassGuideLayer : MonoBehaviour
{
    private static PassGuideLayer s_Instance;

    void Awake()
    {
        s_Instance = this;
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    /// <summary>
    /// Destroys the layer shown, if any.
    /// </summary>
    public static void DestroyGameObject()
    {
        if (s_Instance != null)
        {
            Object.Destroy(s_Instance.gameObject);
            s_Instance = null;
        }
    }
}
