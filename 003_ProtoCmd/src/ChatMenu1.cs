/*
 * Toggles a popup of three option buttons from ButtonOrig and records the chosen index in
 * SelectIndex, clearing inputChat, sending WM_SHOW_CHAT_TYPE to eChat_Main and closing the popup.
 * Opening sends WM_RESET to that window, and both opening and closing set labelOrig to
 * strColor[SelectIndex]. Unlike ChatMenu, the default index is 0 and Start leaves labelOrig
 * untouched.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChatMenu1 : MonoBehaviour
{
    public UIInput inputChat;

    public GameObject ButtonOrig;
    public UILabel labelOrig;

    /// <summary>
    /// Indexes strColor, so it must stay within 0..2.
    /// </summary>
    public int SelectIndex = 0;

    public List<ChatMenuElem> ElemList = new List<ChatMenuElem>();
    public List<GameObject> ElemButton = new List<GameObject>();

    /// <summary>
    /// Per-instance array, so the localized texts are read from LanguageMgr when each component is
    /// constructed.
    /// </summary>
    private string[] strColor = new string[]{"[5d7bb3]"+LanguageMgr.Instance.GetText("AUTO_145"),
		                                   "[9778bb]" + LanguageMgr.Instance.GetText("AUTO_146"),
		                                   "[78aaa8]" + LanguageMgr.Instance.GetText("AUTO_147")
	};

    void Start()
    {
        foreach (GameObject go in ElemButton)
        {
            go.SetActive(false);
        }

        UIEventListener.Get(ButtonOrig).onClick += ChatMenuButton;

        foreach (GameObject go in ElemButton)
        {
            UIEventListener.Get(go).onClick += OnClickElem;
        }
    }

    void ChatMenuButton(GameObject go)
    {
        if (IsPoping())
        {
            ShutMenu();
        }
        else
        {
            ElemButton[0].SetActive(true);
            ElemButton[1].SetActive(true);
            ElemButton[2].SetActive(true);

            ElemList[0].Label.text = strColor[0];
            ElemList[1].Label.text = strColor[1];
            ElemList[2].Label.text = strColor[2];
            labelOrig.text = strColor[SelectIndex];

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WM_RESET, null);
        }
    }

    /// <summary>
    /// True only when all options are active, which makes the ButtonOrig click close the popup
    /// rather than open it.
    /// </summary>
    bool IsPoping()
    {
        foreach (GameObject go in ElemButton)
        {
            if (go.activeSelf == false)
                return false;
        }
        return true;
    }

    public void OnClickElem(GameObject go)
    {
        inputChat.text = string.Empty;

        SelectIndex = ElemButton.IndexOf(go);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WM_SHOW_CHAT_TYPE, 0);
        ShutMenu();
    }

    public void ShutMenu()
    {
        ElemButton[0].SetActive(false);
        ElemButton[1].SetActive(false);
        ElemButton[2].SetActive(false);

        labelOrig.text = strColor[SelectIndex];
    }
}
