/*
 * Toggles a popup of three option buttons from ButtonOrig. Choosing one stores its index in
 * SelectIndex, clears inputChat, sends WM_SHOW_CHAT_TYPE to the eChat_Main window and closes the
 * popup. labelOrig then shows strColor[SelectIndex], and opening the popup sends WM_RESET to the
 * same window.
 */
using UnityEngine;
using System.Collections.Generic;


[System.Serializable]
public class ChatMenuElem
{
    public UILabel Label;
}

public class ChatMenu : MonoBehaviour
{
    public UIInput inputChat;

    public GameObject ButtonOrig;
    public UILabel labelOrig;

    /// <summary>
    /// Parallel lists: entry i of each is the same option, and indices 0 to 2 are used directly, so
    /// both need three entries.
    /// </summary>
    public List<ChatMenuElem> ElemList = new List<ChatMenuElem>();
    public List<GameObject> ElemButton = new List<GameObject>();

	/// <summary>
	/// Each entry is an NGUI color tag plus a localized text. Being static, the array is built once
	/// on first use of the class and shared by all instances.
	/// </summary>
	public static string[] strColor = new string[]{"[5d7bb3]"+LanguageMgr.Instance.GetText("AUTO_145"),
		                                   "[9778bb]" + LanguageMgr.Instance.GetText("AUTO_146"),
		                                   "[78aaa8]" + LanguageMgr.Instance.GetText("AUTO_147")
	};
    public int SelectIndex = 1;

    void Start()
    {
        foreach(GameObject go in ElemButton)
        {
            go.SetActive(false);
        }

        labelOrig.text = strColor[1];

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
    /// The popup counts as open only when every option is active; an empty list counts as open.
    /// </summary>
    bool IsPoping()
    {
        foreach (GameObject go in ElemButton)
        {
            if(go.activeSelf == false)
                return false;
        }
        return true;
    }

    void OnClickElem(GameObject go)
    {
        inputChat.text = string.Empty;

        // Start hooks only ElemButton members, so this gives 0..2, which must stay a valid
        // strColor index for ShutMenu.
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
