/*
 * Loading window. When it is enabled after leaving the main city for a scene whose name lacks
 * "Project_", it shows the next level's title, description and loading picture. Otherwise it loads
 * a picture from Textures/Loading. It also shows a random tip. Update turns the download progress
 * into the bar and its marker, a scene-name-changed message hides the window, and OnDestroy
 * destroys the background material.
 */
using UnityEngine;

class LoadingUI : WndBase
{ 
	bool b_LoadDone = false;
	public UILabel	 label_Progress;
	public UILabel   label_Title;
	public UILabel   label_Descripts;
	public UILabel   label_Tips;
	public UISlider  slider_Progress;
	public UITexture tex_Background;
	public GameObject m_goBarDian;

    public UITexture tex_logo;

    void Start()
    {
        tex_logo.MakePixelPerfect();
        Vector3 logoScale = tex_logo.transform.localScale;
        // Shrinks the logo to 80% of its pixel-perfect size.
        logoScale *= 0.8f;
        tex_logo.transform.localScale = logoScale;
        
    }
	void OnEnable()
	{
        
		if(GameApp.GetInstance().LastSceneState == GlobalRuntimeDataMgr.GameState.MainCity
			&& !GameApp.GetInstance().NextSceneName.Contains("Project_"))
		{
            Debug.Log("GameApp.GetInstance().NextLevelID: " + GameApp.GetInstance().NextLevelID);
			// Levels that are not in the table keep the default title, description and background.
			if( DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)GameApp.GetInstance().NextLevelID))
			{
				LevelInfo curLevelInfo =  DictMgr.GetInstance().LevelInfoDic[(int)GameApp.GetInstance().NextLevelID];
				label_Title.text = curLevelInfo.levelName;
				label_Descripts.text = curLevelInfo.Desc;
				
				Texture tex_Background_Ref = CommonTool.LoadResource("Textures/Loading/"+curLevelInfo.levelLoadingPicName) as Texture;
				if(tex_Background_Ref)
				{
					// A material copy is edited so the shared material keeps its texture;
					// OnDestroy destroys this copy.
					Material mat_new = new Material(tex_Background.material);
					mat_new.mainTexture = tex_Background_Ref ;
					tex_Background.material = mat_new;
				}
				else
				{
					Debug.LogWarning("No this background info abc.");
				}
			}
		}
		else
		{
			// Set background.
            string strPicId = string.Empty;
            int nId = Random.Range(0, 3);
            if (nId == 0)
            {
                strPicId = "1";
            }
            else if (nId == 1)
            {
                strPicId = "1";
            }
            else
            {
                strPicId = "1";
            }
			Texture tex_Background_Ref = CommonTool.LoadResource("Textures/Loading/"+strPicId) as Texture;
			if(tex_Background_Ref)
			{
				Material mat_new = new Material(tex_Background.material);
				mat_new.mainTexture = tex_Background_Ref ;
				tex_Background.material = mat_new;
			} 
		}
		
		// Set tips.
		if(DictMgr.GetInstance().mTipsTable.Count>0)
		{
			// Integer Random.Range excludes its max, so keys run from 1 to Count-2, for example 1
			// to 8 when there are 10 tips.
			int nKey = (int)UnityEngine.Random.Range(1,DictMgr.GetInstance().mTipsTable.Count-1);
			if(DictMgr.GetInstance().mTipsTable.ContainsKey(nKey))
			{
				label_Tips.text = DictMgr.GetInstance().mTipsTable[nKey].content;
			}
		}
	}

	
	void SetProgress(int value)
	{
        // A value of 0 is ignored, so the bar keeps its last state.
        if (value == 0)
        {
            return;
        }
        // Above 90 the bar is shown as full with the completion text.
        if (value > 90)
        {
            label_Progress.text = LanguageMgr.Instance.GetText("LOAD_TIPS_01");
            slider_Progress.sliderValue = 1;
        }
        else
        {
            label_Progress.text = LanguageMgr.Instance.GetText("SKILL_SPEED") + "：" + value.ToString() + "%";
            slider_Progress.sliderValue = value * 0.01f;
        }
        // The marker x is -262 + 1135 * fraction; at 50% that is -262 + 567.5 = 305.5.
        float progrssLong = 1135 * slider_Progress.sliderValue;
        m_goBarDian.transform.localPosition = new Vector3(-262 + progrssLong, m_goBarDian.transform.localPosition.y, m_goBarDian.transform.localPosition.z);
	}
	
	void Update()
	{
		if(!b_LoadDone)
		{
			if(WindowLoading.Instance)
			{
				int value = WindowLoading.Instance.GetDownloadProgress();
				SetProgress(value);
			}
		}
	}

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		if(eMsgID == EnWndMsgID.WND_MSG_SCENE_NAME_CHANGED)
		{
			UIManager.GetInstance().HideWndUI(EnWndID.eLoading_Main, false);
		}
		// Returns false in every case, including after hiding the window.
		return false;
	}

	void OnDestroy()
	{
		Material mat_Background = tex_Background.material;
		if(null != mat_Background)
		{
			Destroy(mat_Background);
		}
	}
}
