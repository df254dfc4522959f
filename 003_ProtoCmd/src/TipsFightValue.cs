/*
 * Animates a combat-power change on one tip object. ShowFadeMissingMessage counts the label from
 * the old value to the new one. iTween completion callbacks then chain resetLabelFadeMissing,
 * scaleSmallerAndFadeOut and resetOverState, and the last of these destroys the object. iTween
 * calls these handlers by the names given in its onupdate and oncomplete strings, so renaming a
 * method breaks the chain without any error. The change amount and colour flag set in
 * ShowFadeMissingMessage are read by the later steps.
 */
using UnityEngine;

public class TipsFightValue : WndBase
{
    public UILabel labelGetMsg;
    public UILabel labelChangeValue;
    public GameObject goValueSprite;
    /// <summary>
    /// Local position captured in Awake; each show and the final reset move the object back here.
    /// </summary>
    Vector3 vec3GoFadeMissingPosition;
    float fUpdateFightValue;
    float fChangeFightValue;
    /// <summary>
    /// Set when a colour tag is passed in. Each update replaces the whole label text, so this flag
    /// makes changeFightValue keep the counting number tagged.
    /// </summary>
    bool bDownValue = false;

    GameObject goSelf;
    // Use this for initialization
    void Awake()
    {
		vec3GoFadeMissingPosition = transform.localPosition;
        goSelf = gameObject;
        labelGetMsg.gameObject.SetActive(true);
        labelGetMsg.text = string.Empty;
        goValueSprite.SetActive(false);
		vec3GoFadeMissingPosition = transform.localPosition;
    }

    public void ShowFadeMissingMessage( float fFightValue, float fChangeValue,string strColor )
    {
        goValueSprite.SetActive(true);
        goSelf.transform.localPosition = vec3GoFadeMissingPosition;
		labelGetMsg.text = strColor + fFightValue.ToString() + "[-]";
        // Any non-empty colour string marks the value as falling.
        if (strColor != string.Empty)
        {
            bDownValue = true;
        }
        fChangeFightValue = fChangeValue;
        // Target of the count tween. Example: fFightValue 1000 and fChangeValue -50 count from
        // 1000 down to 950 over 1.05 s.
        fUpdateFightValue = fFightValue + fChangeValue;
        // Restores full opacity in case the label was left faded.
        labelGetMsg.color = new Color(labelGetMsg.color.r, labelGetMsg.color.g, labelGetMsg.color.b, 1);
        iTween.ValueTo(goSelf, iTween.Hash("time", 1.05f, "name", "FadeOutMissing", "from", fFightValue, "to", fUpdateFightValue, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFightValue", "oncompletetarget", goSelf, "oncomplete", "resetLabelFadeMissing"));
    }

    void resetLabelFadeMissing()
    {
        iTween.ScaleTo(labelGetMsg.gameObject, iTween.Hash("time", 0.15f, "scale", new Vector3(41, 41, 1), "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", goSelf, "oncomplete", "scaleSmallerAndFadeOut"));
    }

    void scaleSmallerAndFadeOut()
    {
        // A change of -50 gives the tagged text "-50". A change of 0 falls to the else branch,
        // which shows "+0" and plays the rising sound.
        if (fChangeFightValue < 0)
        {
			labelChangeValue.text = "[e0452b]" + fChangeFightValue.ToString() + "[-]";
        }
        else
        {
			AudioManager.PlayAudioByKey("ZHANLI_UP");
			labelChangeValue.text = "[24c833]+" + fChangeFightValue.ToString() + "[-]";
        }
        iTween.ScaleTo(labelGetMsg.gameObject, iTween.Hash("time", 0.15f, "scale", new Vector3(41, 41, 1), "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", goSelf, "oncomplete", string.Empty));
        iTween.MoveTo(labelChangeValue.gameObject, iTween.Hash("time", 0.99f, "name", "MoveToMissing", "position", new Vector3(labelChangeValue.gameObject.transform.localPosition.x, 54.4f, 0f), "easetype", iTween.EaseType.easeInQuad, "islocal", true));
        // Fades the label, the change label and the value sprite together from 1.15 to 0 over 1.6
        // s; on completion resetOverState removes the tip.
        iTween.ValueTo(goSelf, iTween.Hash("time", 1.6f, "name", "FadeOutMissing", "from", 1.15f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", goSelf, "oncomplete", "resetOverState"));
    }

    void resetOverState()
    {
        goSelf.transform.localPosition = vec3GoFadeMissingPosition;
        labelGetMsg.text = string.Empty;
        labelChangeValue.text = string.Empty;
        // Destroy is delayed 0.5 s, but the text is cleared and the sprite hidden at once, so
        // nothing stays visible in the meantime.
        Destroy(goSelf, 0.5f);
        goValueSprite.SetActive(false);
    }

    void changeFadeMissingAlertAlpha(float a)
    {
        labelGetMsg.color = new Color(labelGetMsg.color.r, labelGetMsg.color.g, labelGetMsg.color.b, a);
        labelChangeValue.color = new Color(labelChangeValue.color.r, labelChangeValue.color.g, labelChangeValue.color.b, a);
        goValueSprite.GetComponent<UISprite>().color = new Color(goValueSprite.GetComponent<UISprite>().color.r, goValueSprite.GetComponent<UISprite>().color.g, goValueSprite.GetComponent<UISprite>().color.b, a);
    }

    void changeFightValue(float f)
    {
        // The cast truncates toward zero, so 987.6 shows as 987 while counting.
        int i = (int)f;
        if (bDownValue)
        {
            labelGetMsg.text = "[FF0000]" + i.ToString() + "[-]";
        }
        else
        {           
            labelGetMsg.text = i.ToString();
        }
    }

    /// <summary>
    /// Accepts and ignores every window message.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
