/*
 * Drives one activity entry panel. It takes the base level id from m_dicMineUI through id and
 * labels three difficulty buttons with the player level each one needs. It enables a button only
 * when the player meets that level, and a click sends an enter request. StartTimer hides the
 * buttons behind a countdown that Update advances once per second. Button state is rebuilt each
 * time the panel is enabled.
 */
using System.Collections.Generic;
using UnityEngine;

class ItemActive : MonoBehaviour
{
    public int id;
    public int level_Id;
    public UILabel label_name;
    public UILabel label_level;
    public UILabel label_times;
    public UILabel label_fight;
    public GameObject grid;
    public Transform ItemJL;
    public GameObject buttonEnter1;
    public GameObject buttonEnter2;
    public GameObject buttonEnter3;

    public GameObject buttons;

    public UILabel label_cd;
    public UILabel label_1;
    public UILabel label_2;
    public UILabel label_3;

    /// <summary>
    /// Icons made by the last SetReward call, kept so the next call can destroy them first.
    /// </summary>
    private List<GameObject> m_ListJL = new List<GameObject>();
    /// <summary>
    /// Seconds left on the countdown; SetTime lowers it once per tick.
    /// </summary>
    private int m_cd;
    private bool m_isCount = false;
    /// <summary>
    /// Real-time stamp of the last tick; using realtimeSinceStartup keeps the countdown independent
    /// of Time.timeScale.
    /// </summary>
    private float m_preTime;

    /// <summary>
    /// 开始
    /// </summary>
    void Start()
    {
        UIEventListener.Get(buttonEnter1).onClick += OnClickThis;
        UIEventListener.Get(buttonEnter2).onClick += OnClick2This;
        UIEventListener.Get(buttonEnter3).onClick += OnClick3This;
        InitBtn();
    }


    void Update()
    {
        // A tick fires only once more than 1.01 s of real time has passed, so each tick takes off
        // one second.
        if (m_isCount && Time.realtimeSinceStartup - m_preTime > 1.01f)
        {
            SetTime();
            m_preTime = Time.realtimeSinceStartup;
        }
    }


    /// <summary>
    /// Unity calls OnEnable before Start on first activation and again each time the panel is
    /// reshown, so labels and enabled states follow the player's current level.
    /// </summary>
    private void OnEnable()
    {
        InitBtn();
    }

    private int cd_stime;

    public void StartTimer(int time, int cdStart)
    {
        this.cd_stime = cdStart;
        this.m_cd = time;
        m_isCount = true;
        buttons.SetActive(false);
        label_cd.gameObject.SetActive(true);
    }

    void SetTime()
    {
        int days = 0;
        int hours = 0;
        int mins = 0;
        int temp = 0;
        // It decrements first and then formats: with m_cd at 125 this tick shows 124 s as 02:04.
        // Only the minutes and seconds of the span are printed.
        temp = --m_cd;
        System.TimeSpan timespan = new System.TimeSpan(days, hours, mins, temp);
        if (m_cd >= 0)
        {
            label_cd.text = timespan.Minutes.ToString("00") + ":" + timespan.Seconds.ToString("00") + LanguageMgr.Instance.GetText("AUTO_333");
        }
        else
        {
            // Once the count drops below zero, the label hides, the buttons return and Update
            // stops ticking.
            label_cd.gameObject.SetActive(false);
            buttons.SetActive(true);
            m_isCount = false;
        }
    }

    private void SetBtn(int levelId)
    {
        int curLv = PlayerManager.Instance.GetMainPlayerProp().level;
        level_Id = levelId;
        // The buttons map to consecutive level ids levelId, levelId+1 and levelId+2, and each
        // label shows that level's ConditonLv.
        label_1.text = LanguageMgr.Instance.GetText("LAYER_NORMAL") + "(" + DictMgr.GetInstance().LevelInfoDic[levelId].ConditonLv + ")";
        label_2.text = LanguageMgr.Instance.GetText("LAYER_HARD") + "(" + DictMgr.GetInstance().LevelInfoDic[levelId + 1].ConditonLv + ")";
        label_3.text = LanguageMgr.Instance.GetText("AUTO_342") + "(" + DictMgr.GetInstance().LevelInfoDic[levelId + 2].ConditonLv + ")";
        // A button is enabled only when the player's level is at least ConditonLv; needing 30 at
        // level 29 disables it.
        if (DictMgr.GetInstance().LevelInfoDic[levelId].ConditonLv > curLv)
        {
            buttonEnter1.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonEnter1.GetComponent<UIImageButton>().isEnabled = true;
        }

        if (DictMgr.GetInstance().LevelInfoDic[levelId + 1].ConditonLv > curLv)
        {
            buttonEnter2.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonEnter2.GetComponent<UIImageButton>().isEnabled = true;
        }
        if (DictMgr.GetInstance().LevelInfoDic[levelId + 2].ConditonLv > curLv)
        {
            buttonEnter3.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            buttonEnter3.GetComponent<UIImageButton>().isEnabled = true;
        }
    }

    private void InitBtn()
    {
        SetBtn(DictMgr.GetInstance().m_dicMineUI[id].m_ActivtyId);
    }

    private void OnEnterActivety(int id, int level = 0)
    {
        // The offset (0, 1 or 2) is added to the base activity id. That id is requested with
        // simple difficulty and also stored as NextLevelID.
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)(DictMgr.GetInstance().m_dicMineUI[id].m_ActivtyId + level), ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0, false);
        GameApp.GetInstance().NextLevelID = (uint)(DictMgr.GetInstance().m_dicMineUI[id].m_ActivtyId + level);

    }

    private const int ACTIVITY_MIZANG = 34010; //活动 密藏试炼
    private const int ACTIVITY_SHOULIE = 35010;  //活动 兽灵幻境
    private const int ACTIVITY_DONGXUE = 36010; //活动 幽冥洞穴
    private const int ACTIVITY_WBOSS = 57010; //世界boss

    private void SetEnabel(GameObject go)
    {
        UIImageButton ib = go.GetComponent<UIImageButton>();
        ib.isEnabled = false;
    }
    void OnClickThis(GameObject go)
    {
        // For level 42013 the three buttons request team setup for 42013, 42014 and 42015 instead
        // of a single entry.
        if (level_Id == 42013)
        {
            FieldSceneNetwork.GetInstance().RequestInitTeamInFb(level_Id);
        }
        else
        {
            OnEnterActivety(id);
        }
        // The clicked button stays disabled until SetBtn runs again on the next enable.
        SetEnabel(go);
    }
    void OnClick2This(GameObject go)
    {
        if (level_Id == 42013)
        {
            FieldSceneNetwork.GetInstance().RequestInitTeamInFb(42014);
        }
        else
        {
            OnEnterActivety(id, 1);
        }
        SetEnabel(go);
    }
    void OnClick3This(GameObject go)
    {
        if (level_Id == 42013)
        {
            FieldSceneNetwork.GetInstance().RequestInitTeamInFb(42015);
        }
        else
        {
            OnEnterActivety(id, 2);
        }
        SetEnabel(go);
    }

    public void SetReward(int levelId)
    {
        int[] prizeList = DictMgr.GetInstance().LevelInfoDic[levelId].PrizeList;

        foreach (var item in m_ListJL)
        {
            // Old icons are removed from the hierarchy at once, so the reposition below no longer
            // counts them.
            Object.DestroyImmediate(item);
        }

        m_ListJL.Clear();
        for (int i = 0; i < prizeList.Length; i++)
        {
            // Prize ids missing from ItemDic get no icon.
            if (GlobalDataMgr.instance.ItemDic.ContainsKey(prizeList[i]))
            {
                ItemData data = GlobalDataMgr.instance.ItemDic[prizeList[i]];

                PropItem pItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, grid);
                pItem.SetData(data);
                m_ListJL.Add(pItem.gameObject);
            }
        }

        grid.GetComponent<UIGrid>().repositionNow = true;
    }

}
