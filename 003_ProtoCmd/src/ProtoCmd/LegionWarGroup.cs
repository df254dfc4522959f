/*
 * Holds one guild-war pairing and a result code: 0 undecided, 1 or 2 for the winning side.
 * SetWiner matches by decoded UTF-8 name, and GetWiner and GetLoser map the code back to the guild
 * objects.
 */
namespace ProtoCmd
{
    /// <summary>
	/// 帮派战分组
	/// </summary>
	public class LegionWarGroup {		
		public GuildBaseInfo m_legion1;	//	帮派1
		public GuildBaseInfo m_legion2;	//	帮派2
        public int m_iResult;          //比赛结果 0-签表，1-帮派1，2-帮派2

        public LegionWarGroup(GuildBaseInfo legion1, GuildBaseInfo legion2)
        {
            m_legion1 = legion1;
            m_legion2 = legion2;
            m_iResult = 0;
        }
        /// <summary>
        /// 设置分组比赛结果
        /// </summary>
        public void SetWiner(GuildBaseInfo legion)
        {
            // Names are compared as decoded strings, not by reference; a name matching neither
            // side resets the result to 0, and if both sides share a name, side 1 is chosen.
            string legionName = CommonTool.Utf8BytesToString(legion.name);
            string name1 = CommonTool.Utf8BytesToString(m_legion1.name);
            string name2 = CommonTool.Utf8BytesToString(m_legion2.name);
            if (legionName == name1)
                m_iResult = 1;
            else if (legionName == name2)
                m_iResult = 2;
            else
                m_iResult = 0;
        }
        /// <summary>
        /// 获取比赛胜者
        /// </summary>
        public GuildBaseInfo GetWiner()
        {
            if (m_iResult == 0)
                return null;
            else if (m_iResult == 1)
                return m_legion1;
            else if (m_iResult == 2)
                return m_legion2;
            // Any code other than 0, 1 or 2 also yields null.
            return null;
        }
        /// <summary>
        /// 获取比赛负者
        /// </summary>
        public GuildBaseInfo GetLoser()
        {
            if (m_iResult == 0)
                return null;
            else if (m_iResult == 1)
                return m_legion2;
            else if (m_iResult == 2)
                return m_legion1;
            return null;
        }
	}
}
