/*
 * Manages up to four computer-driven teammates in a world boss fight. ActiveVirtualPlayer sets how
 * many are active: it hides extras in disabledVirtualPlayer and brings back hidden teammates
 * before it creates new ones. CreateVirtualPlayer builds each new teammate as a FightProp and
 * enters it through PlayerManager. The SetTeamerSkill coroutine then waits for the teammate's view
 * and AI, registers it, adds its skills and starts its auto-fight AI. Update respawns any
 * registered teammate that has stayed dead for more than 10 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WorldBossFightScene : MonoBehaviour
{
	/// <summary>
	/// Set in Start, so it stays null until this component's Start has run.
	/// </summary>
	public static WorldBossFightScene Instance;
	protected List<EntityViewProp> m_lsVirtualPlayer = new List<EntityViewProp>();
	protected List<EntityViewProp> disabledVirtualPlayer = new List<EntityViewProp>();
	/// <summary>
	/// One dead-time timer per slot of m_lsVirtualPlayer, four in all to match m_iMaxVirtualPlayer.
	/// </summary>
	protected List<float> m_lsVirtualPlayerDeadTime = new List<float>(){0, 0, 0, 0};
	/// <summary>
	/// Equipment id lists, one per career. Entry n is equipped on part n, so each list covers parts
	/// 0 to 6.
	/// </summary>
	protected List<int> m_lsEquipId1 = new List<int>{4111060, 4211060, 4311060, 4411060, 4511060, 4611060, 4711060};
	protected List<int> m_lsEquipId2 = new List<int>{4122050, 4222050, 4322050, 4422050, 4522050, 4622050, 4722050};
	protected List<int> m_lsEquipId4 = new List<int>{4144060, 4244060, 4344060, 4444060, 4544060, 4644060, 4744060};
	
	protected int m_iMaxVirtualPlayer = 4;
	
	void Start()
	{
		Instance = this;
	}
	
	
	void Update()
	{
		// 总在死亡状态时间超过10秒，自动复活
		for(int i = 0;i<m_lsVirtualPlayer.Count;++i)
		{
			if(m_lsVirtualPlayer[i].attProp.IsDead())
			{
				// Dead time accumulates by frame time. Past 10 seconds, the controller's respawn
				// handler runs and the timer restarts, so the controller must be an
				// ActorController.
				m_lsVirtualPlayerDeadTime[i] += Time.deltaTime;
				if(m_lsVirtualPlayerDeadTime[i]>10)
				{
					(m_lsVirtualPlayer[i].Controller as ActorController).GetResepawnMsg(null);
					m_lsVirtualPlayerDeadTime[i] = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Picks a career for teammate number index from the main player's career, alternating on the
	/// parity of index, and gives it id mainPlayerId + index. For a fighter main player, index 1
	/// creates career 4. Any other main career creates nothing.
	/// </summary>
	protected void CreateTeamer(int index)
	{
		uint mainPlayerId = PlayerManager.Instance.m_uintMainActorId;
		
		FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();
		if (mainProp.GetCarrer() == (int)RoleClass.ROLE_FIGHTER)
		{
			if (index % 2 == 0)
			{
				CreateVirtualPlayer(2, mainPlayerId + (uint)(index));
			}
			else
			{
				CreateVirtualPlayer(4, mainPlayerId + (uint)(index));
			}
		}
		else if (mainProp.GetCarrer() == (int)RoleClass.ROLE_ASSASSIN) 
		{
			if (index % 2 == 0)
			{
				CreateVirtualPlayer(1, mainPlayerId + (uint)(index));
			}
			else
			{
				CreateVirtualPlayer(4, mainPlayerId + (uint)(index));
			}
		}
		else if (mainProp.GetCarrer() == (int)RoleClass.ROLE_MASTER) 
		{
			if (index % 2 == 0)
			{
				CreateVirtualPlayer(1, mainPlayerId + (uint)(index));
			}
			else
			{
				CreateVirtualPlayer(2, mainPlayerId + (uint)(index));
			}
		}
	}
	
	
	//创建出假的npc队友
	public void CreateVirtualPlayer(int carrer,uint id)
	{
		FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();
		
		FightProp enterProp = new FightProp(id);
		enterProp.iTeamId = 1;
		
		enterProp.name = string.Empty;
		enterProp.career = carrer;
		// Random.Range(1, 10) returns 1 to 9, so the absolute max HP is 11 to 19 times the main
		// player's level. At level 30, that is 330 to 570.
		enterProp.Hp_max_absolute_value = (10 + Random.Range(1, 10))*mainProp.GetLevel();
		enterProp.HP = enterProp.MaxHp;
		enterProp.level = 60;
		enterProp.IDodgeLevel = 1;
		
		// The spawn node is offset from the main player's on each axis by an integer from -2 to 1,
		// because integer Random.Range excludes its upper bound.
		enterProp.InitNodeX = mainProp.InitNodeX + Random.Range(-2, 2);
		enterProp.InitNodeY = mainProp.InitNodeY + Random.Range(-2, 2);
		
		enterProp.Att_absolute_value = 1;
		enterProp.Def_absolute_value = 999999;
		
		List<int> eqipId = null;
		switch (carrer)
		{
		case (int)RoleClass.ROLE_FIGHTER:
			eqipId = m_lsEquipId1;
			break;
		case (int)RoleClass.ROLE_ASSASSIN:
			eqipId = m_lsEquipId2;
			break;
		case (int)RoleClass.ROLE_ARCHER:
			break;
		case (int)RoleClass.ROLE_MASTER:
			eqipId = m_lsEquipId4;
			break;
		}
		
		for (int index=0; index<eqipId.Count;index++)
		{
			enterProp.SetPlayerEquipByPart(index, eqipId[index]);
		}
		
		PlayerManager.Instance.PlayerEnter(enterProp);
		
		// Skills and AI are set later, by a coroutine that polls for the view by id.
		StartCoroutine(SetTeamerSkill(id));
	}
	
	protected IEnumerator SetTeamerSkill(uint playerId)
	{
		EntityViewProp player = PlayerManager.Instance.GetPlayerView(playerId);
		
		// Polls every 0.1 s until PlayerManager returns a view for the id, then until its autoAi
		// is set. It then waits one more 0.1 s before configuring the teammate.
		while(null==player)
		{
			player = PlayerManager.Instance.GetPlayerView(playerId);
			yield return new WaitForSeconds(0.1f);
		}
		
		while(null==player.autoAi)
		{
			yield return new WaitForSeconds(0.1f);
		}
		
		// 等待ai初始化
		yield return new WaitForSeconds(0.1f);
		
		// The teammate joins m_lsVirtualPlayer only at this point, so Update and
		// ActiveVirtualPlayer do not see it before the coroutine gets here.
		m_lsVirtualPlayer.Add(player);
		player.gameObject.layer = LayerMask.NameToLayer("SlashLayer");
		switch (player.attProp.GetCarrer())
		{
		case (int)RoleClass.ROLE_FIGHTER:
			player.skillPart.AddSkill(111, 1, 1);
			player.skillPart.AddSkill(112, 1, 1);
			player.skillPart.AddSkill(113, 1, 1);
			player.skillPart.AddSkill(114, 1, 1);
			player.skillPart.AddSkill(115, 1, 1);
			player.skillPart.AddSkill(116, 1, 1);
			player.skillPart.AddSkill(141, 1, 1);
			player.skillPart.AddSkill(151, 1, 1);
			
			player.skillPart.AddSkill(1001, 1, 1);
			player.skillPart.AddSkill(1002, 1, 1);
			player.skillPart.AddSkill(1003, 1, 1);
			player.skillPart.AddSkill(1004, 1, 1);
			player.skillPart.AddSkill(1008, 1, 1);
			player.skillPart.AddSkill(1016, 1, 1);
			player.skillPart.AddSkill(1028, 1, 1);
			player.skillPart.AddSkill(1032, 1, 1);
			player.skillPart.AddSkill(1036, 1, 1);
			player.skillPart.AddSkill(1040, 1, 1);
			player.skillPart.AddSkill(1048, 1, 1);
			break;
		case (int)RoleClass.ROLE_ASSASSIN:
			player.skillPart.AddSkill(211, 1, 1);
			player.skillPart.AddSkill(212, 1, 1);
			player.skillPart.AddSkill(213, 1, 1);
			player.skillPart.AddSkill(214, 1, 1);
			player.skillPart.AddSkill(215, 1, 1);
			player.skillPart.AddSkill(216, 1, 1);
			player.skillPart.AddSkill(241, 1, 1);
			player.skillPart.AddSkill(251, 1, 1);
			
			player.skillPart.AddSkill(1201, 1, 1);
			player.skillPart.AddSkill(1202, 1, 1);
			player.skillPart.AddSkill(1203, 1, 1);
			player.skillPart.AddSkill(1204, 1, 1);
			player.skillPart.AddSkill(1208, 1, 1);
			player.skillPart.AddSkill(1212, 1, 1);
			player.skillPart.AddSkill(1216, 1, 1);
			player.skillPart.AddSkill(1220, 1, 1);
			player.skillPart.AddSkill(1224, 1, 1);
			player.skillPart.AddSkill(1228, 1, 1);
			player.skillPart.AddSkill(1232, 1, 1);
			break;
		case (int)RoleClass.ROLE_MASTER:
			player.skillPart.AddSkill(411, 1, 1);
			player.skillPart.AddSkill(412, 1, 1);
			player.skillPart.AddSkill(413, 1, 1);
			player.skillPart.AddSkill(441, 1, 1);
			player.skillPart.AddSkill(451, 1, 1);
			
			player.skillPart.AddSkill(1101, 1, 1);
			player.skillPart.AddSkill(1102, 1, 1);
			player.skillPart.AddSkill(1103, 1, 1);
			player.skillPart.AddSkill(1104, 1, 1);
			player.skillPart.AddSkill(1108, 1, 1);
			player.skillPart.AddSkill(1112, 1, 1);
			player.skillPart.AddSkill(1124, 1, 1);
			player.skillPart.AddSkill(1132, 1, 1);
			player.skillPart.AddSkill(1136, 1, 1);
			player.skillPart.AddSkill(1140, 1, 1);
			player.skillPart.AddSkill(1144, 1, 1);
			break;
		}
		
		// The AI is initialised last, after the skills are added. The object must carry a
		// BasePlayerAutoFightAI component.
		player.gameObject.GetComponent<BasePlayerAutoFightAI>().Init(player);
	}
	
	/// <summary>
	/// Clamps count to 4. Extras are hidden from the front of the list: with 3 active and a count
	/// of 1, the first two move to disabledVirtualPlayer. Missing teammates are restored from the
	/// oldest hidden one first, and the rest are created by CreateTeamer(i + 1).
	/// </summary>
	public void ActiveVirtualPlayer(int count)
	{
		if(count > m_iMaxVirtualPlayer)
		{
			count = m_iMaxVirtualPlayer;
		}
		if(m_lsVirtualPlayer.Count > count)
		{
			int cut = m_lsVirtualPlayer.Count - count;
			while(cut-- > 0)
			{
				// 取消激活队伍
				m_lsVirtualPlayer[0].selfGameObject.SetActive(false);
				disabledVirtualPlayer.Add(m_lsVirtualPlayer[0]);
				m_lsVirtualPlayer.RemoveAt(0);
			}
		}
		else if(m_lsVirtualPlayer.Count < count)
		{
			for(int i = m_lsVirtualPlayer.Count;i<count;i++)
			{
				if(disabledVirtualPlayer.Count>0)
				{
					// 有关闭的队伍，激活
					disabledVirtualPlayer[0].selfGameObject.SetActive(true);
					m_lsVirtualPlayer.Add(disabledVirtualPlayer[0]);
					disabledVirtualPlayer.RemoveAt(0);
				}
				else
				{
					// 没有绑定的队伍，生成
					CreateTeamer(i+1);
				}
			}
		}
	}
}
