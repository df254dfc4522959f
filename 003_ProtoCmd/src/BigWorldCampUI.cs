/*
 * Shows the player's current big-world camp as a colored label and lets them pick another camp
 * from a dropdown of buttons. Button 0 toggles the other buttons and a full-screen blocker.
 * Picking a camp sends a change request and closes the list, and clicking the blocker also closes
 * it. The label is refreshed from PlayMode_BigWorld.m_myCamp every tenth frame, not only when the
 * camp changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BigWorldCampUI : MonoBehaviour
{
	public UILabel m_curLabel;
	public List<GameObject> m_buttonList = new List<GameObject>();
	public List<UILabel> m_labelList = new List<UILabel>();
	public GameObject m_block;

	bool m_bShowButtons = false;
	/// <summary>
	/// NGUI color tags in the order peace, legion, all; each colored string is closed with [-].
	/// </summary>
	string[] colorArr=new string[]{"[00FF00]", "[CFB53B]", "[A0522D]"};

	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if (Time.frameCount % 10 == 0)
		{
			if (LevelManager.GetInstance() == null)
			{
				return;
			}

			// This is a format string with one placeholder that gets the camp name; a camp
			// matching no case below leaves the text as fetched.
			string curCampStr = LanguageMgr.Instance.GetText ("MOBA_CAMP_VAR");
			
			switch (PlayMode_BigWorld.m_myCamp)
			{
				case ProtoCmd.CampType.CampType_Safety:
					curCampStr = colorArr[0] + string.Format(curCampStr, LanguageMgr.Instance.GetText("MOBA_CAMP_PEACE")) + "[-]";
					break;
				case ProtoCmd.CampType.CampType_Guild:
					curCampStr = colorArr[1] + string.Format(curCampStr, LanguageMgr.Instance.GetText("MOBA_CAMP_LEGION")) + "[-]";
					break;
				case ProtoCmd.CampType.CampType_Entire:
					curCampStr = colorArr[2] + string.Format(curCampStr, LanguageMgr.Instance.GetText("MOBA_CAMP_ALL")) + "[-]";
					break;
			}

			m_curLabel.text = curCampStr;
		}            
	}

	public void Init()
	{		
		gameObject.SetActive (GlobalRuntimeDataMgr.GetInstance().GetGameState () == GlobalRuntimeDataMgr.GameState.BigWorld);
		for (int i = 0; i < m_buttonList.Count; ++ i)
		{
			UIEventListener.Get(m_buttonList[i]).onClick += OnClickCamp;
			// Only the toggle button starts visible, and the blocker is hidden below.
			m_buttonList[i].SetActive(i == 0);
		}

		m_labelList[0].text = colorArr[0] + LanguageMgr.Instance.GetText ("MOBA_CAMP_PEACE") + "[-]";
		m_labelList[1].text = colorArr[1] + LanguageMgr.Instance.GetText ("MOBA_CAMP_LEGION") + "[-]";
		m_labelList[2].text = colorArr[2] + LanguageMgr.Instance.GetText ("MOBA_CAMP_ALL") + "[-]";

		UIEventListener.Get(m_block).onClick = OnClickReturn;
		m_block.SetActive(false);
	}

	void OnClickCamp(GameObject go)
	{
		// A GameObject that is not in the list gives -1, which matches no case and requests camp
		// 0.
		int index = m_buttonList.IndexOf(go);

		if (index == 0)
		{
			ShowButtons(!m_bShowButtons);
			m_block.SetActive(m_bShowButtons);
		}
		else
		{
			int targetCamp = 0;

			// Buttons 1, 2 and 3 map to camp values 4, 7 and 5. Button 2 needs the player to have
			// a legion name; otherwise a tip shows and the list closes without a request.
			switch (index)
			{
				case 1:
					targetCamp = 4;
					break;
				case 2:
                    if (LegionNetwork.GetInstance().Detail.LegionName == null)
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(50100);
                        ShowButtons(false);
                        return;
                    }
					targetCamp = 7;
					break;
				case 3:
					targetCamp = 5;
					break;
			}

			FieldSceneNetwork.GetInstance().RequestChangeCamp(targetCamp);
			ShowButtons(false);
		}
	}

	void ShowButtons(bool bShow)
	{
		for (int i = 0; i < m_buttonList.Count; ++ i)
		{
			if (i == 0)
			{
				continue;
			}

			m_buttonList[i].SetActive(bShow);
		}

		m_bShowButtons = bShow;
		m_block.SetActive(bShow);
	}

	void OnClickReturn(GameObject go)
	{
		go.SetActive (false);
		ShowButtons (false);
	}
}
