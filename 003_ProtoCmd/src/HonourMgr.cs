using System.Collections.Generic;

/// <summary>
/// The player's titles: the ones owned and the conditions met (from HonourNameNetWork's snapshot, gains and
/// losses), the title worn and the one last applied, and whether titles are shown over the heads.
/// </summary>
public class HonourMgr
{
    private static HonourMgr s_Instance;

    public List<uint> GainHonourArray = new List<uint>();
    public List<uint> GainHonourCondition = new List<uint>();
    // Titles gained since the snapshot, and the chart type of each (for the prompt).
    public List<uint> GainHonourCur = new List<uint>();
    public List<int> HonourPromptValue = new List<int>();
    public List<uint> LostHonourNameId = new List<uint>();
    public List<uint> LostHonourCondition = new List<uint>();
    // 0: no title worn.
    public int useHonourNameId;
    public int applyHonourNameId;
    public bool ShowBool = true;

    public static HonourMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new HonourMgr();
        }
        return s_Instance;
    }
}
