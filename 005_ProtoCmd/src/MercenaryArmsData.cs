/*
 * Parses unit definition rows and position rows from CSV tables. The unit constructor reads
 * numeric columns directly and splits several compound cells, each with its own separators. Their
 * pieces go into parallel lists, a fixed drop array, and sound and rest entries. The position
 * class stores four position values, with helpers that round an id down to a base and add a stage
 * to it.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Fields that the constructor does not read keep the initial values shown here.
/// </summary>
public class MercenaryCsvData
{
    public uint m_id = 0;
    public uint m_nextId = 0;
    public string m_strName = "";
    public int m_iChangeLifeCount = 0;
    public int m_iMaxLv = 0;
    public int m_iChangeLifeItemId = 0;
    public int m_iChangeLifeItemCount = 0;
    public string m_strModelRes = "";
    public uint m_iBaseid = 0;
    public uint m_iNextMid = 0;
    public int m_iType = 2;
    public int i_AttType = 0;
    public int m_iAIType = 0;
    public int m_iAttSpeed = 0;
    public int m_iMoveSpeed = 0;
    public float animationSpeed = 1f;
    public int m_iOfferMoonLightCount = 0;
    public float m_fMass = 0;
    public int m_nBaseAI = 0;
    public string m_strIcon = "";
    public bool m_blCantMove = false;
    public List<int> SkillId = new List<int>();
    public List<float> skillAnimationSpeed = new List<float>();
    public float m_fGuardRadius = 0.8f;
    public List<int> m_lsSubAi = new List<int>();
    public List<SoundInfo> m_lsDeadSoundInfo = new List<SoundInfo>();
    public List<RestInfo> m_lsRestInfo = new List<RestInfo>();
    public float m_fScale = 1.0f;
    public int m_iHpSliderCount = 4;
    public float m_fUIModelRate = 1f;
    public string m_strDefaultAnimationName = "Spawn";
    
    // 怪物掉落组ID
    public int[] m_arrDropItem = new int[4];
	/// <summary>
	/// Filled together from BallType, so the same index in this list and arrDropDrugProbability
	/// forms one pair.
	/// </summary>
	public List<int> arrDropDrugType = new List<int>();
	public List<int> arrDropDrugProbability = new List<int>();

    // 足迹特效
    public string footEffect = string.Empty;
    
    /// <summary>
    /// The col argument is used as the row index for every lookup. Every numeric column is parsed
    /// without checks, so an empty or malformed cell throws.
    /// </summary>
    public MercenaryCsvData(EngineX.Utility.ReadCsvTools data, int col)
    {
        m_id = uint.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iBaseid = uint.Parse(data.GetDataByRowAndName(col, "Type"));
        m_strName = data.GetDataByRowAndName(col, "Name");
        m_iChangeLifeCount = int.Parse(data.GetDataByRowAndName(col, "Reincarnation"));
        m_iMaxLv = int.Parse(data.GetDataByRowAndName(col, "MaxLevel"));
        m_iChangeLifeItemId = int.Parse(data.GetDataByRowAndName(col, "ChipID"));
        m_iChangeLifeItemCount = int.Parse(data.GetDataByRowAndName(col, "UpgradeNum"));
        m_strModelRes = data.GetDataByRowAndName(col, "ResourceName");
        m_iNextMid = uint.Parse(data.GetDataByRowAndName(col, "UpgradeID"));
        i_AttType = int.Parse(data.GetDataByRowAndName(col, "AttType"));
        m_iAIType = int.Parse(data.GetDataByRowAndName(col, "AIID"));
        m_iAttSpeed = int.Parse(data.GetDataByRowAndName(col, "AttackSpeed"));
        m_iMoveSpeed = int.Parse(data.GetDataByRowAndName(col, "Speed"));
        m_fGuardRadius = float.Parse(data.GetDataByRowAndName(col, "Range"));
        m_iOfferMoonLightCount = int.Parse(data.GetDataByRowAndName(col, "Moon"));
        m_fUIModelRate = float.Parse(data.GetDataByRowAndName(col, "UIModelsize"));
        m_strDefaultAnimationName = data.GetDataByRowAndName(col, "UIModelDefaultAnimation");
        
        string skill = data.GetDataByRowAndName(col, "Skill");
        
        if (!string.IsNullOrEmpty(skill))
        {
            // Entries are split by '|', and each one is "id#speed" with speed defaulting to 1. So
            // "501#1.5|502" adds ids 501 and 502 with speeds 1.5 and 1, keeping SkillId and
            // skillAnimationSpeed aligned by index.
            string[] skillstrArr = skill.Split('|');
			
            string[] tempIdArr;
			
            float animationSpd = 1f;
			
            foreach(string skillstr in skillstrArr)
            {
                tempIdArr = skillstr.Split('#');
				
                SkillId.Add(int.Parse(tempIdArr[0]));
				
                // Reset for each entry so the previous entry's speed does not carry over.
                animationSpd = 1f;
				
                if (tempIdArr.Length > 1)
                {
                    animationSpd = float.Parse(tempIdArr[1]);
                }
				
                skillAnimationSpeed.Add(animationSpd);
            }
        }
        
        m_fMass = float.Parse(data.GetDataByRowAndName(col, "Mass"));
        m_nBaseAI = int.Parse(data.GetDataByRowAndName(col, "BaseAIID"));
        string subAI = data.GetDataByRowAndName(col, "SubAIID");
        
        // This cell has no empty check, so every '#'-separated piece must parse as an int.
        string[] subAiArr = subAI.Split('#');
        
        foreach(string ai in subAiArr)
        {
            m_lsSubAi.Add(int.Parse(ai));
        }
        
        m_strIcon = data.GetDataByRowAndName(col, "Icon");
        
        // subAI is reused as a scratch string for each compound column that follows.
        subAI = data.GetDataByRowAndName(col, "Deathsound");
        
        // An empty cell or "0" means no sounds. Entries are split by '#', each one "name|number",
        // and pieces without '|' are skipped.
        if (!string.IsNullOrEmpty(subAI) && !subAI.Equals("0"))
        {
            string[] soundStrArr = subAI.Split('#');
            
            foreach(string soundStr in soundStrArr)
            {
                string[] tempStrArr = soundStr.Split('|');
                
                if (tempStrArr.Length > 1)
                {
                    m_lsDeadSoundInfo.Add(new SoundInfo(tempStrArr[0], int.Parse(tempStrArr[1])));
                }
            }
        }
        
        subAI = data.GetDataByRowAndName(col, "Aiskill");
        
        // Entries are split by '|', each one "id;value". Empty or "0" entries are skipped, and the
        // rest must have both parts.
        if (!string.IsNullOrEmpty(subAI) && !subAI.Equals("0"))
        {
            subAiArr = subAI.Split('|');
			
            string[] tempStrArr;
			
            foreach(string restStr in subAiArr)
            {
                if (!string.IsNullOrEmpty(restStr) && !restStr.Equals("0"))
                {
                    tempStrArr = restStr.Split(';');
					
                    m_lsRestInfo.Add(new RestInfo(int.Parse(tempStrArr[0]), float.Parse(tempStrArr[1])));
                }
            }
        }
        
        m_fScale = float.Parse(data.GetDataByRowAndName(col, "Modelsize"));
        // Any positive value marks the unit as unable to move.
        m_blCantMove = int.Parse(data.GetDataByRowAndName(col, "Can'tmove")) > 0 ? true : false;
        
        subAI = data.GetDataByRowAndName(col, "DropItem");
        
        // Entries "type;group" are split by '|'. The type indexes m_arrDropItem, so only types
        // below its length of 4 are stored, and a later entry with the same type overwrites an
        // earlier one. Larger types are logged with the unit id, which was read first.
        if (!string.IsNullOrEmpty(subAI) && !subAI.Equals("0"))
        {
            subAiArr = subAI.Split('|');
			
            string[] tempStrArr;
			
            int tempTypeId = 0;
			
            foreach(string restStr in subAiArr)
            {
                if (!string.IsNullOrEmpty(restStr) && !restStr.Equals("0"))
                {
                    tempStrArr = restStr.Split(';');
					
                    tempTypeId = int.Parse(tempStrArr[0]);
					
                    if (tempTypeId < m_arrDropItem.Length)
                    {
                        m_arrDropItem[tempTypeId] = int.Parse(tempStrArr[1]);
                    }
                    else
                    {
                        Debug.LogError("掉落类型错误 MonsterID=" + m_id);
                    }
                }
            }
        }
		
		subAI = data.GetDataByRowAndName(col,"BallType");
		
		// Entries are split by '&', each one "type|value", and appended pairwise to the two drug
		// lists.
		if(!string.IsNullOrEmpty(subAI) && !subAI.Equals("0"))
		{
			subAiArr = subAI.Split('&');
			
			string[] tempStrArr;
			
			foreach(string restStr in subAiArr)
			{
				if(!string.IsNullOrEmpty(restStr) && !restStr.Equals("0"))
				{
					tempStrArr = restStr.Split('|');
					
					arrDropDrugType.Add(int.Parse(tempStrArr[0]));
					arrDropDrugProbability.Add(int.Parse(tempStrArr[1]));
				}
			}
		}
        
        m_iHpSliderCount = int.Parse(data.GetDataByRowAndName(col, "bloodnum"));
        animationSpeed = float.Parse(data.GetDataByRowAndName(col, "RateAdd"));
        
        // A RateAdd of zero or less falls back to speed 1.
        if (animationSpeed <= 0f)
        {
            animationSpeed = 1f;
        }
        
        footEffect = data.GetDataByRowAndName(col, "FootEffect");
    }
}

public class MercenaryArmsPos
{
    public uint m_id = 0;
    public int m_iStage = 0;
    public int[] m_arrayPosition = null;

    /// <summary>
    /// Always allocates four slots, filled from Position1 to Position4 in order.
    /// </summary>
    public MercenaryArmsPos(EngineX.Utility.ReadCsvTools data, int nRow)
    {
        m_id = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_arrayPosition = new int[4];
        m_arrayPosition[0] = int.Parse(data.GetDataByRowAndName(nRow, "Position1"));
        m_arrayPosition[1] = int.Parse(data.GetDataByRowAndName(nRow, "Position2"));
        m_arrayPosition[2] = int.Parse(data.GetDataByRowAndName(nRow, "Position3"));
        m_arrayPosition[3] = int.Parse(data.GetDataByRowAndName(nRow, "Position4"));
    }

    /// <summary>
    /// A plain sum, so base 12300 and stage 2 give 12302. When baseId comes from GetBaseId it is a
    /// multiple of 100, so keys stay distinct while stage is below 100.
    /// </summary>
    public static uint GetKey(uint baseId, uint stage)
    {
        return baseId + stage;
    }

    /// <summary>
    /// Clears the last two decimal digits using float math: 12345 / 1000 × 10 = 123.45, truncated
    /// to 123, then times 100 gives 12300.
    /// </summary>
    public static uint GetBaseId(uint id)
    {
        return (uint)(id * 1.0f / 1000 * 10) * 100;
    }
}
