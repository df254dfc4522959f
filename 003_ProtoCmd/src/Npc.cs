/*
 * Marks a scene object as an NPC and holds its id, its HUD name point and a rotation vector.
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

public class Npc : MonoBehaviour
{
    public int id;
    
    public HUDTextPoint hudNpc;
    public Vector3 rotScr = Vector3.zero;
 
}
