/*
 * Drop-down selector for the soul pick mode. Slot 0 of m_quality_golist is the choice shown on
 * top. The remaining entries are ordered by their numeric GameObject names and parented to the
 * m_quality_pos transforms at the same index. Start hides the option buttons, wires the clicks and
 * applies EquSoulManager's current PickMode. Clicking an option swaps it into slot 0, stores its
 * name as the new PickMode, hides the list and sends the change request. The top button toggles
 * the options.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using ProtoCmd;

[System.Serializable]
public class QualityMenuElem
{
    public UISprite Icon;
    public UILabel Label;
    public QualityMenuEnum index;
}
public class QualityMenuString
{
    public string Icon;
    public string Label;
    public QualityMenuEnum index;
}
public class QualityMenu : MonoBehaviour
{
    public GameObject TopButton;
    public QualityMenuElem TopElem;
    public List<QualityMenuElem> ElemList = new List<QualityMenuElem>();
    public List<GameObject> ElemButton = new List<GameObject>();
	void Start () 
    {
        foreach (GameObject go in ElemButton)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in ElemButton)
        {
            UIEventListener.Get(go).onClick+=OnClickElem;
        }
        UIEventListener.Get(TopButton).onClick += OnClickTop;

        // At startup PickMode is used as a list position, so it must be between 0 and Count-1 and
        // relies on the inspector order.
        SetupQuality(EquSoulManager.GetSingleton().PickMode);
	}

    public List<GameObject> m_quality_golist = new List<GameObject>();
    public List<Transform> m_quality_pos = new List<Transform>();
    /// <summary>
    /// Swaps the chosen entry into slot 0, then re-sorts the rest. Example: with names [0,1,2,3,4]
    /// and index 3, the swap gives [3,1,2,0,4] and Sort turns it into [3,0,1,2,4].
    /// </summary>
    void SetupQuality(int index)
    {
        //先搞个存放第一个元素的临时变量
        GameObject temp = m_quality_golist[0];

        //然后第一个元素现在变成index确定的GO
        m_quality_golist[0] = m_quality_golist[index];

        //然后原来index位置的元素设为第一个元素
        m_quality_golist[index] = temp;

        Sort();
    }
    void SetupPos()
    {
        for (int i = 0; i < m_quality_golist.Count; i++)
        {
            // m_quality_pos needs at least as many entries as m_quality_golist.
            CommonTool.SetParent(m_quality_golist[i].transform, m_quality_pos[i]);
        }
    }

    void Sort()
    {
        // Uses five fixed buckets, so the names of entries 1 onward must parse to distinct
        // integers from 0 to 4. A repeated name overwrites an earlier bucket.
        GameObject[] temp_quality_golist = new GameObject[5];
        for (int i = 1; i < m_quality_golist.Count; i++)
        {
            int index = int.Parse(m_quality_golist[i].name);
            temp_quality_golist[index] = m_quality_golist[i];
        }

        // j starts at 1, so the non-null buckets are packed into positions 1 onward in name order
        // and slot 0 is untouched.
        int j = 1;
        for (int i = 0; i < temp_quality_golist.Length; i++)
        {
            if (temp_quality_golist[i] == null) continue;
            m_quality_golist[j] = temp_quality_golist[i];
            j++;
        }

        SetupPos();
    }

    void Update()
    {

    }

    void OnClickElem(GameObject go)
    {
        // The button's first child must be one of the m_quality_golist objects. Its current
        // position is used for the swap, and its name becomes the new pick mode.
        int index = m_quality_golist.IndexOf(go.transform.GetChild(0).gameObject);
        SetupQuality(index);
        // The mode is read from the name rather than the index because Sort has moved the entries
        // away from name order.
        EquSoulManager.GetSingleton().PickMode = int.Parse(m_quality_golist[0].name);
        Hide();
        EquSoulManager.GetSingleton().RequestChangePickMode();
    }
    void OnClickTop(GameObject go)
    {
        foreach (GameObject btn in ElemButton)
        {
            // Each button flips independently, so after Hide they all open or close together.
            btn.SetActive(!btn.activeSelf);    
        }
    }
    void Hide()
    {
        foreach (GameObject btn in ElemButton)
        {
            btn.SetActive(false);
        }
    }

}
