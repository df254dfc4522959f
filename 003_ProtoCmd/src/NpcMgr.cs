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

/// <summary>
/// One NPC placement: its table id, scene and world position.
/// </summary>
public class NpcPos
{
    public int id; 
    public int scenceId;
    public string name;
    public float pos_x;
    public float pos_z;
    public float pos_y;
}

public class NpcMark
{
    public bool isInNpc;
    public int npcId;
}
