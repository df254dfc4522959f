/// <summary>
/// Marks a component that answers combat events.
/// </summary>
public interface IEventResponseListener
{
}
