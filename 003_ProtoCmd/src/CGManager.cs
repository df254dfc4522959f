using UnityEngine;

/// <summary>
/// Plays a full-screen video by name and runs the callback when it is over. The videos are engine assets that this
/// player does not hold, so nothing plays: the callback runs on the next frame, as when a video ends at once.
/// </summary>
public class CGManager : MonoBehaviour
{
    CallbackFunc4 m_callback;

    public void PlayCGByName(string strName, GameObject goTarget, CallbackFunc4 callback)
    {
        Debug.Log("PlayCGByName " + strName + ": no video to play");
        m_callback = callback;
        Invoke("OnCGOver", 0f);
    }

    void OnCGOver()
    {
        CallbackFunc4 callback = m_callback;
        m_callback = null;
        if (callback != null)
        {
            callback();
        }
    }
}
