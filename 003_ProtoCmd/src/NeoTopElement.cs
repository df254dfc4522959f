/*
 * Builds one row of a ranking table from a list of strings. Init picks the normal or long
 * background and grid, turns the first entry into a rank cell and each later entry into a label or
 * the shared button, then lays out the grid. Start routes row and button clicks to m_click and
 * m_clickButton, passing the row and its window id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class NeoTopElement:MonoBehaviour
{
	/// <summary>
	/// Signature shared by row and button clicks; receives this row and the window id given to
	/// Init.
	/// </summary>
	public delegate void onClick(NeoTopElement element,EnWndID m_wnd);
    public List<GameObject> m_TopNum;
    public GameObject m_labelPrefab;
    public UIGrid m_grid;
	public UIGrid m_gridLong;
	public GameObject m_bg;
	public GameObject m_bgLong;
	public onClick m_click;		//self click
	public GameObject m_button;
	public UILabel m_btnLabel;
	public onClick m_clickButton;	//button click

	[HideInInspector]
	public string m_name;
	[HideInInspector]
	public EnWndID m_wnd;
	
	/// <summary>
	/// Cells created by Init; the rank cell is added only when it comes from m_TopNum.
	/// </summary>
	private List<GameObject> m_itemList = new List<GameObject>();
    [HideInInspector]
    public List<string> m_strItemList = new List<string>();

	void Start(){
        m_labelPrefab.gameObject.SetActive(false);
		UIEventListener.Get (this.gameObject).onClick += OnClickSelf;
		UIEventListener.Get (m_button).onClick += OnClickButton;
	}	
	void Update(){
	}

	void OnClickSelf(GameObject go){
		if (m_click != null) {
			m_click(this,m_wnd);
		}
	}

	void OnClickButton(GameObject go){
		if (m_clickButton != null) {
			m_clickButton(this,m_wnd);
		}
	}

	public bool Init(List<string> strItemList,string name,EnWndID wnd,bool bLong = false,bool isMySelf = false){
		UIGrid grid = bLong ? m_gridLong : m_grid;		
		GameObject bg = bLong ? m_bgLong : m_bg;

		m_bg.SetActive (!bLong);
		m_bgLong.SetActive (bLong);
		//set itself box collider width
		Vector3 vec = this.gameObject.GetComponent<BoxCollider> ().size;
		this.gameObject.GetComponent<BoxCollider> ().size = new Vector3 (bg.transform.localScale.x, vec.y, vec.z);

		m_strItemList = strItemList;

		// An empty list destroys this component, not its GameObject, and returns false; the
		// backgrounds and collider set above keep their new state.
		if (strItemList.Count <= 0) {
			DestroyImmediate(this);
			return false;
		}
        
		m_wnd = wnd;
		m_name = name;
		this.name = name;
		int rank = 0;        
        string str = string.Empty;        
        // In long mode the first entry may be "text,number": "Lv,5" gives str "Lv" and rank 5.
        // Otherwise the whole entry is parsed, and a failed parse leaves rank 0.
        if(bLong)
        {
            string[] tmparray = strItemList[0].Split(',');
            if(tmparray.Length > 1)
            {
                str += tmparray[0];
				int.TryParse(tmparray[1],out rank);                                
            }
            else
			    int.TryParse(strItemList[0],out rank);
        }
        else
		    int.TryParse(strItemList[0],out rank);
        
		// Cells split the background width evenly: width 600 and 4 entries give 150 each.
		grid.cellWidth = bg.transform.localScale.x / strItemList.Count;
        grid.cellHeight = bg.transform.localScale.y;

		GameObject labelgo = null;        
        string effectColorName = string.Empty;

		// Ranks 1 to 3 clone m_TopNum[rank], so that list needs at least four entries; 0 and -1
		// make a header cell with localized text.
		if (rank <= 3 && rank > 0 && !isMySelf) {
			labelgo = CommonTool.AddGameObject(m_TopNum[rank],grid.gameObject);
			m_itemList.Add(labelgo);
			effectColorName = isMySelf ? "[4582ec]" : "[85f5ff]";
		} else if (rank == -1 || rank == 0){
			//top title
			effectColorName ="[4582ec]";
			labelgo = CommonTool.AddGameObject(m_labelPrefab,grid.gameObject);
			labelgo.GetComponentInChildren<UILabel>().text = effectColorName + LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR") + "[-]";			
		}else{
			effectColorName = isMySelf ? "[4582ec]" : string.Empty;
			labelgo	= CommonTool.AddGameObject(m_labelPrefab,grid.gameObject);
			UILabel label = GetLabel(labelgo.transform);
			label.text = effectColorName+ str + rank + "[-]";
		}
		labelgo.name = "000";
		labelgo.SetActive(true);
		
		for (int i = 1; i < strItemList.Count; i ++) {
			string btnText = string.Empty;
			UILabel label = null;
			//button
			if(IsButton(strItemList[i],out btnText)){
				labelgo = m_button;
				m_btnLabel.text = btnText;
				CommonTool.SetParent(labelgo.transform,grid.transform);
				labelgo.transform.localPosition = new Vector3(labelgo.transform.localPosition.x,labelgo.transform.localPosition.y,labelgo.transform.localPosition.z-10);
			}else{
				labelgo = CommonTool.AddGameObject(m_labelPrefab,grid.gameObject);
				label = GetLabel(labelgo.transform);
				label.text = effectColorName+ strItemList[i];
				if(effectColorName != string.Empty)
					label.text += "[-]";
			}
			labelgo.SetActive(true);
			// Names are padded to three digits (7 gives "007"), so name order matches index order
			// up to 999.
			labelgo.name = GetItemName(i);
			m_itemList.Add(labelgo);
			//first
			if(i == 1 && label != null){
				label.pivot = UIWidget.Pivot.Left;
				label.transform.localPosition = new Vector3(0,0,label.transform.localPosition.z);
				labelgo.transform.localPosition += new Vector3(-65,0,0);
			}
			//last
			if(i == strItemList.Count-1 && !IsButton(strItemList[i])){
				label.pivot = UIWidget.Pivot.Right;
				label.transform.localPosition = new Vector3(0,0,label.transform.localPosition.z);
				labelgo.transform.localPosition += new Vector3(32,0,0);
			}
		}

		grid.Reposition ();
		// Background shows for header rows, even ranks or the isMySelf row, striping alternate
		// rows.
		bg.SetActive (rank == -1 || rank % 2 == 0 || isMySelf);
		return true;	
	}

	bool IsButton(string text,out string buttonText){
		string[] array = text.Split(':');
		// "Button:Buy" gives "Buy" and true; "Button:" or text without that prefix gives an empty
		// string and false.
		buttonText = (array.Length > 1 && array[0] == "Button") ? array[1] : string.Empty;
		return buttonText != string.Empty;
	}

	bool IsButton(string text){
		string[] array = text.Split(':');
		string buttonText = (array.Length > 1 && array[0] == "Button") ? array[1] : string.Empty;
		return buttonText != string.Empty;
	}

	string GetItemName(int rank){
		if (rank < 10)
			return "00" + rank;
		else if (rank >= 10 && rank < 100)
			return "0" + rank;
		else
			return rank.ToString();
	}

	UILabel GetLabel(Transform t){
		UILabel label = null;
		for (int i = 0; i < t.transform.childCount; i ++) {
			Transform child = t.transform.GetChild(i);
			label = child.GetComponent<UILabel>();
			if(label != null)
				break;
		}
		return label;
	}
}
