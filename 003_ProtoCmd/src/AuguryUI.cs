/*
 * Runs the augury window. Start wires the three buttons and the mask, builds six reward items, and
 * then draws the state held by AuguryMgr. refreshData switches between two layouts. With an
 * enabled record it shows the balls and the claim and change-fate buttons and highlights the
 * reward matching the bless count; otherwise it shows only the augury button. OnMsg redraws when
 * the manager sends a record or data message. Clicking augury sends the request and plays the
 * flying-ball animation; claiming sends the request and hides the balls.
 */
using UnityEngine;
using System.Collections.Generic;
public class AuguryUI : WndBase
{
    public UIGrid grid;
    public UIGrid grid2;
    public GameObject listOfball;
    public GameObject itemAward;
    public GameObject itemSort;
    public List<UISprite> spriteList;
    public UILabel label_auguryCount;
    public UILabel label_fataCount;

    public UIImageButton btn_GetAward;
    public UIImageButton btn_ChangerFate;
    public UIImageButton btn_Augury;

    public UILabelAndSprite m_fatacount;

    public GameObject m_goMaskObj;

    //store data
    GameObject m_curItem = null;

    /// <summary>
    /// Maps a reward count to its reward item and is filled by InitData. When two rewards share a
    /// count, the first item is kept.
    /// </summary>
    Dictionary<int, GameObject> m_dicItem = new Dictionary<int, GameObject>();
    Dictionary<int, GameObject> m_dicMem = new Dictionary<int, GameObject>();

    /// <summary>
    /// The start position that hideBalls returns every ball to.
    /// </summary>
    Vector3 m_pos = new Vector3(187.0f, -302.0f);
    void Start()
    {
        UIEventListener.Get(btn_Augury.gameObject).onClick += OnClickAugury;
        UIEventListener.Get(btn_ChangerFate.gameObject).onClick += OnClickFate;
        UIEventListener.Get(btn_GetAward.gameObject).onClick += OnClickAward;
        // The mask handler uses = rather than +=, so it replaces any click handler already on that
        // object; clicking the mask hides the augury window.
        UIEventListener.Get(m_goMaskObj).onClick = OnClickCancle;

        // The items must exist before refreshData runs, because it highlights one of them.
        InitData();
        refreshData();
        UpdateSort();
    }

    void hideBalls()
    {
        foreach (UISprite sprite in spriteList)
        {
            sprite.gameObject.SetActive(false);
            sprite.transform.localPosition = m_pos;
        }
    }

    /// <summary>
    /// Ball i flies from where it stands to x = 80*i; for example, ball 3 goes to (240, 0, 0). Each
    /// sprite needs a BallFly component.
    /// </summary>
    void ShootBalls()
    {
        for (int i = 0; i < spriteList.Count; i++ )
        {
            spriteList[i].gameObject.SetActive(true);
            BallFly tmp = spriteList[i].gameObject.GetComponent<BallFly>();
            tmp.StartFly(new Vector3(80 * i, 0, 0));
        }
    }

    void UpdateSort() 
    {  
    }

    /// <summary>
    /// Reads the augury rewards with keys 1 to 6 from DictMgr; a missing key throws.
    /// </summary>
    void InitData()
    {
        for (int i = 1; i <= 6;i++ )
        {
            AuguryAward data = DictMgr.GetInstance().m_dicAugury[i];
            GameObject obj = NGUITools.AddChild(grid.gameObject, itemAward);
            ItemAururyAward compent = obj.GetComponent<ItemAururyAward>();
            compent.InitAugury(data);
            if (!m_dicItem.ContainsKey(data.m_count))
            {
                m_dicItem.Add(data.m_count, obj);
            }
        }
    }

    void OnClickCancle(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eAugury , false);
    }

    void OnClickAward(GameObject go)
    {
        AuguryMgr.GetInstance().SendGetAuguryReward();
        hideBalls();
    }

    void OnClickFate(GameObject go)
    {
        AuguryMgr.GetInstance().SendChangeFate(AuguryMgr.GetInstance().m_auguryData.free_change_count != 0);
    }

    void OnClickAugury(GameObject go)
    {
        // Sends the request and starts the animation at once, before any reply arrives. hideBalls
        // runs first and puts every ball back at m_pos, so each flight starts from there.
        AuguryMgr.GetInstance().SendAugury();
        hideBalls(); 
        ShootBalls();
    }

    /// <summary>
    /// Values 1 to 5 pick distinct sprites; 6, 7 and any other value share one sprite.
    /// </summary>
    string getBallName(uint index)
    {
        string name = string.Empty;
        switch ((int)index)
        {       
            case 1:
                name = "bead5";
                break;

            case 2:
                name = "bead1";
                break;
                
            case 3:
                name = "bead2";
                break;
                
            case 4:
                name = "bead3";
                break;
                
            case 5:
                 name = "bead4";
                break;
                
            case 6:
                 name = "bead6";
                 break;

            case 7:
                 name = "bead6";
                 break;

            default:
                 name = "bead6";
                 break;
        }
        Debug.Log(name);
        return name;
    }

    private void refreshData()
    {
        //blessCount
        ProtoCmd.AuguryRecord record = AuguryMgr.GetInstance().m_record;
        Debug.Log("record " + record + " record.enable " + (record != null && record.enable));
        if (record != null && record.enable)
        {

            // Clears the previous highlight first. If bless_count matches no item, nothing is
            // highlighted and m_curItem still points at the old item.
            if (m_curItem != null)
            {
                ItemAururyAward compentY = m_curItem.GetComponent<ItemAururyAward>();
                compentY.SetSel(false);
            }

            if (m_dicItem.ContainsKey((int)record.bless_count))
            {
                m_curItem = m_dicItem[(int)record.bless_count];
                ItemAururyAward compent = m_curItem.GetComponent<ItemAururyAward>();
                compent.SetSel(true);
            }

            // Change fate is disabled once bless_count reaches 6.
            if (record.bless_count >= 6)
            {
                btn_ChangerFate.isEnabled = false;
            }
            else
            { 
                btn_ChangerFate.isEnabled = true;
            }


            // Needs at least six sprites in spriteList and six entries in record.ball.
            for (int i = 0; i < 6; i++)
            {
                spriteList[i].spriteName = getBallName(record.ball[i]);
            }

            btn_ChangerFate.gameObject.SetActive(true);
            listOfball.SetActive(true);
            btn_Augury.gameObject.SetActive(false);
            btn_GetAward.gameObject.SetActive(true);
            m_fatacount.gameObject.SetActive(true);
        }
        else
        {
            btn_GetAward.gameObject.SetActive(false);
            listOfball.SetActive(false);
            btn_ChangerFate.gameObject.SetActive(false);
            btn_Augury.gameObject.SetActive(true);
            m_fatacount.gameObject.SetActive(false);
        }

        if (AuguryMgr.GetInstance().m_auguryData != null)
        {
            ProtoCmd.AuguryData data = AuguryMgr.GetInstance().m_auguryData;
            label_auguryCount.text = LanguageMgr.Instance.GetText("AUTO_56") + data.augury_count;
            if (data.free_change_count > 0)
            {
                string text = LanguageMgr.Instance.GetText("AUTO_57") + data.free_change_count;
                m_fatacount.AddString(text, true, 0f);
            }
            else
            {
                // The cost grows with each paid change and is capped. For example, with a base of
                // 10, change_count 2 and a cap of 25, 10 * 3 = 30 is cut to 25.
                int cost = GlobalValueMgr.GetInt("PREVISION_COST", 0) * ((int)data.change_count + 1);
                cost = Mathf.Min(GlobalValueMgr.GetInt("PREVISION_MAX_COST", 0), cost);
                string text = LanguageMgr.Instance.GetText("AUTO_58") + cost + "#12";
                m_fatacount.AddString(text, true, 0f);
            }

            // The augury button is disabled when no auguries remain.
            if (data.augury_count <= 0)
            {
                btn_Augury.isEnabled = false;
            }
            else
            {
                btn_Augury.isEnabled = true;
            }
        }

    }

    /// <summary>
    /// Both the record and the data message redraw the whole window; the method returns false for
    /// every message.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_AUGURTY_UPDATE_RECORD:
                {
                    refreshData();
                }
                break;
            case EnWndMsgID.WND_MSG_AUGURTY_UPDATE_DATA:
                {
                    refreshData();
                }
                break;
            case EnWndMsgID.WND_MSG_AUGURTY_UPDATE:
                {
                    UpdateSort();
                }
                break;
        }

        return false;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        transform.localPosition = new Vector3(0.0f, 0.0f, -50.0f);
    }
}
