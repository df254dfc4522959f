using UnityEngine;

/// <summary>
/// The script of the loading scene, which GameMainApp.LoadScene goes through: it loads the scene the app goes to
/// (GameApp.NextSceneName) and, while it lives, tells how far that load is, in percent.
/// </summary>
public class WindowLoading : MonoBehaviour
{
    public static WindowLoading Instance = null;

    AsyncOperation m_async = null;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        m_async = Application.LoadLevelAsync(GameApp.GetInstance().NextSceneName);
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public int GetDownloadProgress()
    {
        return m_async == null ? 0 : (int)(m_async.progress * 100);
    }
}
