/*
 * Attaches a floating HUD widget to a world object. Awake clones the prefab under the shared
 * HUDRoot, keeps its HUDText, registers the clone in HUDRoot's list and makes it follow this
 * transform. Every later call adds text entries or child widgets under that HUDText object:
 * floating messages, NPC and army names, a player-name block with honour and military-rank
 * sprites, a title label, a task marker and a blood bar. Those children are created on first use
 * and cached in private fields, so later calls reuse them. Methods that touch mText depend on
 * Awake having succeeded; when HUDRoot.go is missing the component removes itself and mText stays
 * null.
 */
using UnityEngine;

public class HUDTextPoint : MonoBehaviour
{

	/// <summary>
	/// Cloned under HUDRoot.go in Awake; it must carry a HUDText component, because that component
	/// becomes mText.
	/// </summary>
	public GameObject prefab;
	/// <summary>
	/// HUDText on the spawned clone; it receives every Add call and is the parent of every widget
	/// created later.
	/// </summary>
	private HUDText mText;
    private UILabel m_labelPlayerName;
    private UISprite m_spriteMilitary;
    private UISprite m_spriteHonourItem;
	private UISprite spriteTask;
    /// <summary>
    /// Template cloned by UpdateTaskState into spriteTask; while it is null no task marker is ever
    /// created.
    /// </summary>
    public GameObject mTask;
    private UIButton buttonChat;
    private UISlider bloodProgress;

	/// <summary>
	/// UITweener of the blood bar, looked up on the first toggle or reset and then reused.
	/// </summary>
	private UITweener scaleTween;


	void Awake()
	{
		// Without a HUD root nothing is created and mText stays null, so the rest of this
		// component must not be used afterwards.
		if (HUDRoot.go == null)
		{
			GameObject.Destroy(this);
			UnityEngine.Debug.LogError("cant find HUDRoot instance");
			return;
		}
		// The clone becomes a child of the shared root, and UIFollowTarget then keeps it
		// positioned over this transform.
		GameObject newChild =NGUITools.AddChild(HUDRoot.go,prefab);	
		mText = newChild.GetComponent<HUDText>();
        // Registering the clone lets HUDRoot reach every spawned HUD text object.
        HUDRoot.Instance.m_listHudText.Add(newChild);
		UIFollowTarget target=newChild.AddComponent<UIFollowTarget>();
		target.target = this.transform;
	}
	/// <summary>
	/// Start这里只有第一帧才返回
	/// </summary>
	void Start()
	{
		// Start runs once, after Awake, so the chat button begins hidden.
		if (null != buttonChat)
		{
			HideNpcChat();
		}
	}

	/// <summary>
	/// Plays the open-panel clip, hides the chat button, then opens the main chat window.
	/// </summary>
	void OnClickNpcChat(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_OPEN_PANEL"]);
        HideNpcChat();
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main, true);
	}

	/// <summary>
	/// Forwards to HUDText.Add; type is passed through unchanged and defaults to 0.
	/// </summary>
	public void ShowMessage(string txt, Color col, float duration, int type = 0)
	{
		mText.Add(txt, col, duration, type);
	}

    //显示玩家的名字
    public GameObject ShowPlayerName(string txt, uint militaryLv = 0, FightProp prop = null)
    {
        // Only the first call creates the name block and returns it; later calls update the cached
        // label and honour sprite and return null.
        GameObject objName = null;

        // The first call builds the block from HUDRoot.m_goPlayerName under mText and caches its
        // Label, spriteMilitary and HonourSprite children. HonourSprite is looked up without a
        // null check, so the template must contain it. If the Label child is missing,
        // m_labelPlayerName stays null and the next call builds the block again.
        if (null == m_labelPlayerName)
        {
            objName = NGUITools.AddChild(mText.gameObject, HUDRoot.Instance.m_goPlayerName);
            Transform spriteMilitary = objName.transform.FindChild("spriteMilitary");
            if (null != spriteMilitary)
                m_spriteMilitary = spriteMilitary.GetComponent<UISprite>();
            if (objName.transform.FindChild("Label"))
            {
                m_labelPlayerName = objName.transform.FindChild("Label").GetComponent<UILabel>();
                m_labelPlayerName.text = txt;
            }
            m_spriteHonourItem = objName.transform.FindChild("HonourSprite").GetComponent<UISprite>();
            m_spriteHonourItem.gameObject.SetActive(false);
            // For the main actor (uid equals m_uintMainActorId) the icon comes from HonourMgr's
            // selected honour and shows only when useHonourNameId is nonzero and ShowBool is set;
            // for anyone else it comes from prop.HonourID and is hidden when that is 0. Both paths
            // read m_strIcon from m_dicHonourNameChart, which must hold the id.
            if (prop != null)
            {
                m_spriteHonourItem.gameObject.SetActive(true);
                if (prop.uid == PlayerManager.Instance.m_uintMainActorId)
                {
                    if (objName.transform.FindChild("HonourSprite"))
                    {
                        m_spriteHonourItem = objName.transform.FindChild("HonourSprite").GetComponent<UISprite>();
                        if (HonourMgr.GetInstance().useHonourNameId != 0 && HonourMgr.GetInstance().ShowBool)
                        {
                            m_spriteHonourItem.gameObject.SetActive(true);
                            m_spriteHonourItem.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)HonourMgr.GetInstance().useHonourNameId].m_strIcon;
                            m_spriteHonourItem.MakePixelPerfect();
                        }
                        else
                            m_spriteHonourItem.gameObject.SetActive(false);
                    }
                }
                else if (objName.transform.FindChild("HonourSprite"))
                {
                    m_spriteHonourItem = objName.transform.FindChild("HonourSprite").GetComponent<UISprite>();
                    if (prop.HonourID != 0)
                    {
                        m_spriteHonourItem.gameObject.SetActive(true);
                        Debug.Log("称号ID：" + prop.HonourID + ";+++++ ");
                        m_spriteHonourItem.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)prop.HonourID].m_strIcon;
                        m_spriteHonourItem.MakePixelPerfect();
                    }
                    else
                        m_spriteHonourItem.gameObject.SetActive(false);
                }
            }
        }
        else if (prop != null)
        {
            // On later calls the label text and honour icon change only when prop is given; with a
            // null prop they keep their previous state.
            m_spriteHonourItem.gameObject.SetActive(true);
            if (prop.uid == PlayerManager.Instance.m_uintMainActorId)
            {
                m_labelPlayerName.text = txt;
                if (HonourMgr.GetInstance().useHonourNameId != 0 &&  HonourMgr.GetInstance().ShowBool)
                {
                    m_spriteHonourItem.gameObject.SetActive(true);
                    m_spriteHonourItem.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)HonourMgr.GetInstance().useHonourNameId].m_strIcon;
                    m_spriteHonourItem.MakePixelPerfect();
                }
                else
                    m_spriteHonourItem.gameObject.SetActive(false);
            }
            else
            {
                m_labelPlayerName.text = txt;
                if (prop.HonourID != 0)
                {
                    m_spriteHonourItem.gameObject.SetActive(true);
                    m_spriteHonourItem.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)prop.HonourID].m_strIcon;
                    m_spriteHonourItem.MakePixelPerfect();
                }
                else
                    m_spriteHonourItem.gameObject.SetActive(false);
            }
        }

        //军衔大于某级才显示
        if (militaryLv != 0)
        {
            // The rank icon shows only for a nonzero level that CheckHasMilitary accepts;
            // otherwise it is hidden. This branch uses m_spriteMilitary and m_labelPlayerName
            // without null checks, so the name block must already exist.
            if (MilitaryRankMgr.Instance.CheckHasMilitary(militaryLv))
            {
                //根据名字和军衔位置算出各自横坐标中间位置
                string[] numName = txt.Split('\n');
                float allLength = 0f;

                Vector3 scale = m_labelPlayerName.transform.localScale;
                if(numName.Length == 2)
                {
                    int realNameSize = numName[1].Length;
                    for (int i = 0; i < realNameSize; i++)
                    {
                        char c = numName[1][i];
                        // An eight-character run that starts with '[' and has ']' seven places
                        // later is skipped unmeasured; in "[1234567]Bob", for example, only B, o
                        // and b add width.
                        if (c == '[' && i + 7 < realNameSize && numName[1][i + 7] == ']')
                        {
                            i += 7;
                        }
                        else
                        {
                            // Each character's width is scaled by the label's x scale, so the
                            // total is in the label's parent space.
                            allLength += (m_labelPlayerName.font.CalculatePrintedSize(c + "", false, UIFont.SymbolStyle.None).x * scale.x);
                        }
                    }
                    
                    Vector3 pos = m_spriteMilitary.transform.localPosition;
                    // The icon sits half the measured width to the left; a 120-unit name puts it
                    // at x = -60. Its y is fixed at -20.26 for two lines and at -10 for one line.
                    pos.x = -allLength / 2 ;
                    pos.y = -20.26f;
                    m_spriteMilitary.transform.localPosition = pos;
                }
                else
                {
                    // For a single-line name the label's relativeSize.x times its x scale serves
                    // as the width.
                    allLength = scale.x * m_labelPlayerName.relativeSize.x;
                    Vector3 pos = m_spriteMilitary.transform.localPosition;
                    pos.x = -allLength / 2 ;
                    pos.y = -10f;
                    m_spriteMilitary.transform.localPosition = pos;
                }

                // The sprite name is built from the level; level 3, for example, gives
                // "militaryrank_small_lv3".
                m_spriteMilitary.spriteName = "militaryrank_small_lv" + militaryLv;
                m_spriteMilitary.MakePixelPerfect();
                m_spriteMilitary.gameObject.SetActive(true);
            }
            else
            {
                m_spriteMilitary.gameObject.SetActive(false);
            }

        }
        else
        {
            m_spriteMilitary.gameObject.SetActive(false);
        }

        return objName;
    }

    public void ShowNpcName(string txt)
	{
		// NPC names use a fixed orange colour; the numeric arguments go to HUDText.Add as given.
		mText.Add(txt, new Color(1.0f, 0.5647f, 0), 1, 18, 4);
	}

    public void ShowArmyModelName(string strText)
    {
        mText.Add(strText, new Color(0.5f, 0, 1), 1, 26, 4);
    }

    public void DeleteAllHUDText()
    {
        mText.DeleteAll();
    }

	public void ShowPlayerTitle(string txt, Color color, bool bShow)
	{
        // Any entry whose text contains '[' counts as the title label; if several match, the last
        // one wins.
        System.Collections.Generic.List<HUDText.Entry> entries = mText.mList;
        UILabel titleLabel = null;
        bool bNew = false;
        foreach (HUDText.Entry e in entries)
        {
            if (e.label.text.IndexOf("[") != -1)
            {
                titleLabel = e.label;
            }
        }

        // When no title exists and txt is non-empty, a "[txt]" entry is added, and bNew marks it
        // for a one-time shift.
        if (titleLabel == null)
        {
            bNew = true;
            if (txt != string.Empty && txt != null)
                mText.Add("[" + txt + "]", color, 1, 4);
        }
        // The second scan picks up the entry that was just added.
        foreach (HUDText.Entry e in entries)
        {
            if (e.label.text.IndexOf("[") != -1)
            {
                titleLabel = e.label;
            }
        }
        // With no existing title and an empty or null txt, nothing changes.
        if (titleLabel == null)
            return;
        
        // An empty txt blanks the existing title; any other value, null included, is rewritten as
        // "[txt]", so null gives "[]".
        if(txt != string.Empty)//Title
        {
            titleLabel.text = "[" + txt + "]";
        }
        else//MilitaryRank
            titleLabel.text = string.Empty;


        if (bNew)
        {
            // Only a newly created title is moved, 0.1 units down its own y axis.
            titleLabel.gameObject.transform.Translate(0, -0.1f, 0);
        }
            

        // Visibility follows bShow on every call, including an update to an existing title.
        titleLabel.gameObject.SetActive(bShow);
    }

    //显示NPC聊天区域
    public void ShowNpcChat()
	{
	}

	public void HideNpcChat()
	{
		// Does nothing while the chat button is unset.
		if (null != buttonChat)
		{
			buttonChat.gameObject.SetActive(false);
		}
	}

	public void UpdateTaskState(int npcId)
	{
		// The marker is created once, 20 units above the text root, and only when mTask and mText
		// exist.
		if(null == spriteTask && null != mTask && mText != null){

			spriteTask=NGUITools.AddChild(mText.gameObject,mTask).GetComponent<UISprite>();
			spriteTask.gameObject.transform.localPosition=new Vector3(0,20,0);
		}
		if(null != spriteTask)
		{
			// QUEST_STATE_ACCEPT_COMPLETED shows "zhucheng_zi_2" and QUEST_STATE_COMMIT_COMPLETED
			// shows "zhucheng_zi_1"; any other state uses the NPC's own sprite, so NpcDataDic must
			// contain npcId.
			if (TaskDataMgr.Instance.GetNpcState(npcId) == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED)
	        {
	            spriteTask.spriteName = "zhucheng_zi_2";
	        }
	        else if (TaskDataMgr.Instance.GetNpcState(npcId) == ProtoCmd.QuestState.QUEST_STATE_COMMIT_COMPLETED)
	        {
	            spriteTask.spriteName = "zhucheng_zi_1";
	        }
	        else
	        {
	            spriteTask.spriteName = DictMgr.GetInstance().NpcDataDic[npcId].m_sprite;
	        }
			
			spriteTask.MakePixelPerfect();
		}
    }

    public void UpdateBloodProgress(float value, int type)
    {
        // The bar is created on the first call from m_lsBloodProgressBar[type], so type matters
        // only then; later calls only set sliderValue.
        if (null == bloodProgress && mText != null)
        {
            bloodProgress = NGUITools.AddChild(mText.gameObject, HUDRoot.Instance.m_lsBloodProgressBar[type]).GetComponent<UISlider>();
        }
        if (null != bloodProgress)
        {
            bloodProgress.sliderValue = value;
        }
    }

    public void HideBloodProgress()
    {
        if (null != bloodProgress)
        {
            // After destruction takes effect the field compares equal to null, so the next
            // UpdateBloodProgress creates a fresh bar and the tweener is fetched again.
            Destroy(bloodProgress.gameObject);
        }
    }

	public void ToggleBloodProgress()
	{
		if(null != bloodProgress)
		{
			// Toggle plays the bar's tween forward and ResetBloodProgressTween plays it in
			// reverse; both fetch the tweener lazily and do nothing without a bar or a tweener.
			if(null == scaleTween)
			{
				scaleTween = bloodProgress.GetComponent<UITweener>();
			}
			if(null != scaleTween)
			{
				scaleTween.Play(true);
			}
		}
	}

	public void ResetBloodProgressTween()
	{
		if(null != bloodProgress)
		{
			if(null == scaleTween)
			{
				scaleTween = bloodProgress.GetComponent<UITweener>();
			}
			if(null != scaleTween)
			{
				scaleTween.Play(false);
			}
		}
	}
}
