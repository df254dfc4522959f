/*
 * Window that lists the functions flagged for display. On the first init it creates one FuncItem
 * per flagged UICommonData, lays them out and selects the first. Later inits only refresh each
 * item's lock state for the current player level. Clicking an item shows its title and
 * description.
 */
using UnityEngine;
using GameData;

public class FunctionOpenUI : WndBase
{
    public UILabel m_labelTitle;
    public UILabel m_labelDesc;
    public GameObject m_goItemPrefab;
    public GameObject m_goFunctionParent;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void InitData()
    {
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();
        int playerLevel = fp.level;



		// A parent that already has children means the items were built before, which selects the
		// refresh path.
		int count = m_goFunctionParent.transform.childCount;
		GameObject firstItem = null;
		if(count == 0)
		{
       		foreach(UICommonData data in DictMgr.GetInstance().m_dicUICommonData.Values)
       		{
            	if(!data.m_bNeedShowInFunctionOpen)
            	{
                	continue;
            	}
            	else
            	{
                	//显示
                	GameObject go = NGUITools.AddChild(m_goFunctionParent, m_goItemPrefab);
                	// Pads levels below 10 with a zero so the names order by level as text; for
                	// example, 5 becomes "05", which comes before "12".
                	go.name = data.m_iOpenLevel < 10 ? "0"+data.m_iOpenLevel :data.m_iOpenLevel.ToString();
                	FuncItem item = go.GetComponent<FuncItem>();
                	item.InitData(data, playerLevel);
               		// Assigns the handler rather than adding to it, so any handler set earlier on
               		// the same object is replaced.
               		UIEventListener.Get(go).onClick = OnItemClick;
					if(firstItem== null)
					{
						firstItem = go;
					}
            	}
       		}
			m_goFunctionParent.GetComponent<UIGrid>().Reposition();
			// Shows the first created item's text as the initial selection.
			OnItemClick(firstItem);
		}
		else
		{
		    for(int i = 0; i< count; i++)
            {
				GameObject go = m_goFunctionParent.transform.GetChild(i).gameObject;
				FuncItem item = go.GetComponent<FuncItem>();
				item.UpdateData(playerLevel);
            }
		}
    }

    void OnItemClick(GameObject go)
    {
       FuncItem item = go.GetComponent<FuncItem>();
       // Objects without a FuncItem are ignored.
       if (item == null)
           return;
       
       UICommonData data =  DictMgr.GetInstance().m_dicUICommonData[item.m_iDataKey];
       m_labelDesc.text = data.m_strFunctionDesc;
       m_labelTitle.text = data.m_strUIFrameFuncName;
    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Accepts every message without acting on it.
        return true;
    }
	public override void OnInitUIData()
	{
		InitData();
	}
}
