/*
 * When any collider enters this trigger, it asks FieldSceneNetwork to move the player to the
 * TRANS_BIGWORLD transmit point; who entered is not checked.
 */
using EngineX.UnityUtil;
using DataCenter;
using UnityEngine;
using Engine;
using Engine.Utility;
using ProtoBuf;
using GameBase.Audio;
using GameBase.Dialog;
using GameBase.FSM;
using GameBase.LifeTime;
using JTMsgBox;

public class LeaveTavern : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        FieldSceneNetwork.GetInstance().RequestTransMap((uint)TransmitPoint.TRANS_BIGWORLD);
    }
}
