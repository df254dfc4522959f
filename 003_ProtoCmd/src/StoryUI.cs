/*
 * Plays a scripted dialog one line per click on the window, with game time paused from
 * OnInitUIData. A UIMSG_SHOWSTORY message hides the control UI, loads the StoryDialog by id and
 * shows its first line. Each chat line is a semicolon-separated string of speaker id, side flag
 * and text. After the last line, ShowNext restores the time scale, hides the window, shows the
 * controls, runs any stored story callback once and raises two completion events with the story
 * id.
 */
using UnityEngine;

class StoryUI : WndBase
{
    public UILabel labelName;
    public UILabel labelDesc;
    public Transform transformLabel;
    public UITexture TextureRight;
    public UITexture TextureLeft;

    private StoryDialog item;
    /// <summary>
    /// Index of the next line to show; reset to 0 when the dialog ends.
    /// </summary>
    private int index = 0;
    private UITexture TexturePhoto;
    private TimeScale scaler;
    /// <summary>
    /// The portrait currently loaded; it is unloaded before being replaced and when the window is
    /// destroyed.
    /// </summary>
    private Texture photon;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick += OnClickThis;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        PauseGame(true);
    }

    void OnClickThis(GameObject go)
    {
        ShowNext();
    }

    /// <summary>
    /// Keeps the handle returned by TimeScaleManager.Scale so the later call with false stops that
    /// same scaler.
    /// </summary>
    private void PauseGame(bool isTrue)
    {
        Debug.Log("PauseGame "+isTrue);
        if (isTrue)
            scaler = TimeScaleManager.Scale(0, 0, true);
        else
            TimeScaleManager.StopTimeScaler(scaler);
    }

    /// <summary>
    /// Example: "1003;2;Hi|there" looks up speaker 1003 in the NPC table, then in the monster
    /// table, shows the right-hand portrait with the label at x 0, and displays "Hi" and "there" on
    /// two lines. Speaker 0 is the main player, named from the player's properties, with a portrait
    /// chosen by career.
    /// </summary>
    void ShowNext()
    {
        string path = null;

        // The callback is cleared after it runs, so it fires once per dialog.
        if (index >= item.m_ChatList.Count)
        {
            CancelInvoke("ShowNext");
            PauseGame(false);
            UIManager.GetInstance().HideWndUI(EnWndID.eStory_Dialog, false);
            index = 0;
            UIManager.GetInstance().ShowControlUI();

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eStory_Dialog, EnWndMsgID.UIMSG_ISMSHIDE, null);

            if (StoryTriggerMgr.Instance.storyCallback != null)
            {
                StoryTriggerMgr.Instance.storyCallback();
                StoryTriggerMgr.Instance.storyCallback = null;
            }
            
            EventsMgr.GetInstance().TriigerEvent("STORY_COMPELETE", item.m_id);

            EventsMgr.GetInstance().TriigerEvent("STORY_COMPELETE2", 
                new EventTriggerParam(PlayerManager.Instance.GetMainActorView().gameObject, null, item.m_id));
        }
        else
        {
            string[] strs = item.m_ChatList[index++].Split(new char[] { ';' });
            // Side "1" shows the left portrait and shifts the label 215 units right; any other
            // value uses the right portrait.
            if (strs[1] == "1")
            {
                TextureLeft.gameObject.SetActive(true);
                TextureRight.gameObject.SetActive(false);
                TexturePhoto = TextureLeft;
                transformLabel.localPosition = new Vector3(215.0f, 0);
            }
            else
            {
                
                TextureLeft.gameObject.SetActive(false);
                TextureRight.gameObject.SetActive(true);
                TexturePhoto = TextureRight;
                transformLabel.localPosition = new Vector3(0, 0);
            }

            if (int.Parse(strs[0]) == 0)
            {
                labelName.text = "[f18719]" + PlayerManager.Instance.GetMainPlayerProp().name + "：[-]";
                switch ((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career)
                {
                    case RoleClass.ROLE_ARCHER:
                        path = "NpcPhoto/Role_2";
                        break;
                    case RoleClass.ROLE_FIGHTER:
                        path = "NpcPhoto/Role_1";
                        break;
                    case RoleClass.ROLE_MASTER:
                        path = "NpcPhoto/Role_3";
                        break;
                }

                // The previous portrait is unloaded before the new one replaces it.
                if (null != photon)
                    Resources.UnloadAsset(photon);

                photon = (Texture)CommonTool.LoadResource(path);
                TexturePhoto.mainTexture = photon;
                TexturePhoto.MakePixelPerfect();
            }
            else
            {
                if (DictMgr.GetInstance().NpcDataDic.ContainsKey(int.Parse(strs[0])))
                {
                    path = DictMgr.GetInstance().NpcDataDic[int.Parse(strs[0])].m_photoPath;
                    labelName.text = "[f18719]" + DictMgr.GetInstance().NpcDataDic[int.Parse(strs[0])].m_name;
                }
                else if (DictMgr.GetInstance().mMonsterDic.ContainsKey(int.Parse(strs[0])))
                {
                    path = DictMgr.GetInstance().mMonsterDic[int.Parse(strs[0])].s_ResourcePhoto;
                    labelName.text = "[f18719]" + DictMgr.GetInstance().mMonsterDic[int.Parse(strs[0])].s_Name;
                }
                // The name suffix is added even when the id is in neither table.
                labelName.text += "：[-]";

                if (null != photon)
                    Resources.UnloadAsset(photon);

                photon = (Texture)CommonTool.LoadResource(path);
                TexturePhoto.mainTexture = photon;
                TexturePhoto.MakePixelPerfect();
            }

            // A '|' in the line's text becomes a line break.
            labelDesc.text = strs[2].Replace('|', '\n');
        }

    }


    void OnDestroy()
    {
        if (null != photon)
            Resources.UnloadAsset(photon);
    }


    /// <summary>
    /// item must be set before ShowNext, which reads its chat list; StoryList is indexed directly
    /// by id.
    /// </summary>
    void ShowDialog(int id)
    {
        UIManager.GetInstance().HideControlUI();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eStory_Dialog, EnWndMsgID.UIMSG_CANSHOW, null);
        item = DictMgr.GetInstance().StoryList[id];

        ShowNext();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.UIMSG_SHOWSTORY:
                {
                    ShowDialog((int)objParam);
                    break;
                }
           
        }
        // Returns false for every message, handled or not.
        return false;
    }
}
