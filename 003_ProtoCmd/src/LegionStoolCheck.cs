using UnityEngine;

/// <summary>
/// Marks a stool of the guild scene that a player can sit on: m_iId is its key in
/// LegionMgr.m_StoolData (set on the scene object).
/// </summary>
public class LegionStoolCheck : MonoBehaviour
{
    public int m_iId;
}
