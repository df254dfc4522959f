/// <summary>
/// Sub-categories of event ids (the low byte EventIDMaker puts in).
/// </summary>
public enum EventSubCategory
{
    NET_EVENT_FIELD_SCENE = 1,
}
