/// <summary>
/// A combat event handed from its source to the parts that respond to it (damage, watch requests).
/// </summary>
public interface IEvent
{
    /// <summary>
    /// The object the event concerns, e.g. the attacker of a damage event.
    /// </summary>
    object GetContext();
}
