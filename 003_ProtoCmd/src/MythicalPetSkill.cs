/*
 * Fills a skill panel for the currently selected pet. It finds the pet's skill through a table
 * keyed by pet id and quality, then sets the icon, the name with its level, and the description.
 * The description is a format string whose placeholders ReviseSkillInfo fills. That method applies
 * per-level values from the revise table to the skill's hit coefficients or cooldown. If the skill
 * has no revise entry of its own, it applies them to each of its hit and use buffs instead. Each
 * value is shown as the current amount followed by the per-level step in green NGUI color markup.
 */
using UnityEngine;

public class MythicalPetSkill : MonoBehaviour
{
    enum LabelKind
    {
        Skill = 0,
        SkillInfo = 1,
    }

    //0:技能名称 1：技能信息
    public UILabel[] labels;

    public UISprite IconSkill;

    /// <summary>
    /// Opening NGUI color tag for the green step text; each formatted step closes it with [-].
    /// </summary>
    string strColor = "[00ff00]";

	void Start () {

	}

    public void InitSkillInfo()
    {
        // Quality fills the last decimal digit of the key, so pet id 12 at quality 3 looks up
        // entry 123.
        int tempId = (int)SpriteDataMgr.GetInstance().CurPetData.id * 10 + (int)SpriteDataMgr.GetInstance().CurPetData.quality;

        IconSkill.spriteName = DictMgr.GetInstance().MythicalQuaDataDic[tempId].strSkillIcon;

        // A null result means no revision applied, and the description is then shown unformatted.
        string[]dynamicContent = ReviseSkillInfo(DictMgr.GetInstance().MythicalQuaDataDic[tempId].iSkillId, (int)SpriteDataMgr.GetInstance().CurPetData.skill_level);

        if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[tempId].iSkillId))
        {
            SkillInfo tempInfo = DictMgr.GetInstance().SkillInfoDic[DictMgr.GetInstance().MythicalQuaDataDic[tempId].iSkillId];

            // The label is the localized prefix, then the skill name, then "Lv." and the skill
            // level.
            labels[(int)LabelKind.Skill].text = LanguageMgr.Instance.GetText("PET_SKILL") + tempInfo.m_strSkillName +"Lv." + SpriteDataMgr.GetInstance().CurPetData.skill_level.ToString();
            if (dynamicContent==null)
            {
                labels[(int)LabelKind.SkillInfo].text = tempInfo.m_strSkillDescrip;
            }
            else
            {
                // The cast to object[] makes each string fill its own placeholder {0}, {1} and so
                // on, instead of the whole array being passed as a single argument.
                labels[(int)LabelKind.SkillInfo].text =string.Format(tempInfo.m_strSkillDescrip,(object[])dynamicContent);
            }
        }
        else
        {
            // When the skill id is missing from the skill table, both labels show raw numbers with
            // a marker text so the gap is visible.
            labels[(int)LabelKind.Skill].text = DictMgr.GetInstance().MythicalQuaDataDic[tempId].iSkillId.ToString() + "无ID配表";
            labels[(int)LabelKind.SkillInfo].text = SpriteDataMgr.GetInstance().CurPetData.skill_level.ToString() + "无ID配表";
        }
    }

    /// <summary>
    /// 计算技能动态内容
    /// </summary>
    private string[] ReviseSkillInfo(int m_iSkillID, int skillLevel)
    {
        System.Collections.Generic.List<float> hit_points = new System.Collections.Generic.List<float>();

        SkillInfo skillInfoTemp = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];

        // The skill's own revise id decides the branch. With a revise entry, the hit coefficients
        // or the cooldown are revised. Without one, each buff is revised through its own entry.
        int skillModifyId = skillInfoTemp.skillModId;

        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(skillModifyId))
        {
            ReviseInfo reviseInfoTemp = DictMgr.GetInstance().ReviseInfoDic[skillModifyId];
            System.Collections.Generic.List<float> skill_info = new System.Collections.Generic.List<float>();
            // The coefficients are copied so that adding level increments leaves the skill table's
            // list unchanged.
            skill_info.AddRange(skillInfoTemp.m_lsHitModulus);

            int attackSection = skillInfoTemp.attackSection;
            switch (reviseInfoTemp.reviseType)
            {
                // Example: coefficients [100, 50], revise values [10], level 3. This gives 130 and
                // 80, for a total of 210 and a step of 20, shown as "2.1" followed by green
                // "(+0.2)".
                case (int)ReviseType.RT_HITHP:
                    {
                        float total = 0;
                        float total_diff = 0;

                        for (int i = 0; i < skill_info.Count; i++)
                        {
                            if (i<reviseInfoTemp.reviseValues.Count)
                            {
                                skill_info[i] += reviseInfoTemp.reviseValues[i] * skillLevel;

                                total_diff += reviseInfoTemp.reviseValues[i];
                            }
                            else
                            {
                                // When there are fewer revise values than coefficients, the last
                                // revise value is reused for the remaining coefficients.
                                skill_info[i] += reviseInfoTemp.reviseValues[reviseInfoTemp.reviseValues.Count - 1] * skillLevel;

                                total_diff += reviseInfoTemp.reviseValues[reviseInfoTemp.reviseValues.Count - 1];
                            }
                            total += skill_info[i];
                        }

                        // A single coefficient applied over several attack sections is scaled to
                        // the full hit. Example: [100], revise [10], level 2, 3 sections gives
                        // 120×3=360 and a step of 30, shown as "3.6(+0.3)".
                        if (attackSection>1 && skill_info.Count==1)
                        {
                            total *= attackSection;
                            total_diff *= attackSection;
                        }

                        hit_points.Add(total / 100);

                        string[] tempStr = new string[1];

                        // A "+" is added only for a positive step; a negative step already carries
                        // its minus sign.
                        if (total_diff>0)
                        {
                            tempStr[0] =""+ (total / 100).ToString() + strColor + "(+" + total_diff / 100 + ")[-]";
                        }
                        else
                        {
                            tempStr[0] = "" + (total / 100).ToString() + strColor + "(" + total_diff / 100 + ")[-]";
                        }

                        return tempStr;
                    }
                case (int)ReviseType.RT_SKILLCD:
                    {
                        float addCDValue = DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_fSkillCD;

                        // Example: base cooldown 8, revise value -500, level 2 gives 8 + (-0.5×2)
                        // = 7, shown as "7.0" followed by green "(-0.5)".
                        addCDValue += ((float)reviseInfoTemp.reviseValues[0]) / 1000 * skillLevel;

                        string[] tempArray = new string[1];

                        tempArray[0] = addCDValue.ToString("0.0")+strColor +"("+ (((float)reviseInfoTemp.reviseValues[0]) / 1000).ToString("0.0")+")[-]";

                        return tempArray;
                    }
            }
        }
        else
        {
            // There is one slot per hit buff. A slot stays null when the buff or its revise entry
            // is missing or the type matches neither case, and string.Format renders a null
            // argument as empty text.
            string[] tempStr = new string[DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listHitBuff.Count];

            if (DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listHitBuff.Count >= 1)
            {
                for (int i = 0; i < DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listHitBuff.Count; i++)
                {
                    int buffId = (DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listHitBuff)[i];

                    if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffId))
                    {
                        int m_buffMod = DictMgr.GetInstance().BuffInfoDic[buffId].m_buffMod;

                        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(m_buffMod))
                        {
                            ReviseInfo reviseInfoTemp=DictMgr.GetInstance().ReviseInfoDic[m_buffMod];

                            // Example: affectValue 2000, revise value 100, level 3 gives 2300,
                            // shown by RT_BUFFVALUE as "2.3" with green "(+0.1)".
                            float valueTemp = DictMgr.GetInstance().BuffInfoDic[buffId].affectValue + ((float)reviseInfoTemp.reviseValues[0]) * skillLevel;

                            switch (reviseInfoTemp.reviseType)
                            {
                                case (int)ReviseType.RT_BUFFVALUE:
                                    {
                                        // The "+" depends on the sign of the revised total, not of
                                        // the step, so a negative step under a positive total
                                        // still shows "(+-…)".
                                        if (valueTemp>0)
                                        {
                                            tempStr[i] = (valueTemp / 1000).ToString("0.0")+strColor+"(+" + ((float)reviseInfoTemp.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                        }
                                        else
                                        {
                                            tempStr[i] = (valueTemp / 1000).ToString("0.0") + strColor + "(" + ((float)reviseInfoTemp.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                        }
                                        
                                        break;
                                    }
                                case (int)ReviseType.RT_BUFFVALUE2:
                                    {
                                        // This case shows absolute values without the /1000
                                        // scaling and always prefixes the step with "+".
                                        tempStr[i] = Mathf.Abs(valueTemp) + strColor + "(+" + Mathf.Abs(reviseInfoTemp.reviseValues[0]) + ")[-]";

                                        break;
                                    }

                            }
                            
                        }
                    }
                    else
                    {
                        // The slot for this buff stays null.
                        UnityEngine.Debug.LogError("buff表中不包含id "+buffId);
                    }
                  
                }
            }

            // Use buffs go through the same revision and formatting as hit buffs, in a separate
            // array.
            string[] tempStr2 = new string[DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listUseBuff.Count];
            if (DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listUseBuff.Count >= 1)
            {
                for (int i = 0; i < DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listUseBuff.Count; i++)
                {
                    int buffId = (DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_listUseBuff)[i];
                    if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffId))
                    {
                        int m_buffMod = DictMgr.GetInstance().BuffInfoDic[buffId].m_buffMod;

                        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(m_buffMod))
                        {
                            ReviseInfo reviseInfoTemp = DictMgr.GetInstance().ReviseInfoDic[m_buffMod];

                            float valueTemp = DictMgr.GetInstance().BuffInfoDic[buffId].affectValue + ((float)reviseInfoTemp.reviseValues[0]) * skillLevel;

                            switch (reviseInfoTemp.reviseType)
                            {
                                case (int)ReviseType.RT_BUFFVALUE:
                                    {
                                        if (valueTemp > 0)
                                        {
                                            tempStr2[i] = (valueTemp / 1000).ToString("0.0") + strColor + "(+" + ((float)reviseInfoTemp.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                        }
                                        else
                                        {
                                            tempStr2[i] = (valueTemp / 1000).ToString("0.0") + strColor + "(" + ((float)reviseInfoTemp.reviseValues[0] / 1000).ToString("0.0") + ")[-]";
                                        }

                                        break;
                                    }
                                case (int)ReviseType.RT_BUFFVALUE2:
                                    {
                                        tempStr2[i] = Mathf.Abs(valueTemp) + strColor + "(+" + Mathf.Abs(reviseInfoTemp.reviseValues[0]) + ")[-]";

                                        break;
                                    }

                            }

                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("buff表中不包含id " + buffId);
                    }
                }
            }

            // Hit-buff strings come first and use-buff strings after them, so the description's
            // placeholders number the hit buffs first.
            string[] tempString = new string[tempStr.Length + tempStr2.Length];

            tempStr.CopyTo(tempString,0);
            tempStr2.CopyTo(tempString, tempStr.Length);


            return tempString;
        }

        // Reached only when the skill's revise type is neither RT_HITHP nor RT_SKILLCD.
        return null;
     
    }


}
