using System.Collections;
using UnityEngine;

/// <summary>
/// The play mode of the level being fought, a component of the level's scene (TowerMgr and the
/// other play modes derive it). It holds the monster wave being fought, the barrier and the doors
/// that lead on, and decides when a wave's monsters come out. Once its Start has run the play mode
/// is the current one (GetInstance) and LEVELMANAGER_LOADED tells the network code that waited
/// for it.
/// </summary>
public class LevelManager : MonoBehaviour
{
    private static LevelManager s_Instance;

    /// <summary>The wave being fought (the monsters' indexOfWave), from 0.</summary>
    public int m_iCurWave;

    /// <summary>How many waves the level has, set on the scene object.</summary>
    public int m_iWaveCount = 1;

    /// <summary>
    /// True: a wave's monsters come out when the player reaches the wave's trigger; false (the
    /// tower): each wave comes out as soon as it is due.
    /// </summary>
    public bool m_LoadMonster = true;

    /// <summary>The barrier that closes the way to the next wave while its collider is on.</summary>
    public GameObject m_goCurLevelBarrier;

    /// <summary>The doors that lead on to the next part of the level; the active one is open.</summary>
    public GameObject[] m_arrDoors;

    private bool m_bAlreadyTrigger;

    public static LevelManager GetInstance()
    {
        return s_Instance;
    }

    public static void SetInstance(LevelManager mgr)
    {
        s_Instance = mgr;
    }

    void Start()
    {
        PlayModeInit();
        EventsMgr.GetInstance().TriigerEvent("LEVELMANAGER_LOADED", this);
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    /// <summary>
    /// Makes this the current play mode; a play mode adds its own settings.
    /// </summary>
    public virtual void PlayModeInit()
    {
        SetInstance(this);
    }

    /// <summary>
    /// Brings out the current wave's hidden monsters; a play mode may bring out others. Returns
    /// what MonsterManager reports (whether any came out).
    /// </summary>
    public virtual bool ShowNextMonsterOrOther()
    {
        return MonsterManager.Instance.ShowAllHidenMonster();
    }

    /// <summary>
    /// The monsters of the wave have been brought out (or its trigger reached).
    /// </summary>
    public void SetAlreadyTrigger(bool bTrigger)
    {
        m_bAlreadyTrigger = bTrigger;
    }

    /// <summary>
    /// Whether the current wave may come out now: at once when waves need no trigger, else once
    /// its trigger has been reached.
    /// </summary>
    public bool CanThisWaveMonsterShow()
    {
        return !m_LoadMonster || m_bAlreadyTrigger;
    }

    public bool IsLastWave()
    {
        return m_iCurWave >= m_iWaveCount - 1;
    }

    /// <summary>
    /// Moves on to the next wave, whose trigger is not reached yet. The last wave stays the last.
    /// </summary>
    public void ShowNextWave()
    {
        if (IsLastWave())
        {
            return;
        }
        m_iCurWave++;
        m_bAlreadyTrigger = false;
    }

    /// <summary>
    /// The first open (active) door, or null.
    /// </summary>
    public GameObject FindADoor()
    {
        if (m_arrDoors == null)
        {
            return null;
        }
        foreach (GameObject door in m_arrDoors)
        {
            if (door != null && door.activeInHierarchy)
            {
                return door;
            }
        }
        return null;
    }

    /// <summary>
    /// Moves the main camera to the height y over hSecond seconds (the victory view).
    /// </summary>
    public void ChangeCamToOtherHeight(float y, float hSecond)
    {
        Camera cam = Camera.main;
        if (cam != null)
        {
            StartCoroutine(MoveCamHeight(cam.transform, y, hSecond));
        }
    }

    IEnumerator MoveCamHeight(Transform cam, float y, float hSecond)
    {
        Vector3 from = cam.position;
        Vector3 to = new Vector3(from.x, y, from.z);
        float t = 0f;
        while (t < hSecond)
        {
            t += Time.deltaTime;
            cam.position = Vector3.Lerp(from, to, t / hSecond);
            yield return null;
        }
        cam.position = to;
    }
}
