/// <summary>
/// A card formation's table row (DictMgr.m_formationDict).
/// </summary>
public class CardFMCSVInfo
{
    /// <summary>
    /// The formation's name, which system notices about a formation show.
    /// </summary>
    public string name;
}
