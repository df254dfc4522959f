/// <summary>
/// A card's table row (DictMgr.m_cardDict); the files name no member of it yet.
/// </summary>
public class CardCSVInfo
{
}
