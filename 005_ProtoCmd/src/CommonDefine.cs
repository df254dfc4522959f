/*
 * Row-to-object parsers for game configuration tables. Each constructor takes a ReadCsvTools table
 * and a row index, often named col, and copies cells into public fields, addressed by header name
 * or by fixed column position. Numbers go through int.Parse or float.Parse, so a non-numeric cell
 * throws. Several cells pack lists with separators such as '|', '#', ';', '/' and '&', which the
 * constructors split apart. Activity and OpenTime together turn weekly time windows and a date
 * range into a remaining-seconds check. HurtPerformanceInfo merges the rows of one skill into
 * lookup tables that GetHurtInfo reads.
 */
using System;
using System.Collections.Generic;
using EngineX.Utility;
using UnityEngine;

/// <summary>
/// Skill learning requirements for one table row; the named columns and the fixed column positions
/// below must match the same table layout.
/// </summary>
public class SkillLearn
{
    public int nId;
    public string strName;
    public int nRole;
    public int nOpenLevel;
    public int[] m_materialId;
    public int[] m_materialNum;
    public int[] m_propId;
    public int[] m_propNum;
	public int m_iLearnFbId;
	public string m_Description;
	public int m_pos;
	public List<int> m_nRelationSkillID;

    /// <summary>
    /// The parameter col is used as the row index, and every int.Parse here throws on an empty or
    /// non-numeric cell, so all cells except Name, Dec and SkillLink must hold numbers.
    /// </summary>
    public SkillLearn(ReadCsvTools data, int col)
    {
        nId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        strName = data.GetDataByRowAndName(col, "Name");
        nRole = int.Parse(data.GetDataByRowAndName(col, "Role"));
        nOpenLevel = int.Parse(data.GetDataByRowAndName(col, "OpenLevel"));
		m_Description = data.GetDataByRowAndName(col, "Dec");
		m_pos = int.Parse(data.GetDataByRowAndName(col, "Position"));
		m_iLearnFbId = int.Parse(data.GetDataByRowAndName(col, "IntroInstance"));

        // Material ids sit at positions 13, 15 and 17 and their counts at 14, 16 and 18, so index
        // i pairs m_materialId[i] with m_materialNum[i].
        m_materialId = new int[3];
        for (int i = 0; i < 3; i++)
        {
            m_materialId[i] = int.Parse(data.GetDataByRowAndCol(col, 13 + i * 2));
        }

        m_materialNum = new int[3];
        for (int i = 0; i < 3; i++)
        {
            m_materialNum[i] = int.Parse(data.GetDataByRowAndCol(col, 14 + i * 2));
        }

        // Prop ids and counts interleave the same way at positions 6 to 11: ids at 6, 8 and 10,
        // counts at 7, 9 and 11.
        m_propId = new int[3];
        for (int i = 0; i < 3; i++)
        {
            m_propId[i] = int.Parse(data.GetDataByRowAndCol(col, 6 + i * 2));
        }

        m_propNum = new int[3];
        for (int i = 0; i < 3; i++)
        {
            m_propNum[i] = int.Parse(data.GetDataByRowAndCol(col, 7 + i * 2));
        }

		// SkillLink holds ids joined by '|', so "201|202" gives [201, 202]; an empty cell or "0"
		// leaves the list empty rather than adding id 0.
		m_nRelationSkillID = new List<int>();
		string strRelationSkillID = data.GetDataByRowAndName(col, "SkillLink");
		if (!string.IsNullOrEmpty(strRelationSkillID) && !strRelationSkillID.Equals("0")) {
			string[] strArrRelationSkillID = strRelationSkillID.Split('|');
			foreach (string strTemp in strArrRelationSkillID) {
				m_nRelationSkillID.Add (int.Parse(strTemp));
			}
		}
    }
}

/// <summary>
/// Set-equipment bonus row: the header fields and the six part ids come by position, and the three
/// attribute bonuses come by column name.
/// </summary>
public class SuitEquipData
{
    public int nSuitID;
    public string strSuitName;
    public int nSuitQuality;				//套装品质
    public int nSuitLv;						//需要穿戴者的等级
    public int nSuitNum;					//套装级别  7级套装或者8机套装
    public int nSuitRealNum;				//6或者0
    public int[] nSuitComponentID;			//套装部件ID
    public int nAddAttribute1;				
    public int nAddAttribute1Type;
    public int nAddAttribute1Value;
    public int nAddAttribute2;
    public int nAddAttribute2Type;
    public int nAddAttribute2Value;
    public int nAddAttribute3;
    public int nAddAttribute3Type;
    public int nAddAttribute3Value;

    //套装ID,套装名称,套装品质,级别要求,套装总件数,套装部件ID1,套装部件ID2,套装部件ID3,套装部件ID4,
    //套装部件ID5,套装部件ID6,套装增加属性1,套装增加属性1类型,套装增加属性1数值,套装增加属性2,
    //套装增加属性2类型,套装增加属性2数值,套装增加属性3,套装增加属性3类型,套装增加属性3数值

    public SuitEquipData(ReadCsvTools data, int col)
    {
        nSuitID = int.Parse(data.GetDataByRowAndCol(col, 0));
        strSuitName = data.GetDataByRowAndCol(col, 1);
        nSuitQuality = int.Parse(data.GetDataByRowAndCol(col, 2));
        nSuitLv = int.Parse(data.GetDataByRowAndCol(col, 3));
        nSuitNum = int.Parse(data.GetDataByRowAndCol(col, 4));
        // Part ids fill positions 5 through 10, so every row must supply all six numeric cells.
        nSuitComponentID = new int[6];
        for (int i = 0; i < 6; i++)
        {
            nSuitComponentID[i] = int.Parse(data.GetDataByRowAndCol(col, 5 + i));
        }

        nAddAttribute1Type = int.Parse(data.GetDataByRowAndName(col, "AttrType1"));
        nAddAttribute1Value = int.Parse(data.GetDataByRowAndName(col, "AttrValue1"));
        nAddAttribute2Type = int.Parse(data.GetDataByRowAndName(col, "AttrType2"));
        nAddAttribute2Value = int.Parse(data.GetDataByRowAndName(col, "AttrValue2"));
        nAddAttribute3Type = int.Parse(data.GetDataByRowAndName(col, "AttrType3"));
        nAddAttribute3Value = int.Parse(data.GetDataByRowAndName(col, "AttrValue3"));
    }
}

/// <summary>
/// One day's opening windows, stored as seconds after midnight, with the original range strings
/// kept for display.
/// </summary>
public class OpenTime
{
    //如 9:00/12:00 #14:00/17:00 #18:00/21:00
    public int[] m_lstStartTime;
    public int[] m_lstEndTime;
    public bool m_bIsOpen = true;
	public string[] m_arrTimeRange;

    /// <summary>
    /// "0" marks a closed day: m_bIsOpen turns false and the arrays stay null, so readers check
    /// m_bIsOpen first. Otherwise each '#'-separated part must look like "H:MM/H:MM"; for
    /// "9:00/12:00" the start is 9*3600 + 0 = 32400 and the end is 12*3600 + 0 = 43200.
    /// </summary>
    public OpenTime(string initStr)
    {
        if (initStr == "0")
        {
            m_bIsOpen = false;
            return;
        }
        string[] arrValue = initStr.Split('#');
        int iCount = arrValue.Length;
        m_lstStartTime = new int[iCount];
        m_lstEndTime = new int[iCount];
		m_arrTimeRange = new string[iCount];
        for (int i = 0; i < iCount; i++)
        {
			m_arrTimeRange[i] = arrValue[i];
            string[] times = arrValue[i].Split('/');
            string[] starttime = times[0].Split(':');
            m_lstStartTime[i] = getInt(starttime[0]) * 3600 + getInt(starttime[1]) * 60;

            string[] endTime = times[1].Split(':');
            m_lstEndTime[i] = getInt(endTime[0]) * 3600 + getInt(endTime[1]) * 60;
        }
    }

	/// <summary>
	/// Turns each stored range into "start-end" on its own line, so "9:00/12:00#14:00/17:00"
	/// becomes "9:00-12:00\n14:00-17:00\n". m_arrTimeRange exists only for open days, which is why
	/// GetOpenTimeString checks m_bIsOpen before calling.
	/// </summary>
	public string GetStartEndTimeString ()
	{
		string str = string.Empty;
		foreach (string timeZone in m_arrTimeRange) {
			string[] arrValue = timeZone.Split('/');
			str += arrValue[0] + "-" + arrValue[1] + "\n";
		}
		return str;    
	}

    /// <summary>
    /// Drops one leading zero from a field of two or more characters before parsing, so "09" parses
    /// as "9" and "00" as "0"; a single character is parsed directly.
    /// </summary>
    public int getInt(string str)
    {
        if (str.Length == 1) {
            return int.Parse(str);
        } else if (str.StartsWith("0")) {
            return int.Parse(str.Substring(1));
        }
        return int.Parse(str);
    }
}

/// <summary>
/// One activity row: daily limits, VIP options, a date range and seven per-day opening strings,
/// which are parsed lazily into OpenTime objects.
/// </summary>
public class Activity
{
    public int nId;
    public int nTimeId;
    public int times;
    public int m_cd; //cd时间;单位分钟
    public string strTips;
    public List<string> strOpenTime = new List<string>();
	public int m_iVipBuy; 		//允许购买 0 2
	public int m_iVipReward;	//Vip 奖励
	public int m_iStartTime;	//起始
	public int m_iEndTime;		//结束
    public string m_strActiveRange= string.Empty;  //活动起止日期
	/// <summary>
	/// Filled by initActivityTime with one OpenTime per day string; it stays empty until that
	/// succeeds.
	/// </summary>
	public List<OpenTime> m_lstOpenTime = new List<OpenTime>();
	public List<ActivityTime> m_activityTimeList = new List<ActivityTime>();
	/// <summary>
	/// Becomes true only after both the date range and the day list are built.
	/// </summary>
	private bool m_bInit = false;
    public int m_iActivityBuyType; //参加活动时是否允许购买

    public Activity(ReadCsvTools dada, int col)
    {
        nId = int.Parse(dada.GetDataByRowAndName(col, "ID"));
        nTimeId = int.Parse(dada.GetDataByRowAndName(col, "TimesID"));
        times = int.Parse(dada.GetDataByRowAndName(col, "Times"));
        strTips = dada.GetDataByRowAndName(col, "Tips");
        m_iVipBuy = int.Parse(dada.GetDataByRowAndName(col, "VipBuy"));
        m_iVipReward = int.Parse(dada.GetDataByRowAndName(col, "VipReward"));
        m_cd = int.Parse(dada.GetDataByRowAndName(col, "Cooling"));
        m_strActiveRange = dada.GetDataByRowAndName(col, "DayRange");
        m_iActivityBuyType = int.Parse(dada.GetDataByRowAndName(col, "ActivityBuyType"));
        // Positions 9 through 15 give seven day strings in column order, and m_lstOpenTime later
        // follows this same order.
        for (int i = 9; i <= 15; i++)
        {
            strOpenTime.Add(dada.GetDataByRowAndCol(col, i));
        }
		// The last column is stored as day 0 and columns 0 to 5 as days 1 to 6.
		ActivityTime temp = new ActivityTime(strOpenTime[strOpenTime.Count - 1] , 0);
		m_activityTimeList.Add (temp);
		for (int i = 0; i < strOpenTime.Count - 1 ; i++)
		{
			ActivityTime activityTime = new ActivityTime(strOpenTime[i] , i + 1);
			m_activityTimeList.Add (activityTime);
		}
    }

	/// <summary>
	/// Calls initActivityTime first, then labels m_lstOpenTime entries 1 to 7 through
	/// GetDayStringByIndex. Closed days are skipped, but the index still advances so later days
	/// keep their own label. If the date range never parsed, the list is empty and the result is an
	/// empty string.
	/// </summary>
	public string GetOpenTimeString ()
	{
		initActivityTime ();
		string str = string.Empty;
		int i = 1;
		foreach (OpenTime openTime in m_lstOpenTime) {
			if (openTime.m_bIsOpen) {
				string strDayName = GetDayStringByIndex(i);
				string strTimeZone = openTime.GetStartEndTimeString();
				str += strDayName + ":" + strTimeZone;
			}
			i++;
		}
		return str;
	}

	/// <summary>
	/// Rebuilds the seven localized names on every call; dayIndex 1 maps to ENDLESS_TOWER_WEEK1,
	/// and any value outside 1 to 7 yields an empty string.
	/// </summary>
	public string GetDayStringByIndex(int dayIndex)
	{
		string[] arrWeekName = new string[] { LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK1"), 
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK2"),
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK3"),
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK4"),
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK5"),
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK6"),
											  LanguageMgr.Instance.GetText("ENDLESS_TOWER_WEEK7")};
		if (dayIndex - 1 >= 0 && dayIndex - 1 < arrWeekName.Length)
			return arrWeekName [dayIndex - 1];
		return string.Empty;
	}

	/// <summary>
	/// DayRange must split on '-' into exactly two parts, each converted by GetTimeSec. With any
	/// other count the method returns before touching the fields and leaves m_bInit false, so the
	/// next call tries again.
	/// </summary>
	public void initActivityTime()
	{
		if (m_bInit) return;

		string[] arrData = m_strActiveRange.Split('-');
		if (arrData.Length != 2) return;

		this.m_iStartTime = CommonMethod.CommonMethod_Time.GetTimeSec(arrData[0]);
		this.m_iEndTime = CommonMethod.CommonMethod_Time.GetTimeSec(arrData[1]);

		// Keeps the seven entries from being appended a second time.
		if (m_lstOpenTime.Count > 0)
			return ;
		foreach (string item in strOpenTime) 
		{
			OpenTime tempTime = new OpenTime(item);
			m_lstOpenTime.Add(tempTime);
		}

		m_bInit = true;
    }

    /// <summary>
    /// Text form of one day's windows, tagged with its day number; unlike OpenTime it keeps the
    /// times as strings.
    /// </summary>
    public class ActivityTime
    {
        public int dayOfWeek;

        public List<string> startTime = new List<string>();
        public List<string> endTime = new List<string>();
        public bool isClose;

        /// <summary>
        /// Each '#'-part is split on '/': the first piece becomes a start time and the second an
        /// end time, with "0" used when the part does not split into exactly two pieces. For data
        /// "0" the lists still get one "0" each, and isClose is set.
        /// </summary>
        public ActivityTime(string data, int dayOfWeek)
        {
            this.dayOfWeek = dayOfWeek;

            foreach (string str in data.Split('#'))
            {
                string[] listStr = str.Split('/');
                startTime.Add(listStr[0]);

                if (listStr.Length == 2)
                    endTime.Add(listStr[1]);
                else
                    endTime.Add("0");
            }

            if (data == "0")
                isClose = true;
            else
                isClose = false;
        }

    }

	//检查是否处于活动中，返回剩余秒数，不在活动时间内返回-1
	public int CheckInActivity()
	{	
		// Needs initActivityTime so the date range and day windows exist. The range check excludes
		// both ends; if DayRange never parsed, start and end stay 0, every time falls outside, and
		// the result is -1.
		initActivityTime ();
		int nSeconds = TimeSynchMgr.GetInstance ().GetCurSecond ();
		if (nSeconds <= m_iStartTime || nSeconds >= m_iEndTime) 
		{
			Debug.Log ("out of time!");
			return -1;
		}

		// Builds a zero-padded "yyyy/MM/dd" string for today (month 3 becomes "03") and converts
		// it with GetTimeSec to get the base second that the per-day offsets are added to.
		System.DateTime now = TimeSynchMgr.GetInstance ().GetCurTime ();
		string str_month = now.Month.ToString ();
		string str_day = now.Day.ToString ();
		if (str_month.Length == 1)
			str_month =  "0" + str_month;
		if (str_day.Length == 1)
			str_day =  "0" + str_day;

		string str_time = now.Year + "/" + str_month + "/" + str_day;
		int resTime = CommonMethod.CommonMethod_Time.GetTimeSec (str_time);
		//星期转换  1:周日 2:周一 ......
		int nToday = (TimeSynchMgr.GetInstance().GetWeekOfDay()  - 1);
		// A GetWeekOfDay result of 1 selects m_lstOpenTime[0], the entry built from position 9;
		// results outside the list give -1.
		if (nToday < 0 || nToday >= m_lstOpenTime.Count)
			return -1;

		OpenTime oneDayTime = m_lstOpenTime[nToday];
		if(!oneDayTime.m_bIsOpen)
			return -1;
		int n = oneDayTime.m_lstStartTime.Length;
		// Returns the seconds left in the first window that strictly contains now. Example: window
		// 9:00/12:00 with now at base + 36000 (10:00) gives (43200 + base) - (36000 + base) =
		// 7200.
		for (int i = 0; i < n; i++) 
		{
			int startTimeSec = oneDayTime.m_lstStartTime[i] + resTime;
			int endTime = oneDayTime.m_lstEndTime[i] + resTime;
			if (startTimeSec < nSeconds && nSeconds < endTime) 
			{
				return endTime - nSeconds;
			}
		}
		return - 1;
	}
}

/// <summary>
/// Text entry keyed by UniqueID, holding the CH_Desc and EN_Desc cells as read.
/// </summary>
public class LauguageData
{
    public string m_strID;
	public string strCH_Desc;
	public string strEN_Desc;

	public LauguageData(ReadCsvTools data, int col)
	{
		m_strID = data.GetDataByRowAndName(col, "UniqueID");
        strCH_Desc = data.GetDataByRowAndName(col, "CH_Desc");
        strEN_Desc = data.GetDataByRowAndName(col, "EN_Desc");
	}
}

/// <summary>
/// Item row read entirely by column name through the helpers i and str.
/// </summary>
public class FlowerProp
{
    public int m_iID;
    public string m_strName;
    public int m_iType;
    public int m_iNeedVipLevel;
    public int m_iIsFree;
    public int m_iNumLimit;

    public int m_iCharm;
    public int m_iPhysical;
    public int m_iAroma;

    public int m_iMoneyCost;
    public int m_iDiamondCost;

    public FlowerProp(ReadCsvTools data, int row)
    {
        m_iID = i(data, row, "ID");
        m_strName = str(data, row, "Name");
        m_iType = i(data, row, "Type");
        m_iNeedVipLevel = i(data, row, "NeedVipLevel");
        m_iIsFree = i(data, row, "IsFree");

        m_iNumLimit = i(data, row, "NumLimit");
        m_iCharm = i(data, row, "Charm");
        m_iPhysical = i(data, row, "Physical");
        m_iAroma = i(data, row, "Aroma");

        m_iMoneyCost = i(data, row, "MoneyCost");
        m_iDiamondCost = i(data, row, "DiamondCost");
    }

    /// <summary>
    /// Reads the named cell of the row and parses it with int.Parse, so a blank or non-numeric cell
    /// throws FormatException.
    /// </summary>
    public int i(ReadCsvTools data, int row, string columnName)
    {
        return int.Parse(data.GetDataByRowAndName(row, columnName));
    }

    public string str(ReadCsvTools data, int row, string columnName)
    {
        return data.GetDataByRowAndName(row, columnName);
    }
}
				

//教程
public class StoryDialog
{
    public int m_id;
    public int type;
    public int Condition;
    public int SubCondition;
    public int preMiss;
    public int taskId;

    public float m_delay;		//0.5
    public List<string> m_ChatList = new List<string>();
    /// <summary>
    /// Positions 7 to 12 hold up to six chat lines; cells equal to "0" are skipped, and the rest
    /// keep their column order. Delay is parsed as a float such as "0.5".
    /// </summary>
    public StoryDialog(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        type = int.Parse(data.GetDataByRowAndName(col, "Type"));
		Condition = int.Parse(data.GetDataByRowAndName(col, "Condition"));
		SubCondition = int.Parse(data.GetDataByRowAndName(col, "SubCondition"));
        preMiss = int.Parse(data.GetDataByRowAndName(col, "PreID"));
        taskId = int.Parse(data.GetDataByRowAndName(col, "TaskID"));
        m_delay = float.Parse(data.GetDataByRowAndName(col, "Delay"));
        for (int i = 7; i < 13; i++)
        {
            if (data.GetDataByRowAndCol(col, i) != "0")
            {
                m_ChatList.Add(data.GetDataByRowAndCol(col, i));
            }
        }
        
    }
}

//NPC信息
public class NpcData
{
	
	public int m_id;
    public string m_name;
    public string m_path;
	public string m_photoPath;
	public int m_Interface;	//是否为界面的npc
	public string m_button;
	public string m_sprite;

	public List<string> m_ChatList = new List<string>();
	public List<string> m_AudioList = new List<string>();
    public NpcData(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_name = data.GetDataByRowAndName(col, "ZWName");
        m_path = data.GetDataByRowAndName(col, "Res");
		m_photoPath = data.GetDataByRowAndName(col, "ResPhoto");
		m_Interface =  int.Parse(data.GetDataByRowAndName(col, "Interface"));
		m_button = data.GetDataByRowAndName(col, "Icon");
		m_sprite = data.GetDataByRowAndName(col, "Identification");
        // Positions 8 to 10 hold up to three chat lines, and cells equal to "0" are skipped.
        for (int i = 8; i < 11; i++)
        {
            if (data.GetDataByRowAndCol(col, i) != "0")
            {
                m_ChatList.Add(data.GetDataByRowAndCol(col, i));
            }
        }

		// AudioResource is split on '#' and every piece is kept, including "0" or empty pieces, so
		// a cell of "0" gives the one-item list ["0"].
		string strAudio = data.GetDataByRowAndName(col, "AudioResource");
		string[] arrAudioRes = strAudio.Split('#');
		for(int i=0; i<arrAudioRes.Length; i++)
			m_AudioList.Add(arrAudioRes[i]);
    }
}

/// <summary>
/// Level row: only ID and Exp are read from the table.
/// </summary>
public class LeaveUp
{
    public int id;
    public int exp;
    public int maxFriend;

    public LeaveUp(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        exp = int.Parse(data.GetDataByRowAndName(col, "Exp"));
    }
}

/// <summary>
/// Pairs a sound key with its probability value, parsed from one entry of a monster's death-sound
/// cell.
/// </summary>
public struct SoundInfo
{
    public string soundKey;
    public int soundProbability;
    
    public SoundInfo(string key, int probability)
    {
        soundKey = key;
        soundProbability = probability;
    }
}

/// <summary>
/// Probability and value pair parsed from one ';'-separated entry of a monster's position-18 cell.
/// </summary>
public struct RestInfo
{
    public int m_iProbability;
    public float m_fValue;
    
    public RestInfo(int probability, float value)
    {
        m_iProbability = probability;
        m_fValue = value;
    }
}

/// <summary>
/// Monster row read mostly by fixed positions 0 to 20, with the photo, drop, ball, bloodnum and
/// RateAdd cells read by name; several cells pack lists that the constructor parses.
/// </summary>
public class MonsterData
{
    public int i_Id;
    public string s_Name;
    public int m_nType;
    public int i_AttType;
    public int m_iAIType;
    public int m_iAttSpeed;
    public int m_iMoveSpeed;
    public int m_iOfferMoonLightCount;
	public List<int> SkillId = new List<int>();
	public List<float> skillAnimationSpeed = new List<float>();
    public string s_ResourceName;
	public string s_ResourcePhoto;
    public float m_fScale = 1.0f;
    public float m_fMass;
    public int m_iHpSliderCount = 4;
    public int m_nBaseAI;
    public List<int> m_lsSubAi = new List<int>();
    public string m_strIcon;
	public int[] m_arrDropItem = new int[4];
	public List<int> arrDropDrugType = new List<int>();
    public List<int> arrDropDrugProbability = new List<int>();
    public string m_strSpawnSound;
    public List<SoundInfo> m_lsDeadSoundInfo = new List<SoundInfo>();
    public float animationSpeed = 1f;			//0.5 动画速度
    public List<RestInfo> m_lsRestInfo = new List<RestInfo>();
    public float m_fGuardRadius;//有这个怪物时的怪物光灵模型半径
	public bool m_blCantMove;

    public MonsterData(ReadCsvTools data, int col)
    {
        i_Id = int.Parse(data.GetDataByRowAndCol(col, 0));
        s_Name = data.GetDataByRowAndCol(col, 1);
        m_nType = int.Parse(data.GetDataByRowAndCol(col, 2));
        i_AttType = int.Parse(data.GetDataByRowAndCol(col, 3));
        m_iAIType = int.Parse(data.GetDataByRowAndCol(col, 4));
        m_iAttSpeed = int.Parse(data.GetDataByRowAndCol(col, 5));
        m_iMoveSpeed = int.Parse(data.GetDataByRowAndCol(col, 6));
        m_fGuardRadius = float.Parse(data.GetDataByRowAndCol(col, 7));

        m_iOfferMoonLightCount = int.Parse(data.GetDataByRowAndCol(col, 8));
        // Position 9 holds skills as "id#speed" joined by '|'. A missing speed defaults to 1, so
        // SkillId and skillAnimationSpeed stay equal in length; "1001#1.5|1002" gives ids [1001,
        // 1002] and speeds [1.5, 1].
        string strSkillId = data.GetDataByRowAndCol(col, 9);
        if (!string.IsNullOrEmpty(strSkillId))
        {
            string[] arrSkillId = strSkillId.Split('|');
            foreach (string str in arrSkillId)
            {
				string[] arr = str.Split('#');
                SkillId.Add(int.Parse(arr[0]));
				float spead = 1f;
				if (arr.Length > 1)
					spead = float.Parse(arr[1]);
				skillAnimationSpeed.Add(spead);
            }
        }

        s_ResourceName = data.GetDataByRowAndCol(col, 10);
		s_ResourcePhoto = data.GetDataByRowAndName (col, "ResourcePhotoName");
        m_fMass = float.Parse(data.GetDataByRowAndCol(col, 12));
        m_nBaseAI = int.Parse(data.GetDataByRowAndCol(col, 13));

        // Sub-AI ids at position 14 are '#'-separated and always parsed, so the cell must be
        // numeric; "0" yields [0].
        strSkillId = data.GetDataByRowAndCol(col, 14);
        string[] arrAI = strSkillId.Split('#');
        foreach (string str in arrAI)
        {
            m_lsSubAi.Add(int.Parse(str));
        }

        m_strIcon = data.GetDataByRowAndCol(col, 15);

        // Death sounds at position 16 are "key|probability" entries joined by '#', and entries
        // without a '|' are dropped.
        strSkillId = data.GetDataByRowAndCol(col, 16);
        if (!string.IsNullOrEmpty(strSkillId) && !strSkillId.Equals("0"))
        {
            arrAI = strSkillId.Split('#');
			foreach (string strAI in arrAI) 
			{
				string[] soundInfo = strAI.Split ('|');
				if(soundInfo.Length > 1)
					m_lsDeadSoundInfo.Add(new SoundInfo(soundInfo[0], int.Parse(soundInfo[1])));
			}
        }
        
		m_strSpawnSound = data.GetDataByRowAndCol(col, 17);

        // Position 18 lists "probability;value" pairs joined by '|', skipping empty or "0" pieces.
        strSkillId = data.GetDataByRowAndCol(col, 18);
        if (!string.IsNullOrEmpty(strSkillId) && !strSkillId.Equals("0"))
        {
            arrAI = strSkillId.Split('|');
            foreach (string strAI in arrAI)
            {
                if (!string.IsNullOrEmpty(strAI) && !strAI.Equals("0"))
                {
                    string[] arrSkillTime = strAI.Split(';');
                    m_lsRestInfo.Add(new RestInfo(int.Parse(arrSkillTime[0]), float.Parse(arrSkillTime[1])));
                }
            }
        }

        m_fScale = float.Parse(data.GetDataByRowAndCol(col, 19));

		m_blCantMove = int.Parse(data.GetDataByRowAndCol(col,20)) > 0;
		
		
		// DropItem entries are "type;id" joined by '|'. The type indexes the four-slot
		// m_arrDropItem: types 0 to 3 are stored, a larger type is logged, and a repeated type
		// overwrites the earlier id.
		strSkillId = data.GetDataByRowAndName (col,"DropItem");
		if (!string.IsNullOrEmpty(strSkillId) && !strSkillId.Equals("0")) 
		{
			arrAI = strSkillId.Split ('|');
			string[] itemInfo;
			int dropType = 0;
			foreach (string str in arrAI) 
			{
				
				if (!string.IsNullOrEmpty(str) && !str.Equals("0")) 
				{
					itemInfo = str.Split (';');
					dropType = int.Parse (itemInfo[0]);
					if (dropType < m_arrDropItem.Length)
						m_arrDropItem [dropType] = int.Parse (itemInfo [1]);
					else
					    UnityEngine.Debug.LogError("掉落类型错误 MonsterID="+i_Id);
					
				}
			}
		}
		
		// BallType entries are "type|probability" joined by '&' and are added to two parallel
		// lists at the same index.
		strSkillId = data.GetDataByRowAndName (col, "BallType");
		if (!string.IsNullOrEmpty(strSkillId) && !strSkillId.Equals("0")) 
		{
		    arrAI = strSkillId.Split ('&');
		    string[] itemInfo;
		    foreach (string str in arrAI) 
		    {
		
		        if (!string.IsNullOrEmpty(str) && !str.Equals("0")) 
		        {
		            itemInfo = str.Split ('|');
		            arrDropDrugType.Add(int.Parse (itemInfo[0]));
		            arrDropDrugProbability.Add(int.Parse (itemInfo[1]));
		        }
		    }
		}
		
		m_iHpSliderCount = int.Parse(data.GetDataByRowAndName (col, "bloodnum"));
		// A zero or negative RateAdd falls back to 1, so the stored animation speed is always
		// positive.
		animationSpeed = float.Parse(data.GetDataByRowAndName (col, "RateAdd"));
		if (animationSpeed <= 0)
			animationSpeed = 1;
    }
}

/// <summary>
/// Per-hit reaction settings built from one hurt-performance row.
/// </summary>
public struct HurtInfo
{
	public int hurtId;
	public int crickType;
	public Vector3 crickSpeed;
	public string hurtEffect;
	public float hurtDistance;
	public float hurtDirect;
	public float hurtAngle;
	public string m_strHurtClip;
	public float m_fHitFreezeTime;
	public int m_iHurtSoundProbability;
    public byte m_bAttackAreaType;
	
	/// <summary>
	/// Keeps the angle as given and also stores the cosine of half of it in hurtDirect, so 90
	/// degrees gives cos 45° ≈ 0.707. freezeTime is divided by 1000, so 200 becomes 0.2. A default
	/// HurtInfo has every field zero or null.
	/// </summary>
	public HurtInfo(int id, int type, Vector3 speed, string effect = "", float dis = 0f, float angle = 0f, string clip = "", float freezeTime = 0f, int pro = 0, byte attackAreaType = 0)
	{
		hurtId = id;
		crickSpeed = speed;
		crickType = type;
		hurtEffect = effect;
		hurtDistance = dis;
		hurtAngle = angle;
		hurtDirect = Mathf.Cos(Mathf.Deg2Rad * angle / 2);
		m_strHurtClip = clip;
		m_fHitFreezeTime = freezeTime / 1000f;
		m_iHurtSoundProbability = pro;
        m_bAttackAreaType = attackAreaType;
	}
}

/// <summary>
/// Collects all hurt rows of one skill into ten action slots; each slot is a dictionary from crick
/// key to a two-element array indexed by target.
/// </summary>
public struct HurtPerformanceInfo
{
    public int skillId;
	public Dictionary<int, HurtInfo[]>[] hurtInfoArr;

	/// <summary>
	/// Position 1 is the skill id. The first row is parsed at once, and later rows arrive through
	/// AddHurtPerformanceInfo. Because the dictionaries are reference objects, copies of this
	/// struct share them, so rows added through one copy show up in all of them.
	/// </summary>
	public HurtPerformanceInfo(ReadCsvTools data, int col)
	{
		hurtInfoArr = new Dictionary<int, HurtInfo[]>[10];
		for (int i = 0; i < hurtInfoArr.Length; i++)
		{
			hurtInfoArr[i] = new Dictionary<int, HurtInfo[]>();
		}

		skillId = int.Parse(data.GetDataByRowAndCol(col, 1));
		ParseCSV(data, col);
	}

	/// <summary>
	/// Rows for a different skill id are ignored without notice, so a caller can pass every row of
	/// the table.
	/// </summary>
	public void AddHurtPerformanceInfo(ReadCsvTools data, int col)
	{
        int tmpId = int.Parse(data.GetDataByRowAndCol(col, 1));
        if (tmpId == skillId)
        {
            ParseCSV(data, col);
        }
	}

	/// <summary>
	/// Position 2 selects the action slot, and negative values skip the row. A later row that
	/// writes the same slot, key and target replaces the earlier one.
	/// </summary>
	private void ParseCSV(ReadCsvTools data, int col)
	{
		int hurtId = int.Parse(data.GetDataByRowAndCol(col, 0));
		int index = int.Parse(data.GetDataByRowAndCol(col, 2));
        if (index < 0) return;

		int crick = int.Parse(data.GetDataByRowAndCol(col, 3));
		int log = int.Parse(data.GetDataByRowAndCol(col, 4));
		float distance = float.Parse(data.GetDataByRowAndCol(col, 5));
		float angle = float.Parse(data.GetDataByRowAndCol(col, 6));
		int crickType = int.Parse(data.GetDataByRowAndCol(col, 7));
		
		string strSpeed = data.GetDataByRowAndCol(col, 8);
		Vector3 speed = Vector3.zero;
		if (!string.IsNullOrEmpty(strSpeed))
		{
			speed = ECommonFunc.StringToVector3(strSpeed, ' ');
		}
		
		string effect = data.GetDataByRowAndCol(col, 9);

		string strClip = data.GetDataByRowAndName(col, "hurtClip");
		float fFreezeTime = float.Parse(data.GetDataByRowAndName(col, "freezeTime"));

		int iHurtSoundProbability = int.Parse(data.GetDataByRowAndName(col, "hurtClipprobability"));

        byte areaType = byte.Parse(data.GetDataByRowAndName(col, "hurtrangeType"));

		// crick comes from position 3 and selects the dictionary key; log comes from position 4
		// and selects the array slot.
		HurtInfo tmpInfo = new HurtInfo(hurtId, crickType, speed, effect, distance, angle, strClip, fFreezeTime, iHurtSoundProbability, areaType);
		// A double-crick row fills both keys 0 and 1, so it applies to whichever crick key
		// GetHurtInfo looks up.
		if (crick == (int)CrickCountType.DOUBLE_CRICK)
		{
			if (!hurtInfoArr[index].ContainsKey(0))
			{
				hurtInfoArr[index][0] = new HurtInfo[2];
			}
			if (!hurtInfoArr[index].ContainsKey(1))
			{
				hurtInfoArr[index][1] = new HurtInfo[2];
			}

			// A DOUBLE target count writes the same info to both target slots; any other value is
			// used directly as the slot index.
			if (log == (int)TargetCount.DOUBLE)
			{
                hurtInfoArr[index][0][0] = tmpInfo;
                hurtInfoArr[index][0][1] = tmpInfo;
				hurtInfoArr[index][1][0] = tmpInfo;
				hurtInfoArr[index][1][1] = tmpInfo;
			}
			else
			{
				hurtInfoArr[index][0][log] = tmpInfo;
				hurtInfoArr[index][1][log] = tmpInfo;
			}
		}
		else
		{
			if (!hurtInfoArr[index].ContainsKey(crick))
			{
				hurtInfoArr[index][crick] = new HurtInfo[2];
			}
			
			if (log == (int)TargetCount.DOUBLE)
			{
                hurtInfoArr[index][crick][0] = tmpInfo;
                hurtInfoArr[index][crick][1] = tmpInfo;
			}
			else
			{
				hurtInfoArr[index][crick][log] = tmpInfo;
			}
		}
	}
	
    // index：技能action文件 id
    // target: 被击者对象
	public HurtInfo GetHurtInfo(int index, LivingType target, bool crick = false)
	{
		// Target slot 1 is used for monsters and slot 0 for every other LivingType, matching the
		// log column in ParseCSV.
		int iTarget = 0;
		if (target == LivingType.Monster)
		{
			iTarget = 1;
		}
		// Example: index 3 with an empty slot, crick true and a monster target reads
		// hurtInfoArr[0][1][1].
		int iCrick = crick ? 1 : 0;
		// Keeps the requested slot for the error message after the fallback replaces index.
		int realIndex = index;
        // The action-slot fallback uses slot 0, so slot 0 must hold complete data for both crick
        // keys.
        if (index >= hurtInfoArr.Length || hurtInfoArr[index].Count == 0) 
        {
            // 如果没有找到参数指定动作文件的受击效果，使用默认的1号受击效果，这里必须确保1号文件中
            // 有完整的受击效果，如果不能确保，需要完善这里的兼容逻辑
            index = 0;
        }
		// A missing crick key logs an error and returns a default HurtInfo whose fields are all
		// zero or null.
		if (!hurtInfoArr[index].ContainsKey(iCrick))
		{
			Debug.LogError("找不到受击信息" + "skillid=" + skillId + "   realIndex=" + realIndex + "   index=" + index 
			               + "   iTarget=" + iTarget + "   iCrick=" + iCrick);
			return new HurtInfo();
		}

		// The lookup treats the dictionary key as crick and the array slot as the target; a slot
		// never written returns a default HurtInfo.
		return hurtInfoArr[index][iCrick][iTarget];
	}
}
