/// <summary>
/// Marks a component that listens for combat events.
/// </summary>
public interface IEventListner
{
}
