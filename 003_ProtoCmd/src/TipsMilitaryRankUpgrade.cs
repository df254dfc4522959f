/*
 * Plays a rank-upgrade effect over two labels. On start it spawns an effect prefab under the first
 * label. 0.15 seconds later it scales the second label up while fading that label's alpha from 1
 * to 0. When the fade completes, the whole object schedules its own destruction. SetText writes
 * the same text into both labels and skips either one that has no UILabel.
 */
using UnityEngine;
using System;
using DataTable;

/////////////////////////////////////////////////////////////////////////////
// 职阶升级
/////////////////////////////////////////////////////////////////////////////
public class TipsMilitaryRankUpgrade : MonoBehaviour
{ 
	// 职阶升级图层
	public GameObject spriteUpgradeR;  
    public GameObject spriteUpgradeA;

	////////////////////////////////////////////////////////////////
	// Use this for initialization
    void Start()
    {
		createLevelUpEffect();
		// The delay gives the spawned effect a head start before the second label begins to scale
		// and fade.
		Invoke("makeLevelUpEffect", 0.15f);
    }
	public void SetText(string text)
    {
		UILabel labelR = spriteUpgradeR.GetComponent<UILabel>();
		if (null != labelR)
		{
			labelR.text = text;
		}
		UILabel labelA = spriteUpgradeA.GetComponent<UILabel>();
		if (null != labelA)
		{
			labelA.text = text;
		}
    }

	void createLevelUpEffect ()
	{
		GameObject go = CommonTool.AddGameObject ("Prefabs/UI_New/Spirit/SpiritEffectR", new Vector3 (0f, 0f, 0f), Vector3.one,
			Quaternion.identity, true, spriteUpgradeR.gameObject, "");
		// The effect instance removes itself after 0.6 seconds, separately from this object's own
		// lifetime.
		UnityEngine.Object.Destroy (go, 0.6f);
	}

	void makeLevelUpEffect ()
	{
		iTween.ScaleTo (spriteUpgradeA, iTween.Hash ("time", 1.0f, "scale", new Vector3 (398.544f, 398.544f, 1f), "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", gameObject, "oncomplete", ""));
		// The two tweens run together. Scaling lasts 1.0 s, but the fade ends at 0.35 s and calls
		// resetOverState, so destruction lands 0.35 + 1.15 = 1.5 s after this call, after the
		// scale has finished.
		iTween.ValueTo (gameObject, iTween.Hash ("time", 0.35f, "name", "FadeOutMissing", "from", 1.0f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", gameObject, "oncomplete", "resetOverState"));
	}

	
	void changeFadeMissingAlertAlpha (float a)
	{
		// Keeps the label's RGB and replaces only the alpha with the tweened value.
		spriteUpgradeA.GetComponent<UILabel> ().color = new Color (spriteUpgradeA.GetComponent<UILabel> ().color.r, spriteUpgradeA.GetComponent<UILabel> ().color.g, spriteUpgradeA.GetComponent<UILabel> ().color.b, a);
	}
	
	void resetOverState ()
	{
		Destroy (gameObject, 1.15f);
	}
}
