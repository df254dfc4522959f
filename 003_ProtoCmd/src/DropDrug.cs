/*
 * Turns a dropped crystal-ball pickup into a flying item that heals the main actor when it
 * arrives. Init stores the ball type and hands FlyEnd to a FlyAroundThenFlyStraight component as
 * its arrival callback. FlyEnd plays a sound, can fire an effect on the player, returns the object
 * to the "Treasures" pool and then applies the heal from the ball's table entry.
 */
using UnityEngine;

public class DropDrug : MonoBehaviour
{
		Transform selfTrans;
		int crystalBallTypeId;
		public bool m_blFireEffect = true;
		public string effectSetName = "GetTreasure";
		public string flyEndAudio = "CLIP_JINBISHIQU";
		// Use this for initialization
		void Start ()
		{
				// Cached here and used by FlyEnd to despawn, so Start must have run before the
				// flight ends.
				selfTrans = transform;
		}

		public void Init (int drugID, Transform targetTrans)
		{
				// Key into DictMgr's crystal-ball table; an id not in the table means no heal at
				// all.
				crystalBallTypeId = drugID;
				FlyAroundThenFlyStraight flyScript = gameObject.GetComponent<FlyAroundThenFlyStraight> ();
				// Reuses an existing fly component on pooled objects instead of adding a second
				// one.
				if (null == flyScript) {
						flyScript = gameObject.AddComponent<FlyAroundThenFlyStraight> ();
				}
				flyScript.Init (targetTrans, FlyEnd);
		}

		void FlyEnd ()
		{
				AudioManager.PlayAudio (DictMgr.GetInstance ().m_AudioResourceDatas [flyEndAudio]);
				EntityViewProp playerView = PlayerManager.Instance.GetMainActorView ();
				if (m_blFireEffect) {
						playerView.Controller.FireEffect (effectSetName);
				}
				PoolManager.Pools ["Treasures"].Despawn (selfTrans);
				if (DictMgr.GetInstance ().dicCrystalBall.ContainsKey (crystalBallTypeId)) {
						CrystalBall cry = DictMgr.GetInstance ().dicCrystalBall [crystalBallTypeId];
						switch (cry.effectType) {
								case 1:
										// Percentage heal: MaxHp 1000 with effectValue 20 restores
										// 1000*20/100 = 200.
										playerView.attProp.RecoverHp (playerView.attProp.MaxHp * cry.effectValue / 100);
										break;
								case 2:
										// Flat heal of effectValue HP; any other effectType heals
										// nothing.
										playerView.attProp.RecoverHp (cry.effectValue);							
										break;
								default:
										break;
						}
				}
		}
}
