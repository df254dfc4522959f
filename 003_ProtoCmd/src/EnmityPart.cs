/*
 * Keeps a threat table for its owning entity, mapping attacking entities to enmity values.
 * UpdateEntity adds, removes, increments, scales or sets entries, and its mode enum is also used
 * by the damage code. GetTarget picks the living entry with the highest value and prunes entries
 * whose entity or props are gone; GetTargetView caches that choice. Init must run first, because
 * the mode that starts combat and the cut-target method go through the owner's controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EnmityPart : MonoBehaviour
{
	public enum ChangeEntityType
	{
		Add,
		Remove,
		Update,
		UpdatePercentage,
		Set
	}

	private EntityViewProp m_masterView;

	private AnimatorStateInfo currentState;

	private AnimatorStateInfo nextState;

	public EntityViewProp targetView;

	/// <summary>
	/// Not thread-aware; entries can hold negative values, e.g. -1 written by Set on a kill.
	/// </summary>
	private Dictionary<EntityViewProp, int> EnmityDic = new Dictionary<EntityViewProp, int>();

	public void Init(EntityViewProp view)
	{
		this.m_masterView = view;
	}

	public void Release()
	{
	}

	private void Update()
	{
	}

	public void Freeze()
	{
	}

	public EntityViewProp GetTargetView()
	{
		EntityViewProp result = null;
		if (this.GetTarget(out result))
		{
			if (null == this.targetView || this.targetView != result)
			{
				this.targetView = result;
			}
		}
		// Keeps the previous target when the table is empty.
		return this.targetView;
	}

	public bool HasTarget()
	{
		return this.EnmityDic.Count > 0;
	}

	/// <summary>
	/// Returns true whenever the table is non-empty, even if every entity is dead, in which case
	/// targetView is null. Because maxEnmity starts at -100, entries at -100 or below are never
	/// chosen.
	/// </summary>
	public bool GetTarget(out EntityViewProp targetView)
	{
		targetView = null;
		if (this.EnmityDic.Count <= 0)
		{
			return false;
		}
		int maxEnmity = -100;
		List<EntityViewProp> removeList = new List<EntityViewProp>();
		foreach (EntityViewProp key in this.EnmityDic.Keys)
		{
			if (key == null || key.attProp == null)
			{
				removeList.Add(key);
			}
			else if (!key.attProp.IsDead())
			{
				if (this.EnmityDic[key] > maxEnmity)
				{
					targetView = key;
					maxEnmity = this.EnmityDic[key];
				}
			}
		}
		// Removal happens after the loop because a Dictionary cannot be modified while its keys
		// are enumerated.
		foreach (EntityViewProp v in removeList)
		{
			this.EnmityDic.Remove(v);
		}
		return true;
	}

	public int GetEnmityValue(EntityViewProp targetView)
	{
		if (this.EnmityDic.ContainsKey(targetView))
		{
			return this.EnmityDic[targetView];
		}
		return -1;
	}

	/// <summary>
	/// Scales the controller's current target's enmity, e.g. 0.5 turns 200 into 100. The target
	/// must already be in the table, since the indexer read throws otherwise.
	/// </summary>
	public void CutHalfCurTargetEnimtyPercetage(float percetage = 1f)
	{
		if (null != this.m_masterView.Controller.currentTarget)
		{
			this.EnmityDic[this.m_masterView.Controller.currentTarget] = (int)((float)this.EnmityDic[this.m_masterView.Controller.currentTarget] * percetage);
			this.OrderDic();
		}
	}

	public void ChangeCurTargetEnimty(int value)
	{
		EntityViewProp targetview = null;
		if (this.GetTarget(out targetview) && null != targetview)
		{
			this.EnmityDic[targetview] += value;
			this.OrderDic();
		}
	}

	public void ClearEnmity()
	{
		this.EnmityDic.Clear();
	}

	public bool UpdateEntity(EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
	{
		switch (type)
		{
		// Inserts only absent entries. It starts the attack state whenever the table then holds
		// exactly one entry, including when that sole entry already existed.
		case EnmityPart.ChangeEntityType.Add:
			if (!this.EnmityDic.ContainsKey(targetView))
			{
				this.EnmityDic[targetView] = value;
				this.OrderDic();
			}
			if (this.EnmityDic.Count == 1)
			{
				this.m_masterView.Controller.StartEnterAttackState();
			}
			return true;
		case EnmityPart.ChangeEntityType.Remove:
			this.EnmityDic.Remove(targetView);
			this.OrderDic();
			return true;
		case EnmityPart.ChangeEntityType.Update:
			if (null != targetView)
			{
				if (!this.EnmityDic.ContainsKey(targetView))
				{
					this.EnmityDic[targetView] = 0;
				}
				this.EnmityDic[targetView] += value;
				this.OrderDic();
			}
			return true;
		// Value is a percent of the current enmity: 50 on 200 gives 100; an absent entity is
		// created at 0 and stays 0.
		case EnmityPart.ChangeEntityType.UpdatePercentage:
			if (!this.EnmityDic.ContainsKey(targetView))
			{
				this.EnmityDic[targetView] = 0;
			}
			this.EnmityDic[targetView] = (int)(0.01f * (float)value * (float)this.EnmityDic[targetView]);
			this.OrderDic();
			return true;
		case EnmityPart.ChangeEntityType.Set:
			this.EnmityDic[targetView] = value;
			return true;
		}
		return false;
	}

	private void OrderDic()
	{
	}

	public bool RemoveEntity(EntityViewProp targetView)
	{
		return this.EnmityDic.Remove(targetView);
	}

	public void ResetEnemyList()
	{
		this.EnmityDic.Clear();
	}

	/// <summary>
	/// Enemies entering the area or raising a response event join with enmity 1, leaving any
	/// existing value untouched.
	/// </summary>
	public void EnemyEnterArea(EntityViewProp targetView)
	{
		this.UpdateEntity(targetView, EnmityPart.ChangeEntityType.Add, 1);
	}

	public void OnResponse(IEvent objEvent)
	{
		this.UpdateEntity((EntityViewProp)objEvent.GetContext(), EnmityPart.ChangeEntityType.Add, 1);
		this.FireEnmityUpdateEvent();
	}

	public void FireEnmityUpdateEvent()
	{
	}
}
