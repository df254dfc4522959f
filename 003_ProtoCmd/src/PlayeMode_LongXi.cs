using UnityEngine;

/// <summary>
/// The play mode of the LongXi plain (GameState.LongXi), a field fought layer after layer by the
/// team. m_curLevel is the layer being fought, from 1 (the server's layer when it names one). Once a
/// layer is won its doors to the next one show (ShowNextDoor); the player who walks through one and,
/// told by the server, every other member enter the next layer (EnterNext), whose monsters come out
/// when the server says so (OnSyncShowMonster).
/// </summary>
public class PlayeMode_LongXi : LevelManager
{
    public int m_curLevel = 1;

    public void SetCurLevel(int level)
    {
        m_curLevel = level;
    }

    /// <summary>The layer is won: the doors to the next layer open.</summary>
    public void ShowNextDoor()
    {
        SetDoorsActive(true);
    }

    /// <summary>
    /// On to the next layer: its doors are shut again and its monsters wait for the server.
    /// </summary>
    public void EnterNext()
    {
        m_curLevel++;
        SetDoorsActive(false);
        SetAlreadyTrigger(false);
    }

    /// <summary>The server brings out the monsters of the layer.</summary>
    public void OnSyncShowMonster()
    {
        SetAlreadyTrigger(true);
        ShowNextMonsterOrOther();
    }

    private void SetDoorsActive(bool active)
    {
        if (m_arrDoors == null)
        {
            return;
        }
        foreach (GameObject door in m_arrDoors)
        {
            if (door != null)
            {
                door.SetActive(active);
            }
        }
    }
}
