/*
 * Builds one buff definition from a record read through ReadCsvTools. Positions 0 to 20 fill most
 * fields by fixed column index, and the last three come by header name. Numeric cells go through
 * int.Parse or float.Parse, so a blank or non-numeric cell throws and no struct is produced. The
 * list cells are split on '#' or '|' into newly created lists, so breakOffSkill, buffEffect and
 * m_nDeadActiveBuff are never null after construction. The two timing columns are divided by 1000
 * when they are loaded.
 */
using System.Collections.Generic;
using EngineX.Utility;
/// <summary>
/// Buff信息
/// </summary>
public struct BuffInfo
{
    public int buffId;	//Buff ID
	public string buffName; //Buff名称
	public int buffLv;	//Buff等级
    public int m_nIsBuff;   //0:debuff 1:buff
	public bool canOverlay;	//是否可以叠加
	public int maxOverlayCount;	//可以叠加的最大数量
	public string buffDescription;	//Buff描述
    public int buffType;    //类型. 1/增益  2/减益  3/控制//刷新时间 4/特殊3
	public int affectType;	//作用类型 0/立即生效　1/周期性生效
	public int affectValue;	//作用数值(策划给的是 加/减法 的比例 数值/10000)
	public int breakOffType;//打断类型 0/无法被打断， 1/受伤害打断 2/一定时间后打断 
	public List<int> breakOffSkill;	//打断技能ID
	public bool canInfect;	//是否可感染
	public float infectArea;//感染范围
	public int maxInfectTime;//感染次数
	public float affectLag;	//作用周期
	public bool canAffectBoss; //是否BOSS免疫
	public float lifeTime;	//持续时间(注：数值填写开启该Buff之后Buff的持续时间，配置为0时表示为永久性Buff)
	public List<string> buffEffect;
	public string buffIcon;
    public List<int> m_nDeadActiveBuff; //死亡后附带生效的buff
    public int formulaType; //计算公式方式： 百分比/绝对值
    public int m_buffMod;
    public string buffWarnInfoStr;

    /// <summary>
    /// col is the first argument of every lookup and picks the record. Because column positions are
    /// hard-wired, inserting a sheet column before position 20 shifts every later field.
    /// </summary>
    public BuffInfo(ReadCsvTools data, int col)
    {
        // The list is created before any parsing, so it exists even when column 11 is empty.
        breakOffSkill = new List<int>();
        buffId = int.Parse(data.GetDataByRowAndCol(col, 0));
        buffName = data.GetDataByRowAndCol(col, 1);
        buffLv = int.Parse(data.GetDataByRowAndCol(col, 2));
        m_nIsBuff = int.Parse(data.GetDataByRowAndCol(col, 3));
        // Any positive integer gives true, and 0 or a negative value gives false.
        canOverlay = int.Parse(data.GetDataByRowAndCol(col, 4)) > 0;
        maxOverlayCount = int.Parse(data.GetDataByRowAndCol(col, 5));
        buffDescription = data.GetDataByRowAndCol(col, 6);
        // Column 7 feeds affectType and column 8 feeds buffType, which is the reverse of the order
        // the fields are declared above.
        affectType = int.Parse(data.GetDataByRowAndCol(col, 7));
        buffType = int.Parse(data.GetDataByRowAndCol(col, 8));
        affectValue = int.Parse(data.GetDataByRowAndCol(col, 9));
        breakOffType = int.Parse(data.GetDataByRowAndCol(col, 10));
        string tempBreakOffSkill = data.GetDataByRowAndCol(col, 11);
        // Only an empty cell is skipped here. A literal "0" parses and is added as skill id 0,
        // unlike the effect and dead-buff cells below.
        if (!string.IsNullOrEmpty(tempBreakOffSkill))
        {
            // For example, "1001#1002" gives [1001, 1002]. A trailing '#' leaves an empty piece,
            // and int.Parse throws on it.
            string[] strings2 = tempBreakOffSkill.Split('#');
            foreach (string s in strings2) 
            {
                breakOffSkill.Add(int.Parse(s));
            }
        }
        canInfect = int.Parse(data.GetDataByRowAndCol(col, 12)) > 0;
        infectArea = float.Parse(data.GetDataByRowAndCol(col, 13));
        maxInfectTime = int.Parse(data.GetDataByRowAndCol(col, 14));
        // Divided by 1000, so a cell of 500 gives 0.5.
        affectLag = float.Parse(data.GetDataByRowAndCol(col, 15)) / 1000.0f;
        canAffectBoss = int.Parse(data.GetDataByRowAndCol(col, 16)) > 0;
        // Uses the same /1000 scaling as affectLag, and a cell of 0 stays 0.
        lifeTime = float.Parse(data.GetDataByRowAndCol(col, 17)) / 1000.0f;
        string strBuffEffect = data.GetDataByRowAndCol(col, 18);
        buffEffect = new List<string>();
        // An empty cell and "0" both mean no effects. Pieces are kept as raw strings, so "a|b"
        // yields two entries.
        if (!string.IsNullOrEmpty(strBuffEffect) && strBuffEffect != "0")
        {
            string[] strings = strBuffEffect.Split('|');
            foreach (string s in strings)
            {
                buffEffect.Add(s);
            }
        }

        buffIcon = data.GetDataByRowAndCol(col, 19);
        string activeBuff = data.GetDataByRowAndCol(col, 20);
        m_nDeadActiveBuff = new List<int>();
        if (!string.IsNullOrEmpty(activeBuff) && activeBuff != "0")
        {
            string[] strsBuff = activeBuff.Split('#');

            for (int i = 0; i < strsBuff.Length; ++i)
            {
                // Empty pieces and "0" pieces are skipped, so "0#205#" splits into "0", "205" and
                // "" and yields only [205].
                if (string.IsNullOrEmpty(strsBuff[i]) || strsBuff[i] == "0")
                {
                    continue;
                }
                m_nDeadActiveBuff.Add(int.Parse(strsBuff[i]));
            }
        }

        // These three are looked up by header text rather than by position, so their place in the
        // sheet does not matter as long as the header matches.
        formulaType = int.Parse(data.GetDataByRowAndName(col, "Formula"));
        m_buffMod = int.Parse(data.GetDataByRowAndName(col, "Buffmod"));
        buffWarnInfoStr = data.GetDataByRowAndName(col, "FloatWord");
    }
}
