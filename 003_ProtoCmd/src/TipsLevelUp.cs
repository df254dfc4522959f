/*
 * Plays a one-shot level-up display: Start spawns a short-lived effect, then after 0.15 s grows
 * the title sprite while fading it out, and the fade's end schedules this object's destruction.
 */
using UnityEngine;

public class TipsLevelUp : MonoBehaviour {
	public GameObject spriteLevelUpR = null;			// 외곽 이펙트(회전)
	public GameObject spriteLevelUpA = null;			// 타이틀

	//--------------------------------------------------
	// 초기화
	private void Start() {
		createLevelUpEffect();
		// Invoke finds the method by its name string, so this string must match makeLevelUpEffect.
		Invoke("makeLevelUpEffect", 0.15f);
	}

	//--------------------------------------------------
	// 레벨업 이펙트 생성
	private void createLevelUpEffect() {
		GameObject levelUpEffect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritEffectR", new Vector3(0, 0, 0), new Vector3(1, 1, 1), Quaternion.identity, true, spriteLevelUpR.gameObject, string.Empty);
		// The spawned effect is destroyed after 0.6 s.
		Destroy(levelUpEffect, 0.6f);
	}

	//--------------------------------------------------
	// 텍스쳐 영활
	private void makeLevelUpEffect() {
		iTween.ScaleTo(spriteLevelUpA, iTween.Hash("time", 0.82f, "scale", new Vector3(1546.6f, 398.86f, 1.0f), "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", gameObject, "oncomplete", string.Empty));
		// The 0.35 s fade ends before the 0.82 s scale, and teardown follows the fade: 0.15 + 0.35
		// + 1.15 = 1.65 s after Start.
		iTween.ValueTo(gameObject, iTween.Hash("time", 0.35f, "name", "FadeOutMissing", "from", 1.0f, "to", 0.0f,
		                                       "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha",
		                                       "oncompletetarget", gameObject, "oncomplete", "resetOverState"));
	}

	//--------------------------------------------------
	// 텍스쳐 알파 변경
	private void changeFadeMissingAlertAlpha(float a) {
		// Only the alpha changes; the sprite's current RGB is kept.
		spriteLevelUpA.GetComponent<UISprite>().color = new Color(spriteLevelUpA.GetComponent<UISprite>().color.r,
		                                                          spriteLevelUpA.GetComponent<UISprite>().color.g,
		                                                          spriteLevelUpA.GetComponent<UISprite>().color.b, a);
	}

	//--------------------------------------------------
	// 종료
	private void resetOverState() {
		Destroy(gameObject, 1.15f);
	}
}
