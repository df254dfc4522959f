/*
 * Unity component whose only content is an integer event id, defaulting to zero.
 */
using UnityEngine;
using CampDefine;
using ProtoCmd;

public class BaseFbEventObj : MonoBehaviour {

    public int m_EventId = 0;
}
