/*
 * Plays a scripted deal of five cards. Generate clones the template once per target, and a
 * repeating timer flies the clones out. A chain of timed steps then turns them face up and face
 * down, gathers them on the middle target and spreads them again; each step schedules the next by
 * name through DelayTime. Only the last step calls the finished callback and makes the cards
 * clickable. Clear removes the click subscriptions and destroys the clones, so Generate can run
 * again.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardGenerate : MonoBehaviour {
	public GameObject root;
	public GameObject card_Template;
	private OnClickTongLingDelegate tonglingDel;
	public OnFapaiFinished fapaiDel; 
	private OnFinishTurned			turnDel;
	private Card[] cardData;

	public GameObject[] targetArray = new GameObject[5];

	private List<GameObject> cardList = new List<GameObject>();

	public void Generate(Card[] cards, 
	                     OnClickTongLingDelegate tonglingDel,
	                     OnFinishTurned turnDel,
	                     OnFapaiFinished fapaiDel) {
		// Clear runs before the new delegates are stored, so it removes the previously registered
		// tongling delegate from the old cards.
		Clear ();

		cardData = cards;
		this.fapaiDel = fapaiDel;
		this.tonglingDel = tonglingDel;
		this.turnDel = turnDel;
		// Hiding the template makes each clone start inactive, and FlyToTarget activates them one
		// by one as they are dealt.
		card_Template.SetActive (false);

		for (int i = 0; i < targetArray.Length; i ++) {
			GameObject card = NGUITools.AddChild(root, card_Template);
			cardList.Add(card);
		}
		InvokeRepeating ("FlyToTarget", 0.1f, 0.2f);
	}

	public void Clear() {
		idx = -1;
		for (int i = cardList.Count - 1; i >= 0; i --) {
			
			CardTemplateTL template = cardList[i].GetComponent<CardTemplateTL>();
			template.tongLingDelegate -= tonglingDel;
			NGUITools.Destroy(cardList[i]);
		}
		cardList.Clear ();
	}

	/// <summary>
	/// Works as a timer: iTween animates a value from fValueTime down to zero over fValueTime
	/// seconds, then calls the named method on this object.
	/// </summary>
	private void DelayTime(float fValueTime, string oncompleteFuc) {
		iTween.ValueTo(gameObject, 
		               iTween.Hash("time", fValueTime, "name","FadeOutMissing", "from",fValueTime,"to", 0.0f,
		            	           "easetype", iTween.EaseType.easeInQuad,  
		            	           "onupdate", "", "oncompletetarget", gameObject, "oncomplete", oncompleteFuc));
	}
	#region 游戏逻辑层函数

	/// <summary>
	/// Index of the last dealt card; -1 means none yet, and Clear resets it.
	/// </summary>
	int idx = -1;

	private void FlyToTarget() {
		// InvokeRepeating calls this at 0.1s and then every 0.2s. The first five calls deal cards
		// 0 to 4, and the sixth call, at about 1.1s, stops the timer and starts the reveal.
		if (idx == 4) {
			TestSacrifice.info ("发牌完成");
			CancelInvoke ("FlyToTarget");
			RotateToForward();
			return;
		}
		AudioManager.PlayAudioByKey("UICLIPS_PAI_FANPAI");
		idx ++;
		TestSacrifice.info ("发牌 = " + idx);
		cardList [idx].SetActive (true);
		// Card idx flies to the mirrored target, so card 0 lands on target 4 and card 4 on target
		// 0.
		iTween.MoveTo (cardList [idx], 
		               iTween.Hash("position", targetArray[4-idx].transform.position,
		            			   "speed", 16f,
		            			   "easetype", iTween.EaseType.easeInOutCubic));
	}

	private void RotateToForward() {
		TestSacrifice.info ("旋转到正面");
		for (int i = 0; i < targetArray.Length; i ++) {
			CardTemplateTL cardtl = cardList[i].GetComponent<CardTemplateTL>();
			// Card data is bound by list index, so cards must hold at least as many entries as
			// targetArray.
			cardtl.Init(cardData[i], i);
			cardtl.RoateToFace();
		}
		DelayTime (1.5f, "RotateToBack");
	}

	private void RotateToBack() {
		TestSacrifice.info ("旋转到背面");
		for (int i = 0; i < targetArray.Length; i ++) {
			CardTemplateTL cardtl = cardList[i].GetComponent<CardTemplateTL>();
			cardtl.Init(cardData[i], i);
			cardtl.RoateToBack();
		}
		
		DelayTime (1.5f, "MixCard");
	}

	private void MixCard() {
		TestSacrifice.info ("混牌");
		AudioManager.PlayAudioByKey("UICLIPS_PAI_HEBING");
		for (int i = 0; i < targetArray.Length; i ++) {
			if(i != 2) {
				iTween.MoveTo (cardList [i], 
				               iTween.Hash("position", targetArray[2].transform.position,
				            			   "speed", 2.5f,
				            			   "easetype", iTween.EaseType.easeInQuad));
			}

		}
		DelayTime (1.0f, "DisperseCard");
	}

	private void DisperseCard() {
		TestSacrifice.info ("散牌");
		AudioManager.PlayAudioByKey("UICLIPS_PAI_ZHANKAI");
		for (int i = 0; i < targetArray.Length; i ++) {
			if(i != 2) {
				// Each card now goes to the target with its own index, not the mirrored one used
				// while dealing; card 2 stays where it is.
				iTween.MoveTo (cardList [i], 
				               iTween.Hash("position", targetArray[i].transform.position,
				            			   "speed", 3f));
			}
			
		}
		DelayTime (0.5f, "AddLisener");
	}

	private void AddLisener() {
		if (fapaiDel != null) {
			fapaiDel();
		}
		foreach (GameObject card in cardList) {
			CardTemplateTL cardtl = card.GetComponent<CardTemplateTL>();
			cardtl.AddClick();
			cardtl.tongLingDelegate += tonglingDel;
		}
	}

	public void SetTurnCostDiamond(int num, bool bTurnMax = false) {
		foreach (GameObject card in cardList) {
			CardTemplateTL cardtl = card.GetComponent<CardTemplateTL>();
			cardtl.SetDiamond(num, bTurnMax);
		}
	}

	public void TurnCard(int slot, Card card) {
		CardTemplateTL cardtl = cardList [slot].GetComponent<CardTemplateTL>();
		cardtl.RoateToFace(card);
		cardtl.turnDelegate = turnDel;
	}
	#endregion
}
