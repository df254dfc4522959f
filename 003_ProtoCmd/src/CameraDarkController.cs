using UnityEngine;

/// <summary>
/// Darkens the scene camera's view while the werewolf shape change plays: the dark cover object it
/// holds is shown, and hidden again afterwards. There is one in a scene, or none.
/// </summary>
public class CameraDarkController : MonoBehaviour
{
    public static CameraDarkController Instance;

    /// <summary>
    /// The cover put in front of the camera.
    /// </summary>
    public GameObject m_goDarkCover;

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

    public void ActiveCameraDarkEffect()
    {
        if (null != m_goDarkCover)
        {
            m_goDarkCover.SetActive(true);
        }
    }

    public void DisActiveCameraDarkEffect()
    {
        if (null != m_goDarkCover)
        {
            m_goDarkCover.SetActive(false);
        }
    }
}
