/*
 * Keeps the client's registry of players in the current scene. A scene-wide singleton maps player
 * ids to their combat properties and, separately, to their spawned view objects, and marks one id
 * as the local player. Server data comes in through UpdateSelfAttribute, SelfEnter,
 * OtherPlayerEnter and OtherPlayerExit. PlayerEnter stores the properties, then either places an
 * existing view, queues a model for creation, or parks the id until a scene that shows players
 * loads, when InitDelayPlayer drains that list. Because the two maps are separate, a player can
 * have properties without a view. Other helpers pick random targets, cap visible players, report
 * enemy deaths and toggle control, invisibility and facing.
 */
using Engine;
using ProtoCmd;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerManager : MonoBehaviour
{
	/// <summary>
	/// Pairs a player id with a ranking score, used only to order players for removal when too many
	/// are shown.
	/// </summary>
	public class ScoreSortEntity
	{
		public uint uid;

		public int score;

		public ScoreSortEntity(uint uid, int score)
		{
			this.uid = uid;
			this.score = score;
		}
	}

	/// <summary>
	/// Set by the first Awake; a later instance logs an error and leaves this reference unchanged.
	/// </summary>
	public static PlayerManager Instance;

	/// <summary>
	/// Read by IfAllPlayerIsReady, which reports nothing as ready until this is true.
	/// </summary>
	public static bool playerDataSendFinish;

	public ProtoCmd.FightProp PetPropData;

	/// <summary>
	/// Id of the local player; zero means not yet known, which UpdateSelfAttribute relies on to
	/// adopt the id from the server.
	/// </summary>
	public uint m_uintMainActorId;

	/// <summary>
	/// Cached view of the local player, filled lazily by GetMainActorView.
	/// </summary>
	private EntityViewProp m_goMainActor;

	private Dictionary<uint, EntityViewProp> m_mapSceneView = new Dictionary<uint, EntityViewProp>();

	public Dictionary<uint, FightProp> m_mapBasePropDic = new Dictionary<uint, FightProp>();

	/// <summary>
	/// Ids whose models wait for a scene that shows players; PushDelayPlayer keeps each id at most
	/// once.
	/// </summary>
	public List<uint> m_listDelayInitProps = new List<uint>();

	public bagPack m_bagVolume = new bagPack();

	/// <summary>
	/// Shared by every instance; cleared by SleepAllPlayer and SetAllPlayersUnderControlFalse, set
	/// again by the wake and control-true calls and on every level load.
	/// </summary>
	public static bool allPlayerUnderControl = true;

	public Dictionary<uint, EntityViewProp> MapSceneView
	{
		get
		{
			return this.m_mapSceneView;
		}
		set
		{
			this.m_mapSceneView = value;
		}
	}

	private void Awake()
	{
		if (null != PlayerManager.Instance)
		{
			UnityEngine.Debug.LogError("Extra PlayerManager on " + base.name);
			return;
		}
		PlayerManager.Instance = this;
	}

	public void Init()
	{
		this.m_uintMainActorId = 0u;
	}

	private void Start()
	{
		// Subscribing here makes every scene change retry model creation for players parked in the
		// delay list.
		GlobalRuntimeDataMgr.GetInstance().eternalChangeSceneEvent += new GlobalRuntimeDataMgr.OnChangeScene(this.InitDelayPlayer);
	}

	public EntityViewProp GetPlayerView(uint uid)
	{
		if (this.m_mapSceneView.ContainsKey(uid) && null != this.m_mapSceneView[uid])
		{
			return this.m_mapSceneView[uid];
		}
		return null;
	}

	/// <summary>
	/// Prefers the properties attached to the cached view, falling back to the stored property map
	/// when no view has been cached yet.
	/// </summary>
	public FightProp GetMainPlayerProp()
	{
		if (null != this.m_goMainActor)
		{
			return this.m_goMainActor.attProp as FightProp;
		}
		if (this.m_mapBasePropDic.ContainsKey(this.m_uintMainActorId))
		{
			return this.m_mapBasePropDic[this.m_uintMainActorId];
		}
		return null;
	}

	public FightProp GetPlayerProp(uint uid)
	{
		if (this.m_mapBasePropDic.ContainsKey(uid))
		{
			return this.m_mapBasePropDic[uid];
		}
		return null;
	}

	/// <summary>
	/// Collects living views within radius of pos, measured from each transform position, and
	/// returns one at random or null if none qualify.
	/// </summary>
	public EntityViewProp GetRandomPlayerInArea(Vector3 pos, float radius)
	{
		EntityViewProp result = null;
		List<EntityViewProp> list = new List<EntityViewProp>();
		foreach (EntityViewProp current in this.m_mapSceneView.Values)
		{
			if (!current.attProp.IsDead())
			{
				if (Vector3.Distance(pos, current.selfTransform.position) <= radius)
				{
					list.Add(current);
				}
			}
		}
		if (list.Count > 0)
		{
			// Draws 0 to 99 and wraps by the candidate count: with 3 candidates, a roll of 47
			// gives 47 % 3 = 2, the third entry.
			int index = UnityEngine.Random.Range(0, 100);
			index %= list.Count;
			result = list[index];
		}
		return result;
	}

	/// <summary>
	/// Like GetRandomPlayerInArea but skips inactive objects and the source's own object, and
	/// measures distance with GlobalDataMgr between the two character controllers.
	/// </summary>
	public EntityViewProp GetRandomCharacterInArea(CharacterController source, float radius)
	{
		EntityViewProp result = null;
		List<EntityViewProp> list = new List<EntityViewProp>();
		foreach (EntityViewProp current in this.m_mapSceneView.Values)
		{
			if (current.selfGameObject.activeSelf)
			{
				if (!current.attProp.IsDead())
				{
					if (!(current.selfGameObject == source.gameObject))
					{
						if (GlobalDataMgr.GetTwoCharacterControllerDis(source, current.charController) <= radius)
						{
							list.Add(current);
						}
					}
				}
			}
		}
		if (list.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, 100);
			index %= list.Count;
			result = list[index];
		}
		return result;
	}

	public EntityViewProp GetMainActorView()
	{
		if (null == this.m_goMainActor && this.m_mapSceneView.ContainsKey(this.m_uintMainActorId))
		{
			this.m_goMainActor = this.m_mapSceneView[this.m_uintMainActorId];
		}
		return this.m_goMainActor;
	}

	public void UpdateSelfAttribute(UpdatePlayerMainDataClientCmd rev)
	{
		UnityEngine.Debug.Log("================UpdateSelfAttribute m_uintMainActorId:" + this.m_uintMainActorId);
		// The server id is adopted only the first time; once set, later updates go to the same
		// entry whatever id they carry.
		if (this.m_uintMainActorId == 0u)
		{
			this.m_uintMainActorId = rev.main_player_data.player_id;
		}
		if (this.m_mapBasePropDic.ContainsKey(this.m_uintMainActorId))
		{
			this.m_mapBasePropDic[this.m_uintMainActorId].UpdateFightProp(rev.main_player_data);
		}
		else
		{
			FightProp fightProp = new FightProp(this.m_uintMainActorId);
			fightProp.UpdateFightProp(rev.main_player_data);
			this.m_mapBasePropDic.Add(this.m_uintMainActorId, fightProp);
		}
		// Each main-data update also asks the login flow to try entering the game, so that flow
		// may see this call many times.
		if (LoginMgr.GetInstance() != null)
		{
			LoginMgr.GetInstance().TryEntergame();
		}
	}

	/// <summary>
	/// Updates only players already known; data for an unknown id is dropped.
	/// </summary>
	public void UpdatePlayerAttribute(UpdateFightPropCmd rev)
	{
		if (this.m_mapBasePropDic.ContainsKey(rev.player_id))
		{
			this.m_mapBasePropDic[rev.player_id].UpdateFightProp(rev.prop);
			return;
		}
	}

	/// <summary>
	/// Reuses stored properties when present; the local id is set only when a fresh FightProp has
	/// to be made here.
	/// </summary>
	public void SelfEnter(uint playerId)
	{
		FightProp fightProp;
		if (this.GetPlayerProp(playerId) != null)
		{
			fightProp = this.GetPlayerProp(playerId);
		}
		else
		{
			fightProp = new FightProp(playerId);
			this.m_uintMainActorId = playerId;
		}
		this.PlayerEnter(fightProp);
	}

	/// <summary>
	/// Views are all destroyed, including the local player's, but the local player's properties are
	/// kept for the next scene.
	/// </summary>
	public void SelfExit()
	{
		this.ClearPlayerView();
		this.ClearPropExceptMainPlayer();
	}

	public void ClearPlayerView()
	{
		foreach (KeyValuePair<uint, EntityViewProp> current in this.m_mapSceneView)
		{
			if (null != current.Value)
			{
				UnityEngine.Object.Destroy(current.Value.selfGameObject);
			}
		}
		this.m_mapSceneView.Clear();
	}

	private void ClearPropExceptMainPlayer()
	{
		// Ids are gathered first because removing keys while enumerating the dictionary would
		// throw.
		List<uint> list = new List<uint>();
		foreach (uint current in this.m_mapBasePropDic.Keys)
		{
			if (current != this.m_uintMainActorId)
			{
				list.Add(current);
			}
		}
		for (int i = 0; i < list.Count; i++)
		{
			this.m_mapBasePropDic.Remove(list[i]);
		}
		this.m_listDelayInitProps.Clear();
	}

	public void PlayerEnter(FightProp prop)
	{
		// Always stores or replaces the properties, even when the view has to wait.
		this.m_mapBasePropDic[prop.uid] = prop;
		// Views are only placed in fight, main city or legion scenes; anywhere else the id goes to
		// the delay list.
		if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene() || GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
		{
			if (this.m_mapSceneView.ContainsKey(prop.uid))
			{
				if (null != this.m_mapSceneView[prop.uid])
				{
					// An existing view is moved to the terrain point for the player's initial node
					// and reactivated instead of being rebuilt.
					this.m_mapSceneView[prop.uid].selfTransform.position = CommonTool.GetTerrainPosByXAndY(prop.InitNodeX, prop.InitNodeY);
					if (!this.m_mapSceneView[prop.uid].selfGameObject.activeSelf)
					{
						this.m_mapSceneView[prop.uid].selfGameObject.SetActive(true);
					}
				}
				else
				{
					UnityEngine.Debug.LogError("找不到玩家=" + prop.uid);
				}
			}
			else
			{
				// No view yet, so a model is requested; the view arrives later through
				// AddSceneView.
				this.CreatePlayerModel(prop.uid);
			}
		}
		else
		{
			this.PushDelayPlayer(prop.uid);
		}
	}

	public void CreatePlayerModel(uint playerId)
	{
		PlayerModelCreater.Instance.AddPlayerToModelCreateList(playerId);
	}

	public void AddSceneView(uint id, EntityViewProp obj)
	{
		this.m_mapSceneView[id] = obj;
	}

	/// <summary>
	/// Refuses new players once the count of others reaches ViewPlayerCount, except in the big
	/// world, where there is no cap.
	/// </summary>
	public void OtherPlayerEnter(MapPlayer player)
	{
		int otherPlayerCount = this.GetOtherPlayerCount();
		if (otherPlayerCount >= GameSettingMgr.Instance.ViewPlayerCount && !GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
		{
			UnityEngine.Debug.Log("add other player error,is full!:" + otherPlayerCount);
			return;
		}
		FightProp prop = new FightProp(player);
		this.PlayerEnter(prop);
	}

	/// <summary>
	/// Plays the disappear effect, destroys the object, and removes the id from the view map,
	/// property map and delay list, so the player leaves every collection.
	/// </summary>
	public void OtherPlayerExit(uint id)
	{
		if (this.m_mapSceneView.ContainsKey(id))
		{
			if (null != this.m_mapSceneView[id])
			{
				if (this.m_mapSceneView[id].Controller)
				{
					this.m_mapSceneView[id].Controller.FireEffect("ActorDisappear");
				}
				UnityEngine.Object.Destroy(this.m_mapSceneView[id].selfGameObject);
			}
			this.m_mapSceneView.Remove(id);
		}
		if (this.m_mapBasePropDic.ContainsKey(id))
		{
			this.m_mapBasePropDic.Remove(id);
		}
		this.m_listDelayInitProps.Remove(id);
		// In PVAI mode, losing the last living enemy reports a win to the server.
		if (GlobalRuntimeDataMgr.GetInstance().IsInPVAI() && this.IsAllPlayerEnemyDead())
		{
			FieldSceneNetwork.GetInstance().SendAllPlayerDead(true);
		}
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.FUIMSG_REFRESH_ENEMY_LIST, id);
	}

	/// <summary>
	/// In PVAI or resource PVE, the local player's death reports false; any other death reports
	/// true once no other player is alive.
	/// </summary>
	public void PlayerDead(uint id)
	{
		if (GlobalRuntimeDataMgr.GetInstance().IsInPVAI() || GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.ResourcePVE)
		{
			if (id == this.m_uintMainActorId)
			{
				FieldSceneNetwork.GetInstance().SendAllPlayerDead(false);
			}
			else if (this.IsAllPlayerEnemyDead())
			{
				FieldSceneNetwork.GetInstance().SendAllPlayerDead(true);
			}
		}
	}

	/// <summary>
	/// True when no player but the local one is alive, including when the map holds only the local
	/// player or is empty.
	/// </summary>
	public bool IsAllPlayerEnemyDead()
	{
		foreach (FightProp current in this.m_mapBasePropDic.Values)
		{
			if (current.uid != this.m_uintMainActorId)
			{
				if (!current.IsDead())
				{
					return false;
				}
			}
		}
		return true;
	}

	public void ClearOtherPlayer()
	{
		// Ids are copied first because OtherPlayerExit removes them from the map being walked.
		List<uint> otherIds = new List<uint>();
		foreach (uint playerId in this.m_mapSceneView.Keys)
		{
			if (this.m_uintMainActorId != playerId)
			{
				otherIds.Add(playerId);
			}
		}
		foreach (uint playerId in otherIds)
		{
			this.OtherPlayerExit(playerId);
		}
	}

	public void UpdateAllPlayerName()
	{
		if (this.m_mapSceneView != null && this.m_mapSceneView.Count > 0)
		{
			foreach (EntityViewProp current in this.m_mapSceneView.Values)
			{
				if (current != null)
				{
					current.UpdatePlayerShowName();
				}
			}
		}
	}

	/// <summary>
	/// A ViewPlayerCount of -1 means no cap. Otherwise surplus others are removed in the order from
	/// SortOtherPlayerRemoveList: with a cap of 5 and 8 others, spareCount is -3 and the first
	/// three non-local ids are removed.
	/// </summary>
	public void SetOtherPlayerCountBorder()
	{
		if (GameSettingMgr.Instance.ViewPlayerCount == -1)
		{
			return;
		}
		// The count comes from the property map, so players with properties but no view still
		// count toward the cap.
		int otherCount = this.GetOtherPlayerCount();
		int spareCount = GameSettingMgr.Instance.ViewPlayerCount - otherCount;
		if (spareCount < 0)
		{
			List<uint> removeIds = new List<uint>();
			List<uint> sortedIds = this.SortOtherPlayerRemoveList(this.m_mapSceneView, spareCount);
			foreach (uint playerId in sortedIds)
			{
				if (spareCount == 0)
				{
					break;
				}
				if (this.m_uintMainActorId != playerId)
				{
					removeIds.Add(playerId);
					spareCount++;
				}
			}
			foreach (uint playerId in removeIds)
			{
				UnityEngine.Debug.Log("remove id: " + playerId);
				this.OtherPlayerExit(playerId);
			}
		}
	}

	/// <summary>
	/// Scores each shown player that has properties: a nonzero HonourID gives -1, otherwise the VIP
	/// level gap from the local player. Sorting is descending, so the widest VIP gap comes first
	/// and honour holders come last; a local VIP of 5 scores a VIP 1 player at 4, ahead of a VIP 6
	/// player at 1.
	/// </summary>
	public List<uint> SortOtherPlayerRemoveList(Dictionary<uint, EntityViewProp> entityViewPropDict, int offsetCount)
	{
		List<PlayerManager.ScoreSortEntity> entities = new List<PlayerManager.ScoreSortEntity>();
		int vIPlvl = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
		foreach (uint current in entityViewPropDict.Keys)
		{
			if (!this.m_mapBasePropDic.ContainsKey(current))
			{
				continue;
			}
			if (this.m_mapBasePropDic[current].HonourID != 0u)
			{
				entities.Add(new PlayerManager.ScoreSortEntity(current, -1));
			}
			else
			{
				entities.Add(new PlayerManager.ScoreSortEntity(current, Mathf.Abs(vIPlvl - (int)this.m_mapBasePropDic[current].VIPlvl)));
			}
		}
		entities.Sort(new Comparison<PlayerManager.ScoreSortEntity>(this.ScoreSort));
		List<uint> uids = new List<uint>();
		foreach (PlayerManager.ScoreSortEntity entity in entities)
		{
			UnityEngine.Debug.Log(string.Concat(new object[]
			{
				"玩家列表结果 uid =",
				entity.uid,
				", score =",
				entity.score
			}));
			uids.Add(entity.uid);
		}
		return uids;
	}

	/// <summary>
	/// Orders higher scores first, for a descending sort.
	/// </summary>
	private int ScoreSort(PlayerManager.ScoreSortEntity scoreA, PlayerManager.ScoreSortEntity scoreB)
	{
		if (scoreA.score > scoreB.score)
		{
			return -1;
		}
		if (scoreA.score < scoreB.score)
		{
			return 1;
		}
		return 0;
	}

	public int GetOtherPlayerCount()
	{
		int count = 0;
		foreach (uint current in this.m_mapBasePropDic.Keys)
		{
			if (this.m_uintMainActorId != current)
			{
				count++;
			}
		}
		return count;
	}

	public void PushDelayPlayer(uint id)
	{
		if (!this.m_listDelayInitProps.Contains(id))
		{
			this.m_listDelayInitProps.Add(id);
		}
	}

	/// <summary>
	/// Runs on scene change and does nothing while loading or outside scenes that show players.
	/// </summary>
	public void InitDelayPlayer()
	{
		if (this.m_listDelayInitProps.Count <= 0)
		{
			return;
		}
		if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
		{
			return;
		}
		if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene() || GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
		{
			foreach (uint playerId in this.m_listDelayInitProps)
			{
				FightProp playerProp = PlayerManager.Instance.GetPlayerProp(playerId);
				// If any waiting player still has a negative level, its data is taken as not
				// ready: nothing is built and the whole check reruns after one second.
				if (playerProp.level < 0)
				{
					UnityEngine.Debug.LogError(string.Concat(new object[]
					{
						"FightProp prop career:",
						playerProp.career,
						" level:",
						playerProp.level,
						" 玩家等级小于0有问题!by jdoe"
					}));
					base.Invoke("InitDelayPlayer", 1f);
					return;
				}
			}
			// Models are created only after every waiting player passes the check; then the list
			// is cleared.
			foreach (uint playerId in this.m_listDelayInitProps)
			{
				this.CreatePlayerModel(playerId);
			}
			this.m_listDelayInitProps.Clear();
		}
	}

	/// <summary>
	/// A negative level marks the local player's data as not yet filled in.
	/// </summary>
	public bool IsMainPlayerDataOK()
	{
		return this.GetMainPlayerProp() != null && this.GetMainPlayerProp().level >= 0;
	}

	public bool IsMainPlayer(uint id)
	{
		return id == this.m_uintMainActorId;
	}

	public void SleepAllPlayer()
	{
		foreach (EntityViewProp current in this.m_mapSceneView.Values)
		{
			if (!(null == current))
			{
				if (!current.attProp.IsDead())
				{
					current.Controller.StopMove();
				}
			}
		}
		PlayerManager.allPlayerUnderControl = false;
	}

	public void WakeUpAllPlayer()
	{
		PlayerManager.allPlayerUnderControl = true;
	}

	/// <summary>
	/// Ready means a view is registered and its model exists.
	/// </summary>
	public bool IfPlayerIsReady(uint id)
	{
		if (!this.m_mapSceneView.ContainsKey(id))
		{
			return false;
		}
		EntityViewProp entityViewProp = this.m_mapSceneView[id];
		return !(null == entityViewProp) && !(null == entityViewProp.SelfModel);
	}

	public bool IfSelfPlayerIsReady()
	{
		return this.IsMainPlayerDataOK() && this.IfPlayerIsReady(this.m_uintMainActorId);
	}

	/// <summary>
	/// Needs every player with properties to have a ready view, so one whose view is parked or
	/// still being built keeps this false.
	/// </summary>
	public bool IfAllPlayerIsReady()
	{
		if (!PlayerManager.playerDataSendFinish)
		{
			return false;
		}
		foreach (uint current in this.m_mapBasePropDic.Keys)
		{
			if (!this.IfPlayerIsReady(current))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Sums the positions of non-null views and divides by the map's count.
	/// </summary>
	public Vector3 GetCenterPointOfAllPlayers()
	{
		Vector3 zero = Vector3.zero;
		foreach (EntityViewProp current in this.MapSceneView.Values)
		{
			if (null != current)
			{
				zero += current.selfTransform.position;
			}
		}
		zero /= (float)this.MapSceneView.Count;
		return zero;
	}

	public void SetAllPlayerInvisible(bool bl)
	{
		foreach (EntityViewProp current in this.m_mapSceneView.Values)
		{
			if (null != current)
			{
				if (!current.attProp.IsDead())
				{
					current.IsInvicible = bl;
				}
			}
		}
	}

	/// <summary>
	/// When the stored physical value is too low, opens the buy prompt and returns false.
	/// </summary>
	public bool IsTiliEnough(int costTiliNum)
	{
		if (costTiliNum <= PlayerManager.Instance.GetMainPlayerProp().IPhysical)
		{
			return true;
		}
		this.ShowBuyTiliMsgBox();
		return false;
	}

	public void ShowBuyTiliMsgBox()
	{
		uint commonAttrFromMemoryByKey = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(8107u);
		int @int = GlobalValueMgr.GetInt("AP_BOUGHT", 0);
		uint commonAttrFromMemoryByKey2 = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(8108u);
		uint commonAttrFromMemoryByKey3 = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(20003u);
		// The sum is unsigned, so the test below holds when the second value is zero or when the
		// addition wraps; then the activity window opens instead of the purchase prompt.
		uint num = commonAttrFromMemoryByKey3 + commonAttrFromMemoryByKey2;
		if (commonAttrFromMemoryByKey2 >= num)
		{
			AddActivity.Show();
			return;
		}
		string text = LanguageMgr.Instance.GetText("BUY_ENERGY_CONFIRM2", new object[]
		{
			commonAttrFromMemoryByKey,
			@int,
			commonAttrFromMemoryByKey2,
			commonAttrFromMemoryByKey3 + commonAttrFromMemoryByKey2
		});
		Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, text, new MessageBox.OnMsgBoxCallback(this.BuyTiliMessageBoxCallBack), LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("AUTO_161"));
	}

	/// <summary>
	/// Only Yes sends a purchase request; any other button closes the box with no effect.
	/// </summary>
	private void BuyTiliMessageBoxCallBack(MessageBox.EnButtonClick enClick)
	{
		if (enClick == MessageBox.EnButtonClick.eYes)
		{
			FieldSceneNetwork.GetInstance().RequestBuyOneTili();
			AddActivity.Value = GlobalValueMgr.GetInt("PURCHASED_STAM", 0);
		}
	}

	public void SetAllPlayersUnderControlFalse()
	{
		foreach (EntityViewProp current in PlayerManager.Instance.MapSceneView.Values)
		{
			if (current.UnderControl)
			{
				current.UnderControl = false;
			}
		}
		PlayerManager.allPlayerUnderControl = false;
	}

	public void SetAllPlayersUnderControlTrue()
	{
		foreach (EntityViewProp current in PlayerManager.Instance.MapSceneView.Values)
		{
			if (!current.UnderControl)
			{
				current.UnderControl = true;
			}
		}
		PlayerManager.allPlayerUnderControl = true;
	}

	/// <summary>
	/// Turning each view to face the point one unit behind itself in local space rotates it half a
	/// turn.
	/// </summary>
	public void MakeAllPlayersTurnaround()
	{
		foreach (EntityViewProp current in this.MapSceneView.Values)
		{
			current.selfTransform.LookAt(current.selfTransform.TransformPoint(new Vector3(0f, 0f, -1f)));
		}
	}

	/// <summary>
	/// A Unity scene-load message that restores control after any level loads.
	/// </summary>
	public void OnLevelWasLoaded(int levelId)
	{
		PlayerManager.allPlayerUnderControl = true;
	}
}
