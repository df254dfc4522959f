/// <summary>
/// The NGUI colour tags of the item qualities (0 white, 1 green, 2 blue, 3 purple, 4 orange, the
/// colours of CommonTool.QualityType_Color).
/// </summary>
public class CommonColor
{
    private static readonly string[] QUALITY_COLOR = { "[ffffff]", "[00ff00]", "[0000ff]", "[9200ff]", "[ff8e00]" };

    /// <summary>The tag of quality qualityId; a quality outside 0 to 4 gets no tag (empty text).</summary>
    public static string GetItemQualityColor(int qualityId)
    {
        if (qualityId < 0 || qualityId >= QUALITY_COLOR.Length)
            return string.Empty;
        return QUALITY_COLOR[qualityId];
    }

    /// <summary>
    /// The tag of a mercenary's advance stage: the stages come in tiers of growing length (stage 1 green, 2-3 blue,
    /// 4-6 purple, 7 on orange; MercenaryMgr.GetStageAddCount gives the "+n" inside a tier), stage 0 is white.
    /// </summary>
    public static string GetMercenaryStageColor(uint stage)
    {
        int tier = 0;
        uint start = 1;
        for (int i = 1; i < QUALITY_COLOR.Length && stage >= start; i++)
        {
            tier = i;
            start += (uint)i;
        }
        return GetItemQualityColor(tier);
    }
}
