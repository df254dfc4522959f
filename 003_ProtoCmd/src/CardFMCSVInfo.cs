/// <summary>
/// A card formation's table row (DictMgr.m_formationDict); the files name no member of it yet.
/// </summary>
public class CardFMCSVInfo
{
}
