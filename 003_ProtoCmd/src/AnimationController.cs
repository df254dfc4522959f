/*
 * Runs scripted NPC, effect, audio and camera commands whose parameters mostly arrive as one
 * comma-separated string. NPCs are looked up by ID in the "Npc" CSV and loaded asynchronously; the
 * load callback registers each one in npcDictionary. Later commands find NPCs, effects and audio
 * by name in three dictionaries, and silently ignore names that are not there. So an NPC can only
 * be animated, moved or rotated after its load callback has run. The Clear methods destroy,
 * despawn or stop everything tracked and empty the dictionaries.
 */
using UnityEngine;
using EngineX.Utility;
using System.Collections.Generic;

public class AnimationController : MonoBehaviour
{
    /// <summary>
    /// Cached in Awake; SpawnEffect reads it for scale, position and rotation, so Awake must run
    /// before any effect is fired.
    /// </summary>
    private Transform selfTransform;

    /// <summary>
    /// Keyed by the loaded GameObject's name; Dictionary.Add throws if that name is already
    /// present.
    /// </summary>
    private Dictionary<string, GameObject> npcDictionary = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by the caller-chosen name from FireEffect; a duplicate name makes Add throw.
    /// </summary>
    private Dictionary<string, GameObject> effectDictionary = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by the caller-chosen name from PlayAudio; a duplicate name makes Add throw.
    /// </summary>
    private Dictionary<string, AudioObject> audioDictionary = new Dictionary<string, AudioObject>();

    /// <summary>
    /// Taken only by OnLoadNpcObjOver.
    /// </summary>
    private object m_objLock = new object();

    void Awake()
    {
        selfTransform = transform;
    }

    /// <summary>
    /// Expects "id,name,x y z,x y z", for example "10005,guard,1 0 2,0 90 0", which calls
    /// CreateNpc("10005", "guard", (1,0,2), (0,90,0)). Fewer than four fields throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void CreateNpcByID(string paramStr)
    {
        Debug.LogError("1");
        string[] strSplit = paramStr.Split(',');
        Vector3 position = ECommonFunc.StringToVector3(strSplit[2], ' ');
        Vector3 rotation = ECommonFunc.StringToVector3(strSplit[3], ' ');        
         CreateNpc(strSplit[0],strSplit[1],position, rotation);
        Debug.LogError("2");
    }

    /// <summary>
    /// Re-reads the Npc CSV on every call and scans column 0 for the first row that matches
    /// moster_id. The NPC is only requested here; it enters npcDictionary later, in
    /// OnLoadNpcObjOver.
    /// </summary>
    public void CreateNpc(string moster_id, string npcName, Vector3 pos, Vector3 rot)
    {
        string strCsvData = AssetMgr.Instance.GetCsvData("Npc");
        ReadCsvTools npcCsv = new ReadCsvTools(strCsvData, 2, 4, 1);
        bool isHaveMoster = false;
        for (int i = 0; i < npcCsv.GetRowsCount(); i++)
        {
            if (npcCsv.GetDataByRowAndCol(i, 0) == moster_id)
            {
                isHaveMoster = true;
                NpcData npcData = new NpcData(npcCsv,i);
                // Keeps the text after the last '/', so "Model/Npc/guard_01" becomes "guard_01". A
                // path with no '/' gives LastIndexOf -1, then 0, which keeps the whole string.
                string prefabName = npcData.m_path.Substring(npcData.m_path.LastIndexOf('/') + 1);
            
                // rot is passed twice: once converted to a Quaternion and once as the raw Euler
                // vector, which the callback reads back as data.m_vecRot.
                AddGameObject go = new AddGameObject(
               "Npc/", 
               prefabName, 
               pos, 
               Vector3.one, 
               Quaternion.Euler(rot), 
               rot, null, 
               npcName,
               moster_id,
               OnLoadNpcObjOver);
                break;
            }
        }
        // An unknown ID logs an error and requests nothing, so no callback follows.
        if (!isHaveMoster)
        {
            Debug.LogError("没有这个怪物ID的怪物信息，请详细查查表。");
            return;
        }
    }

    /// <summary>
    /// Load-completion callback. It parses the ID with int.Parse, which throws on a non-numeric ID
    /// before the NPC is registered.
    /// </summary>
    private void OnLoadNpcObjOver(GameObject obj, AddGameObject data)
    {
        lock (m_objLock)
        {
            string strId = data.m_strData;
            

            Npc npcContro = obj.AddComponent<Npc>();
            npcContro.rotScr = data.m_vecRot;

            // IDs below 10010 get a fake shadow effect; higher IDs get none.
            if (int.Parse(strId)< 10010)
            {
                FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(npcContro.transform, 2f);
            } 

            npcContro.id = int.Parse(strId);
            // The HUD prefab is created as a child of the NPC at local offset (0, 2, 0).
            GameObject hudNpcGameObj = CommonTool.AddGameObject("Prefabs/Base/HUDNpc", new Vector3(0, 2f, 0), Vector3.one, Quaternion.identity, true, obj, string.Empty);
            HUDTextPoint textPoint = hudNpcGameObj.GetComponent<HUDTextPoint>();
            npcContro.hudNpc = textPoint;
            npcDictionary.Add(obj.name, obj);
        }
    }

    /// <summary>
    /// Expects "name,animation". Nothing happens if the NPC is unknown or has no Animator.
    /// </summary>
    public void NpcPlayAnimation(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');
        string npcName = strSplit[0];
        string animationName = strSplit[1];

        if (npcDictionary.ContainsKey(npcName))
        {
            GameObject npc = npcDictionary[npcName];
            Animator animator = npc.GetComponent<Animator>();
            if (null != animator)
            {
                animator.Play(animationName);
            }
        }
    }

    public void ShowNpc(string npcName)
    {
        if (npcDictionary.ContainsKey(npcName))
        {
            GameObject npc = npcDictionary[npcName];
            npc.SetActive(true);
        }
    }

    public void HideNpc(string npcName)
    {
        if (npcDictionary.ContainsKey(npcName))
        {
            GameObject npc = npcDictionary[npcName];
            npc.SetActive(false);
        }
    }

    /// <summary>
    /// Expects "name,x y z,speed", for example "guard,5 0 3,2.5". The move is skipped when the NPC
    /// has no NpcController, and the speed is set after MoveTo is called.
    /// </summary>
    public void NpcMove(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');
        string npcName = strSplit[0];
        if (npcDictionary.ContainsKey(npcName))
        {
            GameObject npc = npcDictionary[npcName];
            NpcController npcControl = npc.GetComponent<NpcController>();
            if (null != npcControl)
            {
                Vector3 position = ECommonFunc.StringToVector3(strSplit[1], ' ');
                float speed = float.Parse(strSplit[2]);

                npcControl.MoveTo(position);
                MoveController mc = npc.GetComponent<MoveController>(); ;
                mc.moveSpeed = speed;
            }
        }
    }

    public void NpcStopMove(string npcName)
    {
        if (npcDictionary.ContainsKey(npcName))
        {
            GameObject npc =npcDictionary[npcName];
            NpcController npcControl = npc.GetComponent<NpcController>();
            if (null != npcControl)
            {
                npcControl.StopMove();
            }
        }
    }

    /// <summary>
    /// Expects "name,x y z" and places the NPC there at once, without any controller.
    /// </summary>
    public void MoveNpcToPoint(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');
        string npcName = strSplit[0];
        if (npcDictionary.ContainsKey(npcName))
        {
            npcDictionary[npcName].transform.position = ECommonFunc.StringToVector3(strSplit[1], ' ');
        }
    }

    /// <summary>
    /// Expects "name,x y z,seconds". For example "guard,0 90 0,1.5" adds 90 degrees about y over
    /// 1.5 seconds through iTween.
    /// </summary>
    public void NpcRotate(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');
        string npcName = strSplit[0];
       
        if (npcDictionary.ContainsKey(npcName))
        {
            Vector3 rotation = ECommonFunc.StringToVector3(strSplit[1], ' ');
            iTween.RotateAdd(npcDictionary[npcName], rotation, float.Parse(strSplit[2]));
        }

    }

    public void NpcStopRotate(string npcName)
    {
        if (npcDictionary.ContainsKey(npcName))
        {
            // Stops every iTween running on this NPC, not only the rotation.
            iTween.Stop(npcDictionary[npcName]);
        }
    }

    public void NpcTalk(string paramStr)
    {
 
    }

    /// <summary>
    /// Expects "effectSetName,name,x y z". The given position replaces the one computed in
    /// SpawnEffect, and the effect is tracked under that name for StopEffect.
    /// </summary>
    public void FireEffect(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');

        GameObject effect = FireEffectAndReturn(strSplit[0]);
        if (null == effect)
            return;
        effect.name = strSplit[1];
        effect.transform.position = ECommonFunc.StringToVector3(strSplit[2], ' ');

        effectDictionary.Add(strSplit[1], effect);
    }

    /// <summary>
    /// Returns null when no effect set has that name, or when SpawnEffect declines to spawn.
    /// </summary>
    public GameObject FireEffectAndReturn(string effectSetName)
    {
        GameObject effect=null;
        UniFightEffectSet effectScript = GlobalDataMgr.instance.GetEffectScriptObject(effectSetName);
        if (null != effectScript)
        {
            effect = SpawnEffect(effectScript);
        }
        else
        {
            Debug.LogError("找不到相应特效文件="+ effectSetName);
        }

        return effect;
    }

    /// <summary>
    /// Spawns from the battle pool. The spawn point is the named child of this object, or this
    /// object itself. Optional random offset, scaling, position and rotation overrides, parenting
    /// and facing follow, in that order.
    /// </summary>
    GameObject SpawnEffect(UniFightEffectSet effectSet)
    {
        Transform spawnPoint = null;
        effectSet.EffectOwner = gameObject;
        if (!string.IsNullOrEmpty(effectSet.EffectSpawnPointName))
            spawnPoint = Common.FindTransformInChild(transform, effectSet.EffectSpawnPointName);
        if (null == spawnPoint)
            effectSet.SpawnPoint = transform;
        else
            effectSet.SpawnPoint = spawnPoint;
        if (effectSet.SpawnPoint == null)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't find SpawnPoint , maybe owner is wrong", effectSet.name));
            return null;
        }
        if (effectSet.EffectPrefab == null)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't active no EffectPrefab", effectSet.name));
            return null;
        }

        SpawnPool battlePool = GlobalDataMgr.GetBattleEffectPool();

        //生成特效对象
        GameObject effectObject = null;

        Vector3 vOffsetDir = Vector3.zero;
        if (effectSet.randomSpawn)
        {
            vOffsetDir.x = Random.Range(effectSet.randomRangeX.x, effectSet.randomRangeX.y);
            vOffsetDir.y = Random.Range(effectSet.randomRangeY.x, effectSet.randomRangeY.y);
            vOffsetDir.z = Random.Range(effectSet.randomRangeZ.x, effectSet.randomRangeZ.y);
            // The offset is turned into the spawn point's frame. For example, x drawn from
            // randomRangeX (-1,1) as 0.5 becomes 0.5 along the spawn point's own right axis.
            vOffsetDir = effectSet.SpawnPoint.TransformDirection(vOffsetDir);
        }

        effectObject = battlePool.Spawn(
            effectSet.EffectPrefab, effectSet.SpawnPoint.position + vOffsetDir, effectSet.SpawnPoint.rotation);

        // Only the x scale counts. For example, localScale (2,2,2) sets particleScale to 2, and a
        // scale of 1 leaves the effect untouched.
        if (selfTransform.localScale.x != 1f)
        {
            ParticleScaler pScaler = effectObject.GetComponent<ParticleScaler>();
            if (pScaler == null)
                pScaler = effectObject.AddComponent<ParticleScaler>();
            // 缩放
            pScaler.particleScale = selfTransform.localScale.x;
        }

        if (!effectSet.useSpawnPointPosition)
        {
            Vector3 pos = effectSet.EffectPrefab.transform.position;
            // The prefab's own position is treated as an offset in this object's local space. For
            // example, prefab (0,1,0) with this object unrotated and unscaled at (10,0,0) gives
            // (10,1,0).
            effectObject.transform.position = selfTransform.TransformPoint(pos);
        }

        if (!effectSet.useSpawnPointDirection)
        {
            // This object's rotation is applied first, then the prefab's own rotation.
            effectObject.transform.rotation = selfTransform.rotation * effectSet.EffectPrefab.transform.rotation;
        }

        //父子关系
        if (effectSet.IsHaveParent)
            effectObject.transform.parent = effectSet.SpawnPoint;
        else if (effectSet.BeChildOfTargetPoint && null != effectSet.Target)
            effectObject.transform.parent = effectSet.Target;

        // 方向
        if (effectSet.IsLookAtTarget)
        {
            if (effectSet.Target != null)
                effectObject.transform.LookAt(effectSet.Target.transform, Vector3.up);
            else
                effectObject.transform.rotation = effectSet.SpawnPoint.rotation;
        }
        else if (effectSet.IsRandomDir)
        {
            float dir = 1f;
            // The multiplier dir is 1, so randomDirRange 30 gives a yaw between -30 and 30
            // degrees.
            float randomValue = Random.Range(-effectSet.randomDirRange, effectSet.randomDirRange) * dir;
            effectObject.transform.Rotate(Vector3.up, randomValue);
        }

        Transform childTran = effectObject.transform;
        // Activates only direct children, not deeper descendants.
        for (int i = 0; i < childTran.childCount; i++)
        {
            childTran.GetChild(i).gameObject.SetActive(true);
        }

        return effectObject;
    }

    /// <summary>
    /// Unknown names are ignored; a known effect is despawned and dropped from tracking.
    /// </summary>
    public void StopEffect(string effectName)
    {
        if (effectDictionary.ContainsKey(effectName))
        {
            GameObject effect = effectDictionary[effectName];
            DespawnEffect(effect);
            effectDictionary.Remove(effectName);

        }
    }

    /// <summary>
    /// Objects the pool spawned go back to the pool; any other object is destroyed.
    /// </summary>
    private void DespawnEffect(GameObject effect)
    {
        if (null != effect)
        {
            SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
            if (null != pool && pool.IsSpawned(effect.transform))
            {
                pool.Despawn(effect.transform);
            }
            else
            {
                Destroy(effect);
            }
        }
    }

    /// <summary>
    /// Expects "audioKey,name,x y z": the sound is played by key, moved to the position, and
    /// tracked under the name.
    /// </summary>
    public void PlayAudio(string paramStr)
    {
        string[] strSplit = paramStr.Split(',');

        AudioObject audio = AudioManager.PlayAudioByKey(strSplit[0]);
        audio.transform.position = ECommonFunc.StringToVector3(strSplit[2], ' ');
        audioDictionary.Add(strSplit[1], audio);
    }

    public void StopAudio(string audioName)
    {
        if (audioDictionary.ContainsKey(audioName))
        {
            AudioObject audio = audioDictionary[audioName];
            AudioManager.StopAudio(audio);
            audioDictionary.Remove(audioName);
        }
    }

    /// <summary>
    /// Puts the main camera at this object's origin and orientation, and disables the orbit script
    /// so it does not fight the parenting.
    /// </summary>
    public void StartControlCamera()
    {
        if (null!=Camera.main)
        {
            Camera.main.transform.parent = selfTransform;
            Camera.main.transform.localPosition = Vector3.zero;
            Camera.main.transform.localEulerAngles = Vector3.zero;
            OrbitGameObject.Instance.enabled = false;
            
        }
    }

    /// <summary>
    /// Unparents the camera, leaving it where it is, and turns orbit control back on.
    /// </summary>
    public void StopControlCamera()
    {
        if (null != Camera.main)
        {
            Camera.main.transform.parent = null;
            OrbitGameObject.Instance.enabled = true;
        }
    }
    #region Clear

    /// <summary>
    /// NPCs are destroyed, not pooled, unlike effects.
    /// </summary>
    public void ClearNpc()
    {
        foreach (GameObject npc in npcDictionary.Values)
        {
            Destroy(npc);
        }
        npcDictionary.Clear();
    }

    public void ClearEffect()
    {
        foreach (GameObject effect in effectDictionary.Values)
        {
            DespawnEffect(effect);
        }
        effectDictionary.Clear();
    }

    public void ClearAudio()
    {
        foreach (AudioObject audio in audioDictionary.Values)
        {
            AudioManager.StopAudio(audio);
        }
        audioDictionary.Clear();
    }
    #endregion
}
