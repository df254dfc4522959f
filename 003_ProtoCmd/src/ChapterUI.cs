/*
 * Switches between the world map and a chapter map and forwards dungeon and PVP entry clicks to
 * FieldSceneNetwork, or returns to the main city window.
 */
using UnityEngine;

class ChapterUI : WndBase
{
    public GameObject button_Close;
    public GameObject button_Enter;

    public GameObject button_BackToWorld;
    public GameObject button_EnterFuBen;
    public GameObject button_EnterHeiJiaYingDi;

    public GameObject m_WorldMap;
    public GameObject m_ChapterMap;

    public GameObject button_QuickJoinTeam;
    public GameObject button_TeamEnterFuBen;
    public GameObject button_EnterPVP;

	// Use this for initialization
	void Start () 
    {
        // Listeners are added with +=, so they stack if Start ever runs again on the same object.
        UIEventListener.Get(button_Close).onClick += OnClickBack;
        UIEventListener.Get(button_Enter).onClick += OnClickEnter;
        UIEventListener.Get(button_BackToWorld).onClick += OnClickBackToWorld;
        UIEventListener.Get(button_EnterFuBen).onClick += OnClickEnterFuBen;
        UIEventListener.Get(button_EnterHeiJiaYingDi).onClick += OnClickEnterHeiJiaYingDi;

        UIEventListener.Get(button_QuickJoinTeam).onClick += OnClickQuickJoinTeam;
        UIEventListener.Get(button_EnterPVP).onClick += OnClickEnterPVP;
	}

    /// <summary>
    /// 副本
    /// </summary>
    void OnClickEnterFuBen(GameObject go)
    {
        // Requests single-player scene 1 on normal difficulty; the entry below sends the identical
        // request.
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS(1, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
    }

    /// <summary>
    /// 黑夹克根据地
    /// </summary>
    /// <param name="go"></param>
    void OnClickEnterHeiJiaYingDi(GameObject go)
    {
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS(1, ProtoCmd.FbDifficulty.FbDifficulty_Normal, 0, false);
    }

    void OnClickBackToWorld(GameObject go)
    {
        // Only one of the two maps is active at a time; OnClickEnter does the reverse swap.
        m_WorldMap.SetActive(true);
        m_ChapterMap.SetActive(false);
    }
  
    void OnClickEnter(GameObject go)
    {
        m_ChapterMap.SetActive(true);
        m_WorldMap.SetActive(false);
    }
    void OnClickBack(GameObject go)
    {
        // Closing this window is done by asking the UI manager to show the main city window.
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true);
    }

    void OnClickEnterPVP(GameObject go)
    {
        // Requests PVP with argument 1.
        FieldSceneNetwork.GetInstance().RequestEnterPVP(1);
    }

    void OnClickQuickJoinTeam(GameObject go)
    {

    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return false;
    }
}
