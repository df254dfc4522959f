/*
 * Tracks mercenary units in two dictionaries keyed by the same uid: per-unit data (MercenaryProp)
 * and the spawned scene view (EntityViewProp). MercenaryEnter creates or refreshes the data, then
 * either reactivates an existing view or starts the CreateLansquenetModel coroutine, which spawns
 * the model from a pool, configures it from the mercenary config table and links it to its
 * master's view. Data can outlive its view: hiding or clearing views keeps props unless
 * destruction is requested. Query helpers read only mapSceneView, and the static
 * allMercenaryUnderControl flag is toggled alongside each view's UnderControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

public class LansquenetManager : MonoBehaviour
{
    /// <summary>
    /// Singleton set in Awake; the object survives scene loads, so both dictionaries persist until
    /// OnLevelWasLoaded clears them.
    /// </summary>
    public static LansquenetManager Instance;
	public static bool allMercenaryUnderControl = true;

    /// <summary>
    /// Entries can hold null after a view is destroyed elsewhere; MercenaryEnter treats a null
    /// entry the same as a missing key.
    /// </summary>
    public Dictionary<uint, EntityViewProp> mapSceneView = new Dictionary<uint, EntityViewProp>();	//实例化的该场景视图<怪物Uid, prefab>
    /// <summary>
    /// Must hold an entry for a uid before CreateLansquenetModel runs for it, because the coroutine
    /// reads it with the indexer.
    /// </summary>
    public Dictionary<uint, MercenaryProp> m_mapBasePropDic = new Dictionary<uint, MercenaryProp>();

    void Awake()
    {
        // A second instance only logs an error; Instance keeps pointing at the first one.
        if (null != Instance)
        {
            Debug.LogError("Extra PlayerManager on " + name);
        }
        else
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }
    void Start()
    {
        Init();
    }

    public void Init()
    {
        
    }

    //根据id获取性状
    public EntityViewProp GetLansquenetView(uint uid)
    {
        // Returns null both for an unknown uid and for a uid whose stored view is null.
        if (mapSceneView.ContainsKey(uid))
        {
            return mapSceneView[uid];
        }

        return null;
    }

    //根据id找到MercenaryProp
    public MercenaryProp GetLansquenetProp(uint uid)
    {
        if (m_mapBasePropDic.ContainsKey(uid))
        {
            return m_mapBasePropDic[uid];
        }
        return null;
    }

    //佣兵进入场景
    public void MercenaryEnter(MapMercenaryData monster, uint masterId)
    {
        // The same prop object is reused on re-entry, so references held by an existing view stay
        // valid after Init refreshes it.
        MercenaryProp mercenaryProp = null;
        //找不到就新建一个，找到就更新
        if (!m_mapBasePropDic.ContainsKey(monster.Base.id))
        {
            mercenaryProp = new MercenaryProp();
            m_mapBasePropDic[monster.Base.id] = mercenaryProp;
        }
        else
        {
            mercenaryProp = m_mapBasePropDic[monster.Base.id];
        }
        mercenaryProp.Init(monster);

        //如果找不到视图模型，则创建一个
        if (!mapSceneView.ContainsKey(monster.Base.id) || mapSceneView[monster.Base.id] == null)
        {
            // Model creation runs as a coroutine, so the view entry appears only once the
            // coroutine has run.
            StartCoroutine(CreateLansquenetModel(monster.Base.id, masterId));
        }
        else
        {
            // The view already exists (for example, hidden by MercenaryExit without destroy), so
            // it is only shown again and its HP bar refreshed.
            mapSceneView[monster.Base.id].selfGameObject.SetActive(true);
            mercenaryProp.UpdateHpProgress();
        }
    }

    public void InstanceLansquenet(int id)
    {
        if (DictMgr.GetInstance().mMonsterDic.ContainsKey(id))
        {
            MonsterData mData = DictMgr.GetInstance().mMonsterDic[id];

            // Spawns one instance of the monster prefab into a pool and leaves it inactive;
            // unknown ids do nothing.
            SpawnPool p = PoolManager.Pools.Create("MostersManager");

            GameObject perfab = Resources.Load("Prefabs/Monster/" + mData.s_ResourceName) as GameObject;
            
            GameObject temp = p.Spawn(perfab);

            temp.SetActive(false);
        }
    }

	//创建佣兵模型
    public IEnumerator CreateLansquenetModel(uint mercenaryId, uint masterId)
    {
        // The null check below catches only a stored null; a missing key throws, which
        // MercenaryEnter prevents by adding the prop first.
        MercenaryProp prop = m_mapBasePropDic[mercenaryId];
        if (prop == null)
        {
            Debug.LogError("cant find monster prop");
            yield break;
        }
        //如果佣兵配置表里有这个配置
        if (DictMgr.GetInstance().m_dicMercenaryData.ContainsKey((uint)prop.modelID))
        {
            //解析佣兵数据
            MercenaryCsvData mercenaryData = DictMgr.GetInstance().m_dicMercenaryData[(uint)prop.modelID];
            //获取主人的视图
            EntityViewProp selfView = PlayerManager.Instance.GetPlayerView(masterId);
            //初始位置
            Vector3 initPoint = selfView.selfTransform.position + new Vector3(1, 0, 1) * UnityEngine.Random.Range(-1.5f, 1.5f);
            //设置伙伴的teamId，使与主人同队
            prop.iTeamId = selfView.attProp.iTeamId;
            //获取佣兵Pool
            SpawnPool MostersPool = GlobalDataMgr.GetLansquenetPool();
            //加载佣兵Prefab
            GameObject perfabGen = (GameObject)Resources.Load("Prefabs/Monster/" + mercenaryData.m_strModelRes);
            if (null == perfabGen)
            {
                Debug.LogError("找不到佣兵模型 path=" + mercenaryData.m_strModelRes);
                yield break;
            }
            //生成佣兵物体
            GameObject goActor = MostersPool.Spawn(perfabGen, initPoint, Quaternion.identity);
            // Rotation comes only from the prop's Y angle; X and Z are zeroed.
            goActor.transform.eulerAngles = new Vector3(0, prop.InitRotY, 0);
            goActor.transform.localEulerAngles = new Vector3(0, prop.InitRotY, 0);
            goActor.transform.localScale = Vector3.one * mercenaryData.m_fScale;

            MonsterController controller = goActor.GetComponent<MonsterController>();
            // DestroyImmediate removes the monster controller at once instead of at frame end, so
            // the object never carries both controllers.
            DestroyImmediate(controller);
            MercenaryController mercenaryController = goActor.gameObject.AddComponent<MercenaryController>();

            EntityViewProp entityViewProp = goActor.GetComponent<EntityViewProp>();
            entityViewProp.Init("Mercenary_" + prop.uid.ToString(), prop.uid, LivingType.Mercenary, prop);
            entityViewProp.delay = prop.delay;
            entityViewProp.indexOfWave = prop.indexOfWave;
            entityViewProp.m_TriggerType = prop.m_Triggertype;
            //将实例化的佣兵模型缓存
            mapSceneView[mercenaryId] = entityViewProp;
            prop.ViewProp = entityViewProp;

            //初始化动画
            if( null != entityViewProp.SelfAnimator && null != entityViewProp.SelfAnimator.runtimeAnimatorController )
            {
                entityViewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolInMainCity, GlobalRuntimeDataMgr.GetInstance().IsInMainCity());
            }

            //初始化技能
            for (int i = 0; i < mercenaryData.SkillId.Count; i++)
            {
                entityViewProp.skillPart.AddSkill(mercenaryData.SkillId[i], 1, mercenaryData.skillAnimationSpeed[i]);
            }
            if (null != entityViewProp.selfRigidbody)
            {
                entityViewProp.rigidbody.mass = mercenaryData.m_fMass;
            }

            //移动速度
            entityViewProp.movePart.moveSpeedInUnderground = mercenaryData.m_iMoveSpeed;

            //Shadow
            if (null == entityViewProp.m_gbShadow)
            {
                entityViewProp.m_gbShadow = FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(goActor.transform, 2.0f);
            }
            else
            {
                entityViewProp.m_gbShadow.SetActive(true);
            }

            //控制关系
            entityViewProp.myMasterView = selfView;
            // If the master already has a view for this uid, that old object is destroyed before
            // the new view replaces it.
            if (selfView.myMercenaryViewDic.ContainsKey(prop.uid) && selfView.myMercenaryViewDic[prop.uid] != null)
            {
                GameObject.Destroy(selfView.myMercenaryViewDic[prop.uid].selfGameObject);
            }
            selfView.myMercenaryViewDic[prop.uid] = entityViewProp;

            prop.UpdateHpProgress();
            // Both an empty string and "0" mean the config has no foot effect.
            if (!String.IsNullOrEmpty(mercenaryData.footEffect) && mercenaryData.footEffect != "0")
            {
                entityViewProp.Controller.FireEffect(mercenaryData.footEffect);
            }

            yield break;
        }

        // Reached only when the prop's modelID is missing from the mercenary config table.
        Debug.LogError("服务器发送坐标错误或配置文件没有此ID：" + prop.modelID);
    }

    public void CreateDirEffect(Transform target)
    {
        GlobalRuntimeDataMgr.GetInstance().ShowTargetDirEffect(target);
    }

    //佣兵退出场景
	public void MercenaryExit(uint id, bool needDestroy = false)
	{
		if(mapSceneView.ContainsKey(id))
		{
			EntityViewProp view = mapSceneView[id];
			if(null != view)
			{
                // With needDestroy the view and its prop are removed; without it the object is
                // only hidden and both entries stay for a later MercenaryEnter.
                if (needDestroy)
                {
                    Destroy(mapSceneView[id].gameObject);
                    mapSceneView.Remove(id);
                }
                else
                {
                    mapSceneView[id].selfGameObject.SetActive(false);
                }
                // Destroy takes effect at the end of the frame, so the view is still usable for
                // these two calls.
                view.attProp.SetDisappear();
                view.BloodText.HideBloodProgress();
			}
			else
			{
				// A null entry is dropped so later lookups see the uid as absent.
				mapSceneView.Remove(id);
			}
		}

        if (m_mapBasePropDic.ContainsKey(id) && needDestroy)
        {
            m_mapBasePropDic.Remove(id);
        }
    }

    public void SetAllMercenaryUnderControlFalse()
    {
        //设置每个佣兵的控制关系
        foreach (EntityViewProp view in mapSceneView.Values)
        {
            if (view.UnderControl)
            {
                view.UnderControl = false;
            }
        }
        // The static flag follows the per-view settings so callers can check control state without
        // iterating.
        allMercenaryUnderControl = false;
    }
    public void SetAllMercenaryUnderControlTrue()
    {
        foreach (EntityViewProp view in mapSceneView.Values)
        {
            if (!view.UnderControl)
            {
                view.UnderControl = true;
            }
        }
        allMercenaryUnderControl = true;
    }

    //销毁所有视图并清除数据
    //注意：慎用
    public void ClearAllMercenary()
    {
        // Views are destroyed first, then the prop data; afterwards both dictionaries are empty.
        ClearAllLansquenetView();
        //清除MercenaryProp缓存数据
        m_mapBasePropDic.Clear();
    }

    // 仅仅销毁View，保留位置数据，用于切换场景
    public void ClearAllLansquenetView()
    {
        // Destroys the scene objects but keeps m_mapBasePropDic, so MercenaryEnter can rebuild
        // views from existing props.
        foreach (KeyValuePair<uint, EntityViewProp> pair in mapSceneView)
        {
            if (null != pair.Value)
            {
                Destroy(pair.Value.selfGameObject);
            }
        }
        mapSceneView.Clear();
    }

    //检查是否所有佣兵都死完了
    public bool IsAllDead()
    {
        // Returns true when no views are registered.
        foreach (KeyValuePair<uint, EntityViewProp> mercenaryPair in mapSceneView)
        {
            if (!mercenaryPair.Value.attProp.IsDead())
            {
                return false;
            }
        }
        return true;
    }

    //麻醉所有佣兵
    public void SleepAllLansquenet()
    {
        foreach (EntityViewProp mercenaryView in mapSceneView.Values)
        {
            if (!mercenaryView.attProp.IsDead())
            {
                // Only living mercenaries are stopped; WakeUpLansquenet later restores only the
                // static flag, not movement.
                mercenaryView.Controller.StopMove();
            }
        }
        allMercenaryUnderControl = false;
    }

    //唤醒所有佣兵
    public void WakeUpLansquenet()
    {
        allMercenaryUnderControl = true;
    }

    //离point最近的又活着的佣兵
    public EntityViewProp FindClosestLansquenet(Vector3 point)
    {
        EntityViewProp target = null;
        float dis = 0;
        // Any unit 1000 or more units away is never chosen, and null is returned when none
        // qualifies.
        float minDis = 1000;       //为了避免出现距离无限大的单位，先设个初始值大小
        foreach (EntityViewProp mercenaryView in mapSceneView.Values)
        {
            if (null == mercenaryView)
            {
                continue;
            }
            if (mercenaryView.attProp.IsDead())
            {
                continue;
            }
            // Units that are not grounded are skipped, so a living mercenary in the air is never
            // returned.
            if (!mercenaryView.aiPart.grounded)
            {
                continue;
            }

            dis = Vector3.Distance(point, mercenaryView.selfTransform.position);
            if (dis < minDis)
            {
                minDis = dis;
                target = mercenaryView;
            }
        }
        return target;
    }

    //范围内随机一个活着的佣兵
    public EntityViewProp GetRandomLansquenetInArea(Vector3 pos, float radius)
    {
        EntityViewProp target = null;
        List<EntityViewProp> entityList = new List<EntityViewProp>();
        foreach (EntityViewProp mercenaryView in mapSceneView.Values)
        {
            if (mercenaryView.attProp.IsDead())
            {
                continue;
            }
            float dis = Vector3.Distance(pos, mercenaryView.selfTransform.position);
            if (dis <= radius)
            {
                entityList.Add(mercenaryView);
            }
        }

        if(entityList.Count > 0)
        {
            // Picks from the candidates with a value from 0 to 99 modulo the count; with 3
            // candidates, index 0 comes up 34 times in 100 and indices 1 and 2 come up 33 times
            // each.
            int i = UnityEngine.Random.Range(0, 100);
            i = i % entityList.Count;
            target = entityList[i];
        }
        return target;
    }

    /// <summary>
    /// Same selection as GetRandomLansquenetInArea, but it also skips null or inactive objects and
    /// measures distance between the two character controllers.
    /// </summary>
    public EntityViewProp GetRandomCharacterInArea(CharacterController source, float radius)
    {
        EntityViewProp target = null;
        List<EntityViewProp> entityList = new List<EntityViewProp>();
        foreach (EntityViewProp mercenaryView in mapSceneView.Values)
        {
            if (null == mercenaryView || null == mercenaryView.selfGameObject || !mercenaryView.selfGameObject.activeSelf)
            {
                continue;
            }
            if (mercenaryView.attProp.IsDead())
            {
                continue;
            }
            float dis = GlobalDataMgr.GetTwoCharacterControllerDis(source, mercenaryView.charController);
            if (dis <= radius)
            {
                entityList.Add(mercenaryView);
            }
        }

        if (entityList.Count > 0)
        {
            int i = UnityEngine.Random.Range(0, 100);
            i = i % entityList.Count;
            target = entityList[i];
        }
        return target;
    }
    
    // 判断所有佣兵模型是否都已经加载过
    public bool IsAllMonsterViewReady()
    {
        // A uid with a null view entry still counts as loaded; an empty prop map returns true.
        foreach (uint uid in m_mapBasePropDic.Keys)
        {
            if (!mapSceneView.ContainsKey(uid))
            {
                return false;
            }
        }
        return true;
    }
    
    /// <summary>
    /// On every scene load, control is reset to true and all views and data are cleared.
    /// </summary>
    public void OnLevelWasLoaded(int levelId)
    {
        allMercenaryUnderControl = true;
        ClearAllMercenary();
    }
}
