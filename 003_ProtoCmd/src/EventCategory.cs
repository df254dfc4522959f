/// <summary>
/// Categories of event ids (the high byte EventIDMaker puts in).
/// </summary>
public static class EventCategory
{
    public const int NET_EVENT = 1;
}
