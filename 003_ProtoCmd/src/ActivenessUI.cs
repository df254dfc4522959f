/*
 * Builds the activeness panel. It collects up to six gifts of type ACTIVITY, shows three of them
 * as chests beside a progress bar, and fills the bar from GiftMgr's current active value. Gifts 0
 * to 2 form the first stage, with marks 100/200/300. Once all three are taken and the value
 * exceeds 300, gifts 3 to 5 are shown instead, with marks 400/500/600. InitActiveness sets the
 * change flag that SetActiveBar reads, so the bar is set last, which InitActiveness does itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActivenessUI : MonoBehaviour {
    public UISprite m_goProcess;
    [HideInInspector]
    public List<GameObject> chest = new List<GameObject>();
    
    public GameObject m_goActivenessRoot;
    public UILabel go_labelCurValue;
    public UILabel[] m_labelKedu;
    public UILabel m_labelFromHint;
    /// <summary>
    /// True when the first three collected gifts are all taken. It decides which stage both methods
    /// show.
    /// </summary>
    bool change;
    string ActivenessPrefabPath = "Prefabs/UI_New/Gift/ActivenessItem";
	// Use this for initialization
	void Start () {
        m_labelFromHint.text = LanguageMgr.Instance.GetText("TEXT_ACTIVEVALUE_TITLE");

        InitActiveness(false);
	}
	
    public void InitActiveness(bool useAni)
    {
        ClearChildObj();
        int[] values = new int[6];
        uint[] id = new uint[6];
        bool[] CanTakeReward = new bool[6];
        int count = 0;
        // Gifts are taken in dictionary enumeration order. Slots with no matching gift keep 0 for
        // both value and id.
        foreach (GiftDataItem info in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            if(count < 6)
            {
                if (info.m_iType == ProtoCmd.GiftType.ACTIVITY)
                {
                    values[count] = info.m_iRequire;
                    id[count] = info.m_iId;
                    // The flag is set only for the taken state, so it records taken rather than
                    // claimable.
                    if (info.m_State == ProtoCmd.GiftStatus.GiftStatus_Taken)
                    {
                        CanTakeReward[count] = true;
                    }
                    else
                    {
                        CanTakeReward[count] = false;
                    }
                    count++;
                }
            }
        }


        float[] baoxiangPosY = new float[] { 111, 233, 355 };
        // Only the first three entries decide the stage. With fewer than three activity gifts, the
        // empty slots count as not taken.
        change = CanTakeReward[0] && CanTakeReward[1] && CanTakeReward[2];
        if (GiftMgr.GetInstance().CurActiveValue > 300 && change == true)
        {
            // Second stage: j runs from 3 to 5 and reuses the three y positions through j - 3.
            for (int i = 6, j = 3; j < i; j++)
            {
                GameObject item = CommonTool.AddGameObject(ActivenessPrefabPath, m_goActivenessRoot, string.Empty);
                item.transform.localPosition = new Vector3(-475, baoxiangPosY[j - 3], 0);
                item.transform.localRotation = Quaternion.identity;
                item.transform.localScale = Vector3.one;
                ActivenessItem activenessitem = item.GetComponent<ActivenessItem>();
                activenessitem.InitItem(values[j], id[j]);
                chest.Add(item);
            }
        }
        else
        {
            for (int i = 3, j = 0; j < i; j++)
            {
                GameObject item = CommonTool.AddGameObject(ActivenessPrefabPath, m_goActivenessRoot, string.Empty);
                item.transform.localPosition = new Vector3(-475, baoxiangPosY[j], 0);
                item.transform.localRotation = Quaternion.identity;
                item.transform.localScale = Vector3.one;
                ActivenessItem activenessitem = item.GetComponent<ActivenessItem>();
                activenessitem.InitItem(values[j], id[j]);
                chest.Add(item);
            }
        }

        SetActiveBar(useAni);
    }

    public void SetActiveBar(bool useAni)
    {
        // Each stage spans 300 points, so the percent is the value's offset within its stage
        // divided by 300.
        float maxValue = (float)300;
        float curPercent = 0;
        float curFillAmout = 0;
        if (change == true && GiftMgr.GetInstance().CurActiveValue > 300)
        {
            m_labelKedu[0].text ="400";
            m_labelKedu[1].text = "500";
            m_labelKedu[2].text = "600";
            
            // Example: a value of 450 gives (450 - 300) / 300 = 0.5. That falls in the up-to-500
            // branch and yields 0.5 × 0.8891821 ≈ 0.445.
            curPercent = (float)(GiftMgr.GetInstance().CurActiveValue - 300) / maxValue;
            if (GiftMgr.GetInstance().CurActiveValue <= 400)
            {
                curFillAmout = curPercent * 0.79419523f ;

            }
            else if (GiftMgr.GetInstance().CurActiveValue <= 500)
            {
                curFillAmout = curPercent * 0.8891821f  ;
            }
            else if (GiftMgr.GetInstance().CurActiveValue < 600)
            {
                curFillAmout = curPercent * 0.8891821f;
            }
            else if (GiftMgr.GetInstance().CurActiveValue >= 600)
            {
                curFillAmout = 1;
            }
        }
        else
        {
            m_labelKedu[0].text = "100";
            m_labelKedu[1].text = "200";
            m_labelKedu[2].text = "300";
            // In the first stage, a value above 300 with the chests not all taken pins the bar
            // full.
            if (GiftMgr.GetInstance().CurActiveValue > 300)
            {
                curPercent = 1;
                curFillAmout = 1;
            }
            else
            {
                // Example: a value of 80 gives 80 / 300 ≈ 0.267, then × 0.79419523 ≈ 0.212.
                curPercent = (float)GiftMgr.GetInstance().CurActiveValue / maxValue;
                if (GiftMgr.GetInstance().CurActiveValue <= 100)
                {
                    curFillAmout = curPercent * 0.79419523f;

                }
                else if (GiftMgr.GetInstance().CurActiveValue < 200)
                {
                    curFillAmout = curPercent * 0.8891821f;
                }
                else if (GiftMgr.GetInstance().CurActiveValue < 300)
                {
                    curFillAmout = curPercent * 0.8891821f;
                }
                else if (GiftMgr.GetInstance().CurActiveValue >= 300)
                {
                    curFillAmout = 1;
                }
            }
        }
        go_labelCurValue.text = "(" + GiftMgr.GetInstance().CurActiveValue.ToString()+")";

        // Decreases are applied directly. Only increases are handed to UISpriteBarEffect, so the
        // bar never goes downward through the effect.
        if (useAni)
        {
            UISpriteBarEffect effect = m_goProcess.GetComponent<UISpriteBarEffect>();
            if (effect != null)
            {
                if (m_goProcess.fillAmount > curFillAmout)
                {
                    m_goProcess.fillAmount = curFillAmout;
                }
                else
                {
                    effect.SetfillAmount(curFillAmout);
                }
            }
            else
            {
                m_goProcess.fillAmount = curFillAmout;
            }
        }
        else
        {
            m_goProcess.fillAmount = curFillAmout;
        }
    }

    /// <summary>
    /// Destroys the chests from the previous call so repeated InitActiveness calls do not stack
    /// them. The list is cleared afterwards so it holds no destroyed objects.
    /// </summary>
    void ClearChildObj()
    {
        for (int i = 0; i < chest.Count; i++)
        {
            Destroy(chest[i]);
        }
        chest.Clear();
    }

	// Update is called once per frame
	void Update () {
	
	}
}
