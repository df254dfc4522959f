/*
 * Fills the edge-pair panel of a card formation. The first Init overload counts lit border entries
 * for each color code from 2 to 5. For each color it writes one colored line into lb_line,
 * lb_count and lb_line2 and toggles the matching color sprite, then appends the combination tiers
 * reached by the formation's orange border count. The second overload writes only lb_line, listing
 * the tiers that Validate picks for a given count with their non-zero properties. Both read tiers
 * from DictMgr by the ids in fm.fmCsvInfo.combinationId.
 */
using System.Collections.Generic;
using UnityEngine;


public class CardDuiBianInfo : MonoBehaviour
{
    public UILabel title;
    public UILabel lb_line;
    public UILabel lb_line2;
    public UILabel lb_count;

    public UISprite spriteRectGreen;
    public UISprite spriteRectBlue;
    public UISprite spriteRectPurple;
    public UISprite spriteRectYellow;
    public UIGrid grid;

    public void Init(CardFormation fm, List<Vector3> lightBorderList)
    {
        lb_line.text = string.Empty;
        lb_line2.text = string.Empty;
        lb_count.text = string.Empty;
        int greenCnt = GetCardBorderCnt(2, lightBorderList);
        Debug.Log("绿色对边数 = " + greenCnt);
        lb_line.text += "[49c22f]" + "PairEdge" + "[-]" + "\n";
        lb_count.text += "[ffffff]    X[-] [49c22f]" + greenCnt + "[-]" + "\n";
        // The rate is the global percentage setting times the pair count, divided by 100: a
        // setting of 5 with 3 green pairs gives 0.15, shown as 0.15%.
        float rate = (float)GlobalValueMgr.GetInt("JISIDUIBIAN_GREEN", 0) * (float)greenCnt / 100f;
        SetLine2ColorBoder(greenCnt, rate);
        SetColorRect(greenCnt, spriteRectGreen);
        int blueCnt = GetCardBorderCnt(3, lightBorderList);
        lb_line.text += "[2d75dc]" + "PairEdge" + "[-]" + "\n";
        lb_count.text += "[ffffff]    X[-] [2d75dc]" + blueCnt + "[-]" + "\n";
        rate = (float)GlobalValueMgr.GetInt("JISIDUIBIAN_BLUE", 0) * (float)blueCnt / 100f;
        SetLine2ColorBoder(blueCnt, rate);
        SetColorRect(blueCnt, spriteRectBlue);
        int purCnt = GetCardBorderCnt(4, lightBorderList);
        lb_line.text += "[7136e0]" + "PairEdge" + "[-]" + "\n";
        lb_count.text += "[ffffff]    X[-] [7136e0]" + purCnt + "[-]" + "\n";
        rate = (float)GlobalValueMgr.GetInt("JISIDUIBIAN_PURPLE", 0) * (float)purCnt / 100f;
        SetLine2ColorBoder(purCnt, rate);
        SetColorRect(purCnt, spriteRectPurple);
        int yellowCnt = GetCardBorderCnt(5, lightBorderList);
        lb_line.text += "[d9a62d]" + "PairEdge" + "[-]" + "\n";
        lb_count.text += "[ffffff]    X[-] [d9a62d]" + yellowCnt + "[-]" + "\n";
        rate = (float)GlobalValueMgr.GetInt("JISIDUIBIAN_GOLD", 0) * (float)yellowCnt / 100f;
        SetLine2ColorBoder(yellowCnt, rate);
        SetColorRect(yellowCnt, spriteRectYellow);
        int maxOrangeStar = fm.GetOrangeBorderCnt();

        lb_line.text += LanguageMgr.Instance.GetText("TEXT_TW_FAZHENDACHENGCHENGBIAN");
        {
            // Each tier whose target is at most maxOrangeStar is printed white and sets bLight;
            // the others are grey, and values are joined with slashes except after the last tier.
            int cnt = fm.fmCsvInfo.combinationId.Length;
            string firstAttrText = string.Empty;
            string secondAttrText = string.Empty;
            bool bLight = false;
            int id = fm.fmCsvInfo.combinationId[0];
            CombinationCSVInfo curCombInfo = DictMgr.GetInstance().m_CombinationDict[id];
            for (int i = 0; i < cnt; i++)
            {
                id = fm.fmCsvInfo.combinationId[i];
                CombinationCSVInfo combInfo = DictMgr.GetInstance().m_CombinationDict[id];
                if (maxOrangeStar >= combInfo.target)
                {
                    bLight = true;
                    // A reached tier moves curCombInfo to the tier after it, or keeps it on itself
                    // when it is last, so after the loop curCombInfo is the next goal; if nothing
                    // is reached it stays the first tier. Example: targets 4, 8, 12 and
                    // maxOrangeStar 9 leave curCombInfo on the third tier, printed as (9/12).
                    if (i < cnt - 1)
                    {
                        curCombInfo = DictMgr.GetInstance().m_CombinationDict[fm.fmCsvInfo.combinationId[i + 1]];
                        firstAttrText += "[ffffff]" + combInfo.attrValue1 + "%/" + "[-]";
                        secondAttrText += "[ffffff]" + combInfo.attrValue2 + "/" + "[-]";
                    }
                    else
                    {
                        curCombInfo = combInfo;
                        firstAttrText += "[ffffff]" + combInfo.attrValue1 + "%" + "[-]";
                        secondAttrText += "[ffffff]" + combInfo.attrValue2 + "" + "[-]";
                    }
                     
                }
                else
                {
                    if (i < cnt - 1)
                    {
                        firstAttrText += "[646464]" + combInfo.attrValue1 + "%/" + "[-]";
                        secondAttrText += "[646464]" + combInfo.attrValue2 + "/" + "[-]";
                    }
                    else
                    {
                        firstAttrText += "[646464]" + combInfo.attrValue1 + "%" + "[-]";
                        secondAttrText += "[646464]" + combInfo.attrValue2 + "" + "[-]";
                    }
                }
            }
            Debug.Log("curCombInfo.target = " + curCombInfo.target);
            if (bLight)
            {
                // The header and the two attribute names come from curCombInfo, while the values
                // listed after them come from every tier.
                lb_line.text += "[ffffff](" + maxOrangeStar + "/" + curCombInfo.target + ")" + "\n" + CommonTool.GetEquipBaseAttrName((uint)curCombInfo.attrKey1) + ":" + firstAttrText;
                lb_line.text += "\n" + "[ffffff]" + CommonTool.GetEquipBaseAttrName((uint)curCombInfo.attrKey2) + ":" + secondAttrText;            
            }
            else
            {
                lb_line.text += "[646464](" + maxOrangeStar + "/" + curCombInfo.target + ")" + "\n" + CommonTool.GetEquipBaseAttrName((uint)curCombInfo.attrKey1) + ":" + firstAttrText;
                lb_line.text += "\n" + "[646464]" + CommonTool.GetEquipBaseAttrName((uint)curCombInfo.attrKey2) + ":" + secondAttrText;
            }
        }        
    }

    /// <summary>
    /// The sprite shows only for a positive count and hides for zero; a missing sprite is skipped.
    /// </summary>
    private void SetColorRect(float colorBorderCnt, UISprite sprite)
    {
        if (sprite == null)
        {
            return;
        }
        if (colorBorderCnt > 0)
        {
            sprite.gameObject.SetActive(true);
        }
        else
        {
            sprite.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A positive count prints the label white and the rate green; a zero count prints both grey
    /// with no space between them.
    /// </summary>
    private void SetLine2ColorBoder(float colorBorderCnt, float rate)
    {
        if (colorBorderCnt > 0)
        {
            lb_line2.text += "[ffffff]" + LanguageMgr.Instance.GetText("AUTO_31") + "[-] [a1f556]" + rate + "%[-]" + "\n";
        }
        else
        {
            lb_line2.text += "[646464]" + LanguageMgr.Instance.GetText("AUTO_31") + rate + "%[-]" + "\n";
        }
    }

    /// <summary>
    /// Counts entries whose z equals the color code and halves the total with integer division, so
    /// two entries make one pair and an odd leftover is dropped: 5 matching entries give 2.
    /// </summary>
    private int GetCardBorderCnt(int color, List<Vector3> lightBorderList)
    {
        int cnt = 0;
        for (int i = 0, len = lightBorderList.Count; i < len; i++)
        {
            if (lightBorderList[i].z == color)
            {
                cnt++;
            }
        }
        return cnt / 2;
    }

    /// <summary>
    /// Builds lb_line from scratch for the tiers chosen by Validate. A reached tier (curNum at
    /// least its target) uses the AUTO_313/AUTO_314 texts and green values, and an unreached one
    /// uses the AUTO_317/AUTO_318 texts and grey values. A target above 9 picks the AUTO_315 suffix
    /// instead of AUTO_316.
    /// </summary>
    public void Init(int curNum, CardFormation fm)
    {        
        lb_line.text = string.Empty;
        TestSacrifice.info("<初始化 对边UI>");
        int[] data = Validate(curNum, fm.fmCsvInfo.combinationId);
        // outContext starts null; C# string concatenation treats null as empty, so the first +=
        // yields just the appended text.
        string outContext = null;
        foreach (int id in data)
        {
            CombinationCSVInfo combine = DictMgr.GetInstance().m_CombinationDict[id];
            if (curNum >= combine.target)
            {
                outContext += LanguageMgr.Instance.GetText("AUTO_313");
                if (combine.target > 9)
                {
                    outContext += LanguageMgr.Instance.GetText("AUTO_314") + curNum + "/" + combine.target + LanguageMgr.Instance.GetText("AUTO_315");
                }
                else
                {
                    outContext += LanguageMgr.Instance.GetText("AUTO_314") + curNum + "/" + combine.target + LanguageMgr.Instance.GetText("AUTO_316");
                }
                foreach (CombineTypeValue typeValue in combine.m_PropList)
                {
                    // Properties with type 0 are skipped, so empty property entries add nothing to
                    // the line.
                    if (typeValue.type == 0)
                    {
                        continue;
                    }                                                      
                    outContext += "[ffffff]" + CommonTool.GetEquipBaseAttrName((uint)typeValue.type) 
                        + "[-]: [a1f556]" + typeValue.value + "%" + "[-]"
                        + "   ";
                }
                outContext += "\n";
            }
            else
            {
                outContext += LanguageMgr.Instance.GetText("AUTO_317");
                if (combine.target > 9)
                {
                    outContext += LanguageMgr.Instance.GetText("AUTO_318") + curNum + "/" + combine.target + LanguageMgr.Instance.GetText("AUTO_315"); 
                }
                else
                {
                    outContext += LanguageMgr.Instance.GetText("AUTO_318") + curNum + "/" + combine.target + LanguageMgr.Instance.GetText("AUTO_316"); 
                }
                foreach (CombineTypeValue typeValue in combine.m_PropList)
                {
                    if (typeValue.type == 0)
                    {
                        continue;
                    }
                    outContext += "[646464]" + CommonTool.GetEquipBaseAttrName((uint)typeValue.type)
                        + "[-]: [646464]" + typeValue.value + "%" + "[-]"
                        + "   ";
                }
                outContext += "\n";
            }            
        }
        lb_line.text = outContext;
    }

    /// <summary>
    /// Scans the ids from last to first and stops at the last tier whose target curNum reaches,
    /// returning it together with the next id if one exists. When no tier is reached it returns
    /// only the first id. Example with targets 3, 6, 9: curNum 7 returns the ids of 6 and 9, curNum
    /// 10 returns only the id of 9, and curNum 1 returns the id of 3.
    /// </summary>
    private int[] Validate(int curNum, int[] data)
    {
        List<int> sortList = new List<int>();
        for (int i = data.Length - 1; i >= 0; i--)
        {
            int id = data[i];
            CombinationCSVInfo combine = DictMgr.GetInstance().m_CombinationDict[id];            
            if (curNum >= combine.target)
            {
                sortList.Add(id);
                if (i + 1 < data.Length)
                {
                    sortList.Add(data[i + 1]);
                }
                return sortList.ToArray();
            }
        }
        sortList.Add(data[0]);
        return sortList.ToArray();
    }

}
