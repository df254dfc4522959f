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
}
