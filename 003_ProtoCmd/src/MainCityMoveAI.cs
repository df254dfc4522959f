/*
 * Makes main-city avatars wander with a two-state machine ticked every 10th frame. Idle lasts a
 * random time within [m_fMinIdleTime, m_fMaxIdleTime]. Moving heads to a random NPC or map point
 * drawn from shrinking index pools. InitData must run before the machine first leaves Idle,
 * because it caches the transform, components and pools, places the avatar at a random map point,
 * enters Idle, and then calls the static InitMainCityPlayer to spread every scene avatar across
 * three idle-time bands. CheckMoveState falls back to Idle when the avatar barely moves, and the
 * public OnMoveOver ends a move near the target. Both timers use Time.realtimeSinceStartup.
 */
using UnityEngine;


public class MainCityMoveAI : MonoBehaviour
{
    /// <summary>
    /// Idle-time bands in seconds used by InitMainCityPlayer; the DEFAULT pair applies once every
    /// band count is used up.
    /// </summary>
    public const float DEFAULT_MIN = 3f;
    public const float DEFAULT_MAX = 5f;
    public const float MIN_1 = 10f;
    public const float MAX_1 = 30f;
    public const float MIN_2 = 30f;
    public const float MAX_2 = 90f;
    public const float MIN_3 = 90f;
    public const float MAX_3 = 180f;

    public enum MState
    {
        Idle,
        Moveing,
    };
    private PathPart m_pathPart = null;
    private EntityViewProp player = null;
    public MState m_State = MState.Idle;
    private float m_fStartIdleTime = 0 ;      //  开始闲置时间
    private float m_fMaxIdleTime = 180f;          //  最大闲置时间
    private float m_fMinIdleTime = 10f;           //  最小闲置时间
    public float m_fIdleEndTime = 5f;         //  需要闲置的时间

    /// <summary>
    /// Pool of NPC ids; only the first m_iRandomLen entries are still eligible this round.
    /// </summary>
    private int[] m_arrayNpcIds;
    private int m_iLastId = -1;         //  上次的id
    private int m_iRandomLen = 0;           //  可随机长度

    public Transform m_transMoveTarget = null;      //  移动的目标点

    /// <summary>
    /// Eligible length of m_arrayOtherPoints, which holds map-point indices.
    /// </summary>
    private int m_iRandomLen1 = 0;
    private int[] m_arrayOtherPoints;
    private Transform mTrans;

    /// <summary> 检测是否卡住的时间检测间隔 </summary>
    private float m_fCheckTime = 1f;
    /// <summary> 卡住需要销毁重新随机 </summary>
    public bool m_bReadyDestroy = false;
    private Vector3 m_vec3LastPos = Vector3.zero;
    private float m_fStartCheckTime = 0f;

	void Start () 
    {

    }

    void Update()
    {
        // Runs the state machine on 1 frame in 10, about 6 times a second at 60 fps; delays stay
        // in seconds because the timers use real time.
        if (Time.frameCount % 10 != 0)
        {
            return;
        }
        UpdateState();
        CheckMoveState();
    }

    void OnDestroy()
    {
    }

    /// <summary> 检测当前是否卡住 </summary>
    void CheckMoveState()
    {
        if (m_State == MState.Moveing)
        {
            float now = Time.realtimeSinceStartup;
            // Once per m_fCheckTime, movement of 1 unit or less counts as stuck. The first check
            // compares against the target position set in OnMoveEnter, so an avatar already near
            // its target also goes Idle.
            if (now - m_fStartCheckTime >= m_fCheckTime)
            {
                // 时间间隔已经计算
                float disTag = Vector3.Distance(m_vec3LastPos, mTrans.position);
                if (disTag <= 1)
                {
                    ChangeState(MState.Idle);
                }
                m_fStartCheckTime = now;
                m_vec3LastPos = mTrans.position;
            }
        }
    }

    public void ResetRandomTime(float min, float max)
    {
        m_fMinIdleTime = min;
        m_fMaxIdleTime = max;
        // The idle timeout is re-rolled only while idle; m_fStartIdleTime is kept, so elapsed idle
        // time still counts.
        if (m_State == MState.Idle)
        {
            m_fIdleEndTime = Random.Range(m_fMinIdleTime, m_fMaxIdleTime);
            // The first band also schedules toMove by name after 2–5 s, which cuts the first idle
            // short; renaming toMove breaks this Invoke.
            if (min == MainCityMoveAI.MIN_1)
            {
                float rand = Random.Range(2f, MainCityMoveAI.DEFAULT_MAX);
                Invoke("toMove", rand);
            }
        }
    }

    void toMove()
    {
        ChangeState(MState.Moveing);
    }

    public void InitData()
    {
        mTrans = transform;
        if(player == null)
        {
			player = gameObject.GetComponent<EntityViewProp>();
        }
		// Pools are built only once. NPC ids come from NpcPosDic keys, and map points are indices
		// 0..n-1 into m_lstMapData.
		if (m_arrayNpcIds == null)
		{
			NpcMgr npcMgr = NpcMgr.Instance;
			m_arrayNpcIds = new int[npcMgr.NpcPosDic.Count];
			int index = 0;
			foreach (int key in npcMgr.NpcPosDic.Keys)
			{
				m_arrayNpcIds[index] = key;
				++index;
			}
			m_iRandomLen = m_arrayNpcIds.Length;

			m_iRandomLen1 = npcMgr.m_lstMapData.Count;
			m_arrayOtherPoints = new int[m_iRandomLen1];
			for (int i = 0; i < m_iRandomLen1; ++i)
			{
				m_arrayOtherPoints[i] = i;
			}
		}

        if (m_pathPart == null)
        {
            m_pathPart = gameObject.GetComponent<PathPart>();
        }
		// 计算多个主角的初始化位置,无需站在一起

		Vector3 vec3First = GetRandomPosition();
		// A zero vector means no point was found; only x and y are tested, so a point at x=0, y=0
		// with any z is also ignored.
		if (vec3First.x != 0 || vec3First.y != 0)
		{
			mTrans.position = vec3First;
        }

        ChangeState(MState.Idle);

        // 由于客户端中的角色对象是一个一个创建出来的
        // 无法在一个反复里面处理所有的角色,所以这里需要为所有
        // 的角色规划角色的位置和状态属性
        InitMainCityPlayer();
    }

    void UpdateState()
    {
        switch (m_State)
        {
            case MState.Idle:
                {
                    UpdateIdle();
                    break;
                }
        }
    }

    void UpdateIdle()
    {
        float now = Time.realtimeSinceStartup;
        if (now - m_fStartIdleTime >= m_fIdleEndTime)
        {
            ChangeState(MState.Moveing);
        }
    }

    void ToNextState()
    {
        // Random.Range(0, 101) gives 0..100, and only 0, 50 and 100 pass, so moving is chosen with
        // a chance of 3 in 101.
        int rand = Random.Range(0, 101);
        if (rand % 50 == 0)
        {
            ChangeState(MState.Moveing);
        }
        else
        {
            ChangeState(MState.Idle);
        }
    }

    Vector3 GetRandomPosition()
    {
        NpcMgr npcMgr = NpcMgr.Instance;
        // Picks from the whole map-point array, ignoring the shrinking pool, and records the
        // choice in m_iLastId.
        int rand = Random.Range(0, m_arrayOtherPoints.Length);
        m_iLastId = m_arrayOtherPoints[rand];
        if (m_iLastId < npcMgr.m_lstMapData.Count && npcMgr.m_lstMapData[m_iLastId] != null)
        {
            return npcMgr.m_lstMapData[m_iLastId].transform.position;
        }
        return Vector3.zero;
    }

    void RandomNpcId()
    {
        NpcMgr npcMgr = NpcMgr.Instance;
        int rand = Random.Range(0, 101);
        m_transMoveTarget = null;
        // 51 of the 101 possible values are even, so an NPC is picked slightly more often than a
        // map point.
        if(rand % 2 == 0)
        {
            // 得到目标点
            rand = Random.Range(0, m_iRandomLen);
            // Picks from the eligible prefix, swaps it to the last eligible slot and shrinks the
            // prefix. With [a,b,c,d], length 4 and rand 1, b is picked, the array becomes
            // [a,d,c,b] and the length becomes 3. The length resets when it reaches 1, so
            // NpcPosDic must not be empty.
            m_iLastId = m_arrayNpcIds[rand];

            int iCurrValue = m_arrayNpcIds[m_iRandomLen - 1];
            m_arrayNpcIds[m_iRandomLen - 1] = m_arrayNpcIds[rand];
            m_arrayNpcIds[rand] = iCurrValue;

            --m_iRandomLen;
            if (m_iRandomLen <= 1)
            {
                m_iRandomLen = m_arrayNpcIds.Length;
            }

            // 规划路径
            if (npcMgr.NpcDic.ContainsKey(m_iLastId) && npcMgr.NpcDic[m_iLastId] != null)
            {
                m_transMoveTarget = npcMgr.NpcDic[m_iLastId].transform;
            }
        }
        else
        {
            // 得到目标点
            rand = Random.Range(0, m_iRandomLen1);
            // Map-point counterpart of the NPC pool, with the same swap-and-shrink rule.
            if (rand >= m_arrayOtherPoints.Length)
            {
                return;
            }
            m_iLastId = m_arrayOtherPoints[rand];

            int iCurrValue = m_arrayOtherPoints[m_iRandomLen1 - 1];
            m_arrayOtherPoints[m_iRandomLen1 - 1] = m_arrayOtherPoints[rand];
            m_arrayOtherPoints[rand] = iCurrValue;

            --m_iRandomLen1;
            if (m_iRandomLen1 <= 1)
            {
                m_iRandomLen1 = m_arrayOtherPoints.Length;
            }

            // 规划路径
            if (m_iLastId < npcMgr.m_lstMapData.Count && npcMgr.m_lstMapData[m_iLastId] != null)
            {
                m_transMoveTarget = npcMgr.m_lstMapData[m_iLastId].transform;
            }
        }
    }

    public void ChangeState(MState state)
    {
        MState fromState = m_State;
        m_State = state;
        switch (m_State)
        {
            case MState.Idle:
                OnIdleEnter();
                break;
            case MState.Moveing:
                OnMoveEnter();
                break;
        }
    }

    void OnIdleEnter()
    {
        // Each entry to Idle restarts the clock and rolls a new timeout from the current band.
        m_fStartIdleTime = Time.realtimeSinceStartup;
        m_fIdleEndTime = Random.Range(m_fMinIdleTime, m_fMaxIdleTime);
    }

    void OnMoveEnter()
    {

        // With no target found, the state stays Moveing without moving, and CheckMoveState returns
        // it to Idle on its next check.
        RandomNpcId();
        if (m_transMoveTarget != null)
        {
            Vector3 pos = m_transMoveTarget.position;
            MoveTo(pos);
            m_vec3LastPos = pos;
            // Besides the MOVE_TO command, path following toward the target transform is started.
            m_pathPart.StartFollow(m_transMoveTarget, 2f, string.Empty);
        }
    }

    void OnIdleOver()
    {
    }

    public void OnMoveOver()
    {
        // A move ends only within 5 units of the target; with no target it ends at once.
        if (m_transMoveTarget != null)
        {
            float dis = Vector3.Distance(this.transform.position, m_transMoveTarget.position);
            if (dis <= 5f)
            {
                player.Controller.ReachPathTarget();
                ChangeState(MState.Idle);
            }
        }
        else
        {
            player.Controller.ReachPathTarget();
            ChangeState(MState.Idle);
        }
    }

    /// <summary>
    /// 移动到某个地方
    /// </summary>
    void MoveTo(Vector3 pos)
    {
        // Sends a MOVE_TO command with the position, then tells the controller to start moving.
        ActorCmdEvent evt = new ActorCmdEvent(pos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO);
        player.GotCmdEvent(evt);
        player.Controller.StartMove();
    }

    /// <summary>
    /// 初始化角色,刚进入主场景时角色可以站的更聚集一些
    /// 通过进行随机的方式进行移动,可以实现 夹带移动的方式
    /// </summary>
    public static void InitMainCityPlayer()
    {
        if (!GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
        {
            return;
        }
        // With 11 avatars, totalCount is 10 and count1 = count2 = 3, so count3 is 4. The first 4
        // avatars get 10–30 s, the next 3 get 30–90 s, the next 3 get 90–180 s, and the 11th gets
        // the 3–5 s default.
        int totalCount = PlayerManager.Instance.MapSceneView.Count - 1;
        int count1 = (int)((float)totalCount * 0.3f);
        int count2 = count1;
        int count3 = totalCount - (count2 * 2);

        foreach (EntityViewProp item in PlayerManager.Instance.MapSceneView.Values)
        {
            if (item == null)
            {
                continue;
            }
            MainCityMoveAI ai = item.GetComponent<MainCityMoveAI>();
            if (ai == null)
            {
                continue;
            }
			float min = MainCityMoveAI.DEFAULT_MIN;
			float max = MainCityMoveAI.DEFAULT_MAX;
            if (count3 > 0)
            {
                min = MainCityMoveAI.MIN_1;
                max = MainCityMoveAI.MAX_1;
                count3--;
            }
            else if (count2 > 0)
            {
                min = MainCityMoveAI.MIN_2;
                max = MainCityMoveAI.MAX_2;
                count2--;
            }
            else if (count1 > 0)
            {
                min = MainCityMoveAI.MIN_3;
                max = MainCityMoveAI.MAX_3;
                count1--;
            }

            ai.ResetRandomTime(min, max);
        }
    }
}
