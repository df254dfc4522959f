/*
 * Resolves one hit from one entity on another. CalculateDamage runs a chain of early-exit checks
 * and records threat, then may report the hit to the combat sync server. It then rolls dodge and
 * critical, builds the number through CalBasePhysicsDamage, and applies it locally unless HP is
 * server-synced. After that it shows floating text and runs buffs, life steal, rage and moonlight.
 * The class is a lazily created singleton, and the rolls, crit multiplier and penetration live in
 * instance fields, so each call overwrites what the last one left. Callers pass a 1-based attack
 * index within the skill and a 1-based target index within one check.
 */
using System;
using UnityEngine;

public class DamageCalculator
{
	private bool Is_Dodged = false;

	private bool Is_Critical = false;

	private static DamageCalculator instance;

	/// <summary>
	/// Raw rolls from the attacker's GetRandomValue: the hit crits when Critical_Luck is below the
	/// crit chance and is dodged when Dodge_Luck is below the dodge chance.
	/// </summary>
	private float Critical_Luck;

	private float Dodge_Luck;

	/// <summary>
	/// Crit multiplier, recomputed only for actor attackers hitting a target whose level is
	/// non-zero; any other hit uses the value the last such call stored (0 before the first).
	/// </summary>
	private float Crit_Damage;

	/// <summary>
	/// When false, hits still run every other step (text, buffs, rage) but ApplyDamage is skipped.
	/// </summary>
	public bool doDamage = true;

	/// <summary>
	/// Fraction of the target's defence ignored in CalBasePhysicsDamage; starts at 0.2 and, like
	/// Crit_Damage, keeps the last computed value between calls.
	/// </summary>
	private float Penetration = 0.2f;

	/// <summary>
	/// Counter windows indexed by the defender's career minus one: x and y bound the normalized
	/// time of its normal attack, e.g. career 2 may counter between 0.2 and 0.8 of the animation.
	/// </summary>
	private Vector2[] m_vec2FlashAttackConditionArr = new Vector2[]
	{
		new Vector2(0.4f, 0.5f),
		new Vector2(0.2f, 0.8f),
		new Vector2(0.4f, 0.5f),
		new Vector2(0.4f, 0.5f)
	};

	private DamageCalculator()
	{
	}

	/// <summary>
	/// The hit of a skill a damage is dealt as, when the caller does not count hits: NORMAL is its
	/// first hit.
	/// </summary>
	public enum DamageType
	{
		NORMAL = 1,
	}

	/// <summary>
	/// Creates the shared instance on first use; the private constructor makes this the only way to
	/// obtain one.
	/// </summary>
	public static DamageCalculator GetInstance()
	{
		if (DamageCalculator.instance == null)
		{
			DamageCalculator.instance = new DamageCalculator();
		}
		return DamageCalculator.instance;
	}

	public bool CalculateDamage(EntityViewProp attackerEntityView, EntityViewProp targetEntityView, int skillId, int attackIndex, int targetIndex)
	{
		if (skillId < 0)
		{
			Debug.LogError("技能ID异常=" + skillId);
			return false;
		}
		if (null == attackerEntityView || null == targetEntityView)
		{
			return false;
		}
		if (targetEntityView.Controller.isRealyDead)
		{
			return false;
		}
		if (attackerEntityView.attProp.IsDead())
		{
			return false;
		}
		// The skill must exist in the global table, on the attacker and in hurtPerformanceDic,
		// because later steps index hurtPerformanceDic[skillId] without checking.
		if (!DictMgr.GetInstance().SkillInfoDic.ContainsKey(skillId))
		{
			Debug.LogError("找不到技能信息:" + skillId);
			return false;
		}
		SkillCastInfo skillCastObj = attackerEntityView.skillPart.GetSkillInfo(skillId);
		if (skillCastObj == null)
		{
			Debug.LogError("攻击者没有该技能ID=" + skillId);
			return false;
		}
		if (!DictMgr.GetInstance().hurtPerformanceDic.ContainsKey(skillId))
		{
			Debug.LogError("找不到技能受击信息:" + skillId);
			return false;
		}
		BaseEntityProp atkPropReax = attackerEntityView.attProp;
		uint atkIDReax = attackerEntityView.ThisUID;
		BaseEntityProp defProp = targetEntityView.attProp;
		uint defIDReax = targetEntityView.ThisUID;
		// Threat is added before the invincible, blind, dodge and counter checks, so a hit that
		// deals nothing still raises enmity by the skill's m_iEnmity.
		if (targetEntityView.livingType == LivingType.Monster)
		{
			targetEntityView.aiPart.UpdateEnmity(attackerEntityView, EnmityPart.ChangeEntityType.Update, skillCastObj.m_iEnmity);
		}
		else if (targetEntityView.livingType == LivingType.Actor)
		{
			targetEntityView.UpdateMercenaryEnmity(attackerEntityView, EnmityPart.ChangeEntityType.Update, skillCastObj.m_iEnmity);
		}
		if (attackerEntityView.livingType == LivingType.Actor)
		{
			attackerEntityView.UpdateMercenaryEnmity(targetEntityView, EnmityPart.ChangeEntityType.Update, skillCastObj.m_iEnmity);
		}
		if (targetEntityView.IsInvicible)
		{
			return false;
		}
		// With server-synced HP, the hit is reported instead of trusted locally. In online PVP the
		// report goes out for the own player's hits, the own mercenaries' hits, or any hit in the
		// big world. Elsewhere it goes out whenever the own player or an own mercenary is attacker
		// or target. Only attack index 1 with target index 1 is flagged as the first hurt.
		if (CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			if (GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
			{
				if (GlobalDataMgr.IsSelfPlayer(attackerEntityView))
				{
					if (attackIndex == 1 && targetIndex == 1)
					{
						DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, true);
					}
					else
					{
						DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, false);
					}
				}
				else if (attackerEntityView.livingType == LivingType.Mercenary)
				{
					if (PlayerManager.Instance.GetMainActorView().IsMyMercenary(attackerEntityView))
					{
						if (attackIndex == 1 && targetIndex == 1)
						{
							DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, true);
						}
						else
						{
							DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, false);
						}
					}
				}
				else if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
				{
					if (attackIndex == 1 && targetIndex == 1)
					{
						DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, true);
					}
					else
					{
						DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, false);
					}
				}
			}
			else if (GlobalDataMgr.IsSelfPlayer(targetEntityView) || GlobalDataMgr.IsSelfPlayer(attackerEntityView) || PlayerManager.Instance.GetMainActorView().IsMyMercenary(targetEntityView) || PlayerManager.Instance.GetMainActorView().IsMyMercenary(attackerEntityView))
			{
				if (attackIndex == 1 && targetIndex == 1)
				{
					DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, true);
				}
				else
				{
					DamageCalculator.sendSyncFightEventToServer(attackerEntityView, targetEntityView, skillId, 0, attackIndex, false);
				}
			}
		}
		// A blind attacker always misses; the miss text is white when the own player is hit and
		// orange when the own player is the attacker.
		if (attackerEntityView.IsBlind)
		{
			if (GlobalDataMgr.IsSelfPlayer(targetEntityView))
			{
				targetEntityView.BloodText.ShowMessage("miss", Color.white, 0f, 5);
			}
			else if (GlobalDataMgr.IsSelfPlayer(attackerEntityView))
			{
				targetEntityView.BloodText.ShowMessage("miss", new Color(0.925f, 0.566f, 0.129f), 0f, 5);
			}
			return false;
		}
		// Actors chip barriers for a flat 10 through ForceApplyDamage, bypassing rolls, text and
		// buffs.
		if (attackerEntityView.livingType == LivingType.Actor && targetEntityView.livingType == LivingType.Barrier)
		{
			defProp.ForceApplyDamage(10L);
			return true;
		}
		// If the defending actor is inside its counter window, it counter-attacks and this hit is
		// discarded.
		if (this.CanTargetFlashAttack(attackerEntityView, targetEntityView, defProp))
		{
			return false;
		}
		// The delegate fires before the anti-magic check, so targets hear about magic hits they
		// then ignore.
		if (targetEntityView.beAttackedDelegate != null)
		{
			targetEntityView.beAttackedDelegate(attackerEntityView);
		}
		// Skills with m_iAttackType above zero have no effect at all on AntiMagic targets.
		if (skillCastObj.m_iAttackType > 0 && targetEntityView.AntiMagic)
		{
			return false;
		}
		int damage = 0;
		this.Critical_Luck = attackerEntityView.GetRandomValue();
		this.Dodge_Luck = attackerEntityView.GetRandomValue();
		float critTarget = 0f;
		float dodgeTarget = 0f;
		// Crit chance in the same scale as the roll. E.g. a crit level of 400 over a Crit_index of
		// 20 for the defender's level, plus 5 extra, gives 25 (capped at 80). Only actors can
		// crit; for others critTarget stays 0.
		if (attackerEntityView.livingType == LivingType.Actor && defProp.GetLevel() != 0)
		{
			critTarget = Mathf.Min(80f, atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.暴击等级) / (float)DictMgr.GetInstance().Crit_index[defProp.GetLevel()] + atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.额外暴击几率));
		}
		// Only actor targets can dodge, and AlwaysHit == 1 skills skip it. The 60 cap applies to
		// the level-scaled part before the extra dodge chance is added.
		if (targetEntityView.livingType == LivingType.Actor && skillCastObj.AlwaysHit != 1 && atkPropReax.GetLevel() != 0)
		{
			dodgeTarget = Mathf.Min(60f, defProp.GetBaseAttr(BaseEntityProp.eFightAttr.躲闪等级) / (float)DictMgr.GetInstance().Dodge_index[atkPropReax.GetLevel()]) + defProp.GetBaseAttr(BaseEntityProp.eFightAttr.额外躲闪几率);
		}
		if (attackerEntityView.livingType == LivingType.Actor && defProp.GetLevel() != 0)
		{
			// E.g. 300 luck over an index of 3 plus 0 extra gives 100, times 0.01 is 1.0, so crits
			// deal 2.3x; the added part caps at 2.2, so the top is 3.5x.
			this.Crit_Damage = 1.3f + Mathf.Min(2.2f, 0.01f * (atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.幸运) / (float)DictMgr.GetInstance().Crit_Damage_index[defProp.GetLevel()] + atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.额外幸运伤害)));
		}
		if (attackerEntityView.livingType == LivingType.Actor && defProp.GetLevel() != 0)
		{
			// E.g. 600 penetration over an index of 20 plus 10 extra gives 40, so 0.4 of defence
			// is ignored; capped at 0.8.
			this.Penetration = Mathf.Min(0.8f, 0.01f * (atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.穿透) / (float)DictMgr.GetInstance().Penetration_index[defProp.GetLevel()] + atkPropReax.GetBaseAttr(BaseEntityProp.eFightAttr.额外穿透比例)));
		}
		this.Is_Critical = (this.Critical_Luck < critTarget);
		this.Is_Dodged = (this.Dodge_Luck < dodgeTarget);
		if (this.Is_Dodged)
		{
			targetEntityView.OnDodge(attackerEntityView);
			if (GlobalDataMgr.IsSelfPlayer(targetEntityView))
			{
				targetEntityView.BloodText.ShowMessage("miss", Color.white, 0f, 5);
			}
			else if (GlobalDataMgr.IsSelfPlayer(attackerEntityView))
			{
				targetEntityView.BloodText.ShowMessage("miss", new Color(0.925f, 0.566f, 0.129f), 0f, 5);
			}
			return false;
		}
		// Hit modulus for this attack index, in units of 1/10000. An index past the list's end
		// reuses the last entry: with 3 entries, attack 5 uses entry 2.
		float hitmod2 = skillCastObj.m_lsHitModulus[(attackIndex <= skillCastObj.m_lsHitModulus.Count) ? (attackIndex - 1) : (skillCastObj.m_lsHitModulus.Count - 1)];
		// Rate-damage skills take a share of the target's MaxHp: MaxHp 20000 with a modulus of 500
		// gives 1000.
		if (skillCastObj.skillType == SkillCastInfo.SKILL_TYPE.DoRateDamageSkill)
		{
			damage = (int)((float)defProp.MaxHp * hitmod2 * 0.0001f);
		}
		else
		{
			// E.g. a base of 500 with a modulus of 15000 gives 750.
			damage = (int)((float)this.CalBasePhysicsDamage(atkPropReax, defProp, this.Is_Critical) * hitmod2 * 0.0001f);
		}
		// Actor attackers get a per-command-type bonus in percent, e.g. 750 with +20 becomes 900;
		// the prop is assumed to be a FightProp.
		if (attackerEntityView.livingType == LivingType.Actor)
		{
			FightProp pprop = atkPropReax as FightProp;
			if (pprop.m_dicCmd_Damage_Per.ContainsKey(skillCastObj.m_iSkillCmdType))
			{
				damage = damage * (100 + pprop.m_dicCmd_Damage_Per[skillCastObj.m_iSkillCmdType]) / 100;
			}
		}
		// Random spread of 0.90 to 1.098, because Random.Range(0, 100) yields 0..99. E.g. 900
		// times 1.0 stays 900; the result is kept at least 1.
		damage = Mathf.Max(1, Mathf.RoundToInt((float)damage * (0.9f + (float)UnityEngine.Random.Range(0, 100) * 0.002f)));
		if (damage == 0)
		{
			damage = 1;
		}
		attackerEntityView.OnHitTarget(targetEntityView);
		// Recorded before ApplyDamage, so the kill check below fires only on the hit that brings
		// HP to zero.
		bool wasDead = false;
		if (defProp.IsDead())
		{
			wasDead = true;
		}
		if (this.doDamage && !wasDead)
		{
			// Local HP changes only when HP is not server-synced. The exception is a world boss
			// fight where neither side is the own player.
			if (!CombatSyncNetWork.GetInstance().IfSyncServerHP() || (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight() && !GlobalDataMgr.IsSelfPlayer(attackerEntityView) && !GlobalDataMgr.IsSelfPlayer(targetEntityView)))
			{
				defProp.ApplyDamage(damage);
			}
		}
		HurtInfo hurtinfo = DictMgr.GetInstance().hurtPerformanceDic[skillId].GetHurtInfo(attackIndex, targetEntityView.livingType, this.Is_Critical);
		int enmityVal = (int)(100f * (float)skillCastObj.m_iEnmity * (float)damage / (float)defProp.MaxHp);
		// On the killing blow, optionally reset the skill's cooldown with a brief slow motion,
		// report PVP results, and, when a monster kills an actor, set the monster's enmity for it
		// to -1.
		if (!wasDead && defProp.IsDead())
		{
			if (!CombatSyncNetWork.GetInstance().IfSyncServerHP() && skillCastObj.resetSkillCDWhenKillTarget)
			{
				attackerEntityView.skillPart.ResetSkillCD(skillId);
				TimeScaleManager.Scale(0.3f, 0.5f, false);
			}
			if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
			{
				FieldSceneNetwork.GetInstance().ReturnPvPResult();
			}
			if (targetEntityView.livingType == LivingType.Actor && attackerEntityView.livingType == LivingType.Monster)
			{
				attackerEntityView.aiPart.UpdateEnmity(targetEntityView, EnmityPart.ChangeEntityType.Set, -1);
			}
		}
		// Floating numbers: on the own side as target, non-crits use eShareDefault while crits use
		// type 2 and a screen effect. Barriers only flash. When the own side attacks, non-crits
		// use eOnlySelfDefault and crits type 3.
		if (GlobalDataMgr.IsSelfPlayer(targetEntityView) || GlobalDataMgr.IsMyMercenary(targetEntityView))
		{
			if (this.Critical_Luck >= critTarget)
			{
				targetEntityView.BloodText.ShowMessage("-" + damage, Color.white, 0f, (int)eBloodType.eShareDefault);
			}
			else
			{
				targetEntityView.BloodText.ShowMessage("-" + damage, Color.white, 0f, 2);
				GlobalRuntimeDataMgr.GetInstance().ShowCriticalHurtEffect();
			}
		}
		else if (targetEntityView.livingType == LivingType.Barrier)
		{
			if (null != targetEntityView.RendererEffect)
			{
				targetEntityView.RendererEffect.BeingHitEffect();
			}
		}
		else if (GlobalDataMgr.IsSelfPlayer(attackerEntityView) || GlobalDataMgr.IsMyMercenary(attackerEntityView))
		{
			if (this.Critical_Luck >= critTarget)
			{
				targetEntityView.BloodText.ShowMessage("-" + damage, Color.white, 0f, (int)eBloodType.eOnlyselfDefault);
			}
			else
			{
				targetEntityView.BloodText.ShowMessage("-" + damage, Color.white, 0f, 3);
			}
			if (null != targetEntityView.RendererEffect)
			{
				targetEntityView.RendererEffect.BeingHitEffect();
			}
		}
		if (attackerEntityView == PlayerManager.Instance.GetMainActorView() || targetEntityView == PlayerManager.Instance.GetMainActorView())
		{
			ShakeCamera.Shake(0.05f, 0.15f, ShakeCamera.ShakeMode.DamageShake);
		}
		// Skill buffs are rolled locally only when HP is not server-synced.
		if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			DamageCalculator.CalculateSkillBuff(attackerEntityView, targetEntityView, skillId);
		}
		// Life steal rounds down: 900 damage at a rate of 0.05 heals 45.
		if (atkPropReax.m_fLifeStealRate > 0f)
		{
			atkPropReax.RecoverHp(Mathf.FloorToInt((float)damage * atkPropReax.m_fLifeStealRate));
		}
		// When the main actor's hit starts a QTE, the target's hurt reaction event is not raised.
		bool isQte = false;
		if (attackerEntityView == PlayerManager.Instance.GetMainActorView())
		{
			attackerEntityView.Controller.AddHitCount();
			isQte = (attackerEntityView.Controller as ActorController).CheckForQte(targetEntityView);
		}
		if (!isQte)
		{
			if (targetEntityView.livingType == LivingType.Actor || targetEntityView.livingType == LivingType.Monster)
			{
				targetEntityView.GotDamage(new ApplyDamageEvent(skillId, (byte)targetEntityView.livingType, targetEntityView, attackerEntityView, damage, hurtinfo));
			}
		}
		this.CalculateAttackerAngry(attackerEntityView, skillId, attackIndex);
		this.CalculateMoonlight(attackerEntityView, targetEntityView);
		return true;
	}

	/// <summary>
	/// Rolls the skill's hit buffs onto the target and its use buffs onto the attacker. Barriers
	/// get neither, and a dead target gets no hit buffs, though use buffs still apply.
	/// </summary>
	public static void CalculateSkillBuff(EntityViewProp attackerEntityView, EntityViewProp targetEntityView, int skillId)
	{
		if (targetEntityView.livingType == LivingType.Barrier)
		{
			return;
		}
		SkillCastInfo skillInfo = attackerEntityView.skillPart.GetSkillInfo(skillId);
		if (skillInfo == null)
		{
			return;
		}
		float probability = 0f;
		// With a shared probability, one roll covers all hit buffs and a fresh one covers all use
		// buffs; otherwise each buff rolls on its own.
		if (skillInfo.m_blShareProbability)
		{
			probability = attackerEntityView.GetRandomValue();
		}
		if (!targetEntityView.attProp.IsDead() && skillInfo.m_listHitBuff.Count > 0)
		{
			for (int i = 0; i < skillInfo.m_listHitBuff.Count; i++)
			{
				// Buffs marked as unable to affect bosses are skipped for boss monsters.
				if (targetEntityView.livingType == LivingType.Monster && (targetEntityView.attProp as MonsterProp).IsBoss())
				{
					BuffInfo buff = DictMgr.GetInstance().BuffInfoDic[skillInfo.m_listHitBuff[i]];
					if (!buff.canAffectBoss)
					{
						continue;
					}
				}
				if (!skillInfo.m_blShareProbability)
				{
					probability = attackerEntityView.GetRandomValue();
				}
				// A hit buff lands when the roll is at most its probability, while a use buff
				// below needs the roll strictly below its probability.
				if (probability <= skillInfo.m_listHitBuffProbability[i])
				{
					targetEntityView.buffManager.AddBuff(skillInfo.m_listHitBuff[i], attackerEntityView, skillId);
				}
			}
		}
		if (skillInfo.m_listUseBuff.Count > 0)
		{
			if (skillInfo.m_blShareProbability)
			{
				probability = attackerEntityView.GetRandomValue();
			}
			for (int j = 0; j < skillInfo.m_listUseBuff.Count; j++)
			{
				if (!skillInfo.m_blShareProbability)
				{
					probability = attackerEntityView.GetRandomValue();
				}
				if (probability < skillInfo.m_listUseBuffProbability[j])
				{
					attackerEntityView.buffManager.AddBuff(skillInfo.m_listUseBuff[j], attackerEntityView, skillId);
				}
			}
		}
	}

	/// <summary>
	/// Adds rage to the attacker from the skill's per-hit list; skipped under server-synced HP.
	/// </summary>
	private void CalculateAttackerAngry(EntityViewProp attacker, int skillid, int index)
	{
		if (CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			return;
		}
		SkillCastInfo skillInfo = attacker.skillPart.GetSkillInfo(skillid);
		if (skillInfo != null)
		{
			// With 3 entries, attack index 2 reads entry 1, while index 3 or more reads entry 0.
			if (index >= skillInfo.m_iAngryGenerateList.Count)
			{
				index = 0;
			}
			else
			{
				index--;
			}
			attacker.attProp.RecoverAngry(skillInfo.m_iAngryGenerateList[index]);
		}
	}

	/// <summary>
	/// Only the own player hitting a monster gains moonlight, once the fight teaching guide is open
	/// and HP is not server-synced. The amount comes from career-keyed global variables; a missing
	/// key counts as 0, so nothing is gained.
	/// </summary>
	private void CalculateMoonlight(EntityViewProp attacker, EntityViewProp target)
	{
		if (GlobalDataMgr.IsSelfPlayer(attacker) && BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(EnWndID.eFightTeach) && !CombatSyncNetWork.GetInstance().IfSyncServerHP() && target.livingType == LivingType.Monster)
		{
			MonsterProp monsterProp = target.attProp as MonsterProp;
			string moonlightKey = "MOONLIGHT_" + attacker.attProp.GetCarrer();
			string comboMaxKey = "COMBO_MAX_" + attacker.attProp.GetCarrer();
			int moonlightValue = 0;
			int comboMax = 0;
			if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey(moonlightKey))
			{
				moonlightValue = DictMgr.GetInstance().m_GlobalVariablesDatas[moonlightKey].m_iIntValue;
			}
			if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey(comboMaxKey))
			{
				comboMax = DictMgr.GetInstance().m_GlobalVariablesDatas[comboMaxKey].m_iIntValue;
			}
			if (monsterProp != null)
			{
				// Combo is capped, then scaled by the collect rate in percent. E.g. combo 30
				// capped at 20, value 50 and rate 10 give 20*50*110/10000 = 11.
				attacker.attProp.RecoverMoonlight(Mathf.Min(comboMax, attacker.Controller.ComboCount) * moonlightValue * (100 + attacker.attProp.iMoonlightCollectRate) / 10000);
			}
		}
	}

	/// <summary>
	/// Builds a CastSkillClientCmd describing caster, target, skill, attack index and the caster's
	/// combo, and sends it through CombatSyncNetWork.
	/// </summary>
	public static void sendSyncFightEventToServer(EntityViewProp attackerEntityView, EntityViewProp targetEntityView, int skillId, int damage, int attackIndex, bool firstHurt = false)
	{
		uint casterId = attackerEntityView.ThisUID;
		uint targetId = targetEntityView.ThisUID;
		ProtoCmd.CastSkillClientCmd castSkillClientCmd = new ProtoCmd.CastSkillClientCmd();
		castSkillClientCmd.caster = new ProtoCmd.PkEntry();
		castSkillClientCmd.caster.id = casterId;
		// Actors map to Player if they are the main actor or the match is online PVP, otherwise to
		// VirtualPlayer. Mercenaries map to Mercenary and all other types to Monster; the target
		// below uses the same rules.
		if (attackerEntityView.livingType == LivingType.Actor)
		{
			if (casterId == PlayerManager.Instance.m_uintMainActorId || GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
			{
				castSkillClientCmd.caster.type = ProtoCmd.SceneEntryType.SceneEntry_Player;
			}
			else
			{
				castSkillClientCmd.caster.type = ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer;
			}
		}
		else if (attackerEntityView.livingType == LivingType.Mercenary)
		{
			castSkillClientCmd.caster.type = ProtoCmd.SceneEntryType.SceneEntry_Mercenary;
		}
		else
		{
			castSkillClientCmd.caster.type = ProtoCmd.SceneEntryType.SceneEntry_Monster;
		}
		castSkillClientCmd.id = (uint)skillId;
		castSkillClientCmd.target = new ProtoCmd.SkillTarget();
		castSkillClientCmd.target.target = new ProtoCmd.PkEntry();
		castSkillClientCmd.target.target.id = targetId;
		if (targetEntityView.livingType == LivingType.Actor)
		{
			if (targetId == PlayerManager.Instance.m_uintMainActorId || GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
			{
				castSkillClientCmd.target.target.type = ProtoCmd.SceneEntryType.SceneEntry_Player;
			}
			else
			{
				castSkillClientCmd.target.target.type = ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer;
			}
		}
		else if (targetEntityView.livingType == LivingType.Mercenary)
		{
			castSkillClientCmd.target.target.type = ProtoCmd.SceneEntryType.SceneEntry_Mercenary;
		}
		else
		{
			castSkillClientCmd.target.target.type = ProtoCmd.SceneEntryType.SceneEntry_Monster;
		}
		castSkillClientCmd.target.first_hurt = firstHurt;
		castSkillClientCmd.index = (uint)attackIndex;
		castSkillClientCmd.combo = (uint)attackerEntityView.Controller.ComboCount;
		CombatSyncNetWork.GetInstance().SendMessageToSyncFightEvent(castSkillClientCmd);
	}

	/// <summary>
	/// True when the target actor can counter this hit. Its flash attack skill must be ready and it
	/// must be in its normal attack state inside its career's window. On success it turns on the
	/// attacker and fires the counter trigger.
	/// </summary>
	private bool CanTargetFlashAttack(EntityViewProp attackerEntityView, EntityViewProp targetEntityView, BaseEntityProp targetProp)
	{
		if (targetEntityView.livingType == LivingType.Actor)
		{
			int skillIDFromGestureType = targetEntityView.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.FlashAttack, false);
			if (targetEntityView.skillPart.IsSkillReady(skillIDFromGestureType) && targetEntityView.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack && targetEntityView.Controller.currentState.normalizedTime >= (double)this.m_vec2FlashAttackConditionArr[targetProp.GetCarrer() - 1].x && targetEntityView.Controller.currentState.normalizedTime <= (double)this.m_vec2FlashAttackConditionArr[targetProp.GetCarrer() - 1].y)
			{
				targetEntityView.Controller.currentTarget = attackerEntityView;
				targetEntityView.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerFlashAttack);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Physical base damage: attack minus scaled defence, adjusted by damage percent modifiers,
	/// crit and fighting power gap, then floored at ten per attacker level.
	/// </summary>
	private int CalBasePhysicsDamage(BaseEntityProp m_atker, BaseEntityProp m_defer, bool isCritical = false)
	{
		// E.g. attack 1000, defence 500 and penetration 0.2 give 1000 - 500*1.0 = 500; with no
		// penetration defence weighs 1.2x.
		float damage = (float)m_atker.GetBaseAttr(BaseEntityProp.eFightAttr.攻击基础) - (float)m_defer.GetBaseAttr(BaseEntityProp.eFightAttr.防御基础) * (1.2f - this.Penetration);
		// Both percent terms are added as they are, e.g. +10 and -20 give a factor of 0.9; the
		// factor never drops below 0.
		damage *= Mathf.Max(1f + (float)m_atker.Dam_attach_per * 0.01f + (float)m_defer.Dam_reduce_per * 0.01f, 0f);
		if (isCritical)
		{
			damage *= this.Crit_Damage;
			if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
			{
				damage *= (m_atker as FightProp).PvpFightAddRateByGroupSkill(m_defer.GetLevel());
			}
		}
		float minRate = 0.8f;
		if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("DAMAGE_PER_MIN"))
		{
			// DAMAGE_PER_MIN is stored in percent and caps the fighting-power reduction; 0.8 if
			// absent.
			minRate = (float)DictMgr.GetInstance().m_GlobalVariablesDatas["DAMAGE_PER_MIN"].m_iIntValue / 100f;
		}
		float perIndex = 1000f;
		if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("DAMAGE_PER_INDEX"))
		{
			perIndex = (float)DictMgr.GetInstance().m_GlobalVariablesDatas["DAMAGE_PER_INDEX"].m_iIntValue;
		}
		if (null != m_atker.ViewProp && null != m_defer.ViewProp)
		{
			// Only a stronger defender cuts damage. A fighting-power gap of 20000 with perIndex
			// 1000 gives 20000/1000/100 = 0.2, so the damage becomes 0.8x.
			damage *= 1f - Mathf.Max(0f, Mathf.Min(minRate, (float)(m_defer.IFight - m_atker.IFight) / perIndex / 100f));
		}
		// Minimum damage is level times 10, e.g. 300 for a level 30 attacker.
		return Mathf.Max(m_atker.GetLevel() * 10, Mathf.RoundToInt(damage));
	}
}
