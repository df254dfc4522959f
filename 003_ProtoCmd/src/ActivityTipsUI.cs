/*
 * Runs a collapsible tips panel for the last played level. Start wires the toggle button and
 * restores the panel's open or collapsed state from a per-level value in GameSettingMgr. Each
 * click flips the Tips object's x scale between 0 and 1 and stores the new state. InitTips fills
 * the label and then resizes the background and moves the button to fit the measured line count.
 */
using System;
using UnityEngine;

public class ActivityTipsUI : MonoBehaviour
{
    public UILabel label_Tips;
    public GameObject Tips;
    public GameObject TipsBtn;
    public GameObject TipsBackground;
    public UISprite sprite_btn;
    public iTween m_itwScale;
    /// <summary>
    /// Tracks whether Tips is expanded; the click handler reads it to choose the direction of the
    /// next toggle.
    /// </summary>
    private bool m_blAttackCountListIsShow = true;

	private void Start ()
	{
        UIEventListener.Get(TipsBtn.gameObject).onClick += OnClickCountListBtn;
       
        // The panel starts collapsed when the level has no stored value or the stored value is 1;
        // a stored 0 leaves it as set in the scene.
        if (GameSettingMgr.Instance.HasActivetyKey((int)GameApp.GetInstance().LastLevelID))
        {
            int value = GameSettingMgr.Instance.GetActivetyValue((int)GameApp.GetInstance().LastLevelID);
            
            if (value == 1)
            {
                ShowAcitvetyTips(false);
            }
        }

        else
        {
            ShowAcitvetyTips(false);
        }

	}

    public void InitTips(string str)
    {
        // A '|' in the input marks a line break, so it must be replaced before the label is set
        // and the lines are measured.
        str = str.Replace('|', '\n');
        label_Tips.text = str;
        AdjustHeight(str);
    }

    public void OnEnable()
    {
        // Scales the whole panel to full size with a bounce each time the object is enabled.
        iTween.ScaleTo(this.gameObject, iTween.Hash("time", 1f, "scale", new Vector3(1f, 1f, 1f), "easetype", iTween.EaseType.easeOutBounce));
    }

    void OnClickCountListBtn(GameObject gb)
    {
        if (m_blAttackCountListIsShow)
        {
            iTween.ScaleTo(Tips, iTween.Hash("scale", new Vector3(0f, 1f, 1f), "time", 0.5f));
            m_blAttackCountListIsShow = false;
            sprite_btn.spriteName = "list_open";

            // Stores 1 for collapsed and 0 for expanded, which Start reads back for this level.
            GameSettingMgr.Instance.SetActivetyValue((int)GameApp.GetInstance().LastLevelID, 1);
        }

        else
        {
            iTween.ScaleTo(Tips, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.5f));
            m_blAttackCountListIsShow = true;
            GameSettingMgr.Instance.SetActivetyValue((int)GameApp.GetInstance().LastLevelID, 0);
            sprite_btn.spriteName = "list_hide";
        }
    }

    public void ShowAcitvetyTips(bool isTrue)
    {
        if (isTrue)
        {
            iTween.ScaleTo(Tips, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.1f));
            m_blAttackCountListIsShow = true;
            sprite_btn.spriteName = "list_hide";
        }
        else
        {
            Debug.Log("ShowAcitvetyTips");
            iTween.ScaleTo(Tips, iTween.Hash("scale", new Vector3(0f, 1f, 1f), "time", 0.1f));
            m_blAttackCountListIsShow = false;
            sprite_btn.spriteName = "list_open";
        }
    }

    private void AdjustHeight(string str)
    {
        string[] lines = str.Split('\n');
        int linesCount = 0;
        for (int i = 0; i < lines.Length; i++)
        {
            char[] chars = lines[i].ToCharArray();
            string word = string.Empty;
            for (int j = 0; j < chars.Length; j++)
            {
                // Skips bracket sequences whose closing ']' sits 7 or 2 characters after the '[',
                // so they add no printed width.
                if (chars[j] == '[')
                {
                    if (j + 7 < chars.Length && chars[j + 7] == ']')
                    {
                        j = j + 7;
                        continue;
                    }
                    if (j + 2 < chars.Length && chars[j + 2] == ']')
                    {
                        j = j + 2;
                        continue;
                    }
                }
                word = word + chars[j];
            }

            Vector2 size = label_Tips.font.CalculatePrintedSize(word, false, UIFont.SymbolStyle.None);
            float length = size.x * label_Tips.transform.localScale.x;
            // Counts wrapped rows as the ceiling of width over lineWidth: a width of 250 with
            // lineWidth 100 gives 3 rows, and exactly 200 gives 2.
            if (length > label_Tips.lineWidth)
            {
                float mode = length % label_Tips.lineWidth;
                if (mode == 0f)
                {
                    linesCount = linesCount + ((int)length) / label_Tips.lineWidth;
                }
                else
                {
                    linesCount = linesCount + (((int)length) / label_Tips.lineWidth + 1);
                }
            }
            else
            {
                linesCount = linesCount + 1;
            }
        }
        // With a y scale of 20 and 3 rows, height is 25 * 2 = 50 and the background becomes 127
        // high.
        float height = (label_Tips.transform.localScale.y + 5) * (linesCount - 1);
        float backgroundHeight = height + 57 + 20;
        TipsBackground.transform.localPosition = new Vector3(TipsBackground.transform.localPosition.x, label_Tips.transform.localPosition.y + 57, TipsBackground.transform.localPosition.z);
        TipsBackground.transform.localScale = new Vector3(TipsBackground.transform.localScale.x, backgroundHeight, TipsBackground.transform.localScale.z);
        // Puts the button one background height below the background's position.
        float tipsBtnTop = TipsBackground.transform.localPosition.y - TipsBackground.transform.localScale.y;
        TipsBtn.transform.localPosition = new Vector3(TipsBtn.transform.localPosition.x, tipsBtnTop, TipsBtn.transform.localPosition.z);
    }
}
