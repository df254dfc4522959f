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

/// <summary>
/// The town NPCs and map points: where every NPC stands (NpcPos.json, all maps), the NPCs and
/// map points created for the map loaded, the NPC the player is sent to and the NPC whose trigger
/// the player is in.
/// </summary>
public class NpcMgr
{
    private static NpcMgr s_instance;

    public static NpcMgr Instance
    {
        get
        {
            if (s_instance == null)
                s_instance = new NpcMgr();
            return s_instance;
        }
    }

    /// <summary>
    /// The NPC a task navigation walks the player to.
    /// </summary>
    public int NpcId;

    /// <summary>
    /// The NPC whose trigger the player entered last.
    /// </summary>
    public int CurrTriggerNpc;

    public NpcMark npcMark = new NpcMark();

    /// <summary>
    /// Every NPC placement of every map, keyed by NPC id.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, NpcPos> NpcPosDic = new System.Collections.Generic.Dictionary<int, NpcPos>();

    /// <summary>
    /// The NPCs created for the map loaded, keyed by NPC id.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, Npc> NpcDic = new System.Collections.Generic.Dictionary<int, Npc>();

    /// <summary>
    /// The map points (MapDataPoint.json) created for the map loaded, in the file's order.
    /// </summary>
    public System.Collections.Generic.List<MapDataPointObj> m_lstMapData = new System.Collections.Generic.List<MapDataPointObj>();

    public void SetNpcMark(bool isInNpc, int npcId)
    {
        npcMark.isInNpc = isInNpc;
        npcMark.npcId = npcId;
    }

    /// <summary>
    /// Creates the NPCs and map points of a map, after dropping those of the map before. The NPC
    /// placements are read once.
    /// </summary>
    public void LoadMapPointData(int mapId)
    {
        if (NpcPosDic.Count == 0)
        {
            NpcPos[] placements = ReadJson<NpcPos[]>("NpcPos.json");
            if (placements != null)
            {
                foreach (NpcPos pos in placements)
                {
                    NpcPosDic[pos.id] = pos;
                }
            }
        }

        NpcDic.Clear();
        m_lstMapData.Clear();

        foreach (NpcPos pos in NpcPosDic.Values)
        {
            if (pos.scenceId != mapId || !DictMgr.GetInstance().NpcDataDic.ContainsKey(pos.id))
                continue;

            NpcData data = DictMgr.GetInstance().NpcDataDic[pos.id];
            GameObject obj = CommonTool.AddGameObject(data.m_path, new Vector3(pos.pos_x, pos.pos_y, pos.pos_z), Vector3.one, Quaternion.identity, false, null, data.m_name);
            if (obj == null)
                continue;

            Npc npc = obj.AddComponent<Npc>();
            npc.id = pos.id;
            GameObject hudObj = CommonTool.AddGameObject("Prefabs/Base/HUDNpc", new Vector3(0, 2f, 0), Vector3.one, Quaternion.identity, true, obj, string.Empty);
            if (hudObj != null)
            {
                npc.hudNpc = hudObj.GetComponent<HUDTextPoint>();
                npc.hudNpc.ShowNpcName(data.m_name);
            }
            NpcDic[pos.id] = npc;
        }

        MapDataPoint[] points = ReadJson<MapDataPoint[]>("MapDataPoint.json");
        if (points != null)
        {
            foreach (MapDataPoint point in points)
            {
                if (point.m_sceneId != mapId)
                    continue;

                GameObject obj = new GameObject("MapDataPoint");
                obj.transform.position = new Vector3(point.m_pos.pos_x, point.m_pos.pos_y, point.m_pos.pos_z);
                obj.transform.eulerAngles = new Vector3(point.m_rot.rot_x, point.m_rot.rot_y, point.m_rot.rot_z);
                obj.transform.localScale = new Vector3(point.m_scale.sca_x, point.m_scale.sca_y, point.m_scale.sca_z);
                MapDataPointObj pointObj = obj.AddComponent<MapDataPointObj>();
                pointObj.m_iSceneId = point.m_sceneId;
                m_lstMapData.Add(pointObj);
            }
        }

        UpdateAllNpc();
    }

    /// <summary>
    /// Shows each NPC's task mark as the player's tasks now stand.
    /// </summary>
    public void UpdateAllNpc()
    {
        foreach (Npc npc in NpcDic.Values)
        {
            if (npc != null && npc.hudNpc != null)
            {
                npc.hudNpc.UpdateTaskState(npc.id);
            }
        }
    }

    /// <summary>
    /// Folder of the war god statues, one prefab per model quality; the name is not known from the files.
    /// </summary>
    private const string FIGHT_MODEL_PATH = "Prefabs/FightModel/FightModel_";

    private GameObject m_goFightModel;

    /// <summary>
    /// The war god statue of the main city: last week's top believer in the model of the quality
    /// his level reached, under his name and his guild's. A new statue replaces the one before.
    /// </summary>
    public void CreateFightModel(int modelQua, string playerName, string guildName)
    {
        if (m_goFightModel != null)
        {
            Object.Destroy(m_goFightModel);
        }
        m_goFightModel = CommonTool.AddGameObject(FIGHT_MODEL_PATH + modelQua, null, "FightModel");
        if (m_goFightModel == null)
            return;

        NGUITools.SetLayer(m_goFightModel, LayerMask.NameToLayer("FightModel"));
        ModelInfo info = m_goFightModel.GetComponent<ModelInfo>();
        if (info != null)
        {
            info.InitName(playerName + "\n" + guildName);
        }
    }

    private static T ReadJson<T>(string name)
    {
        string text = AssetMgr.Instance.GetCsvData(name);
        if (string.IsNullOrEmpty(text))
        {
            Debug.LogError("NpcMgr: no data " + name);
            return default(T);
        }
        return JsonFx.Json.JsonReader.Deserialize<T>(text);
    }
}
