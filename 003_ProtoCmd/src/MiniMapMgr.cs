using UnityEngine;

/// <summary>
/// The mini-map of a fight scene (a scene object): it holds the marker the HUD hangs on the other players
/// (OtherPlayer, a prefab set on the scene object) and is reachable as MiniMapMgr.instance while its scene
/// is loaded.
/// </summary>
public class MiniMapMgr : MonoBehaviour
{
    public static MiniMapMgr instance;

    public GameObject OtherPlayer;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
}
