/// <summary>
/// The sections of a weapon tooltip, by their index in its part list; the buttons come last.
/// </summary>
public enum TipsPart
{
    BaseInfo,
    BaseProp,
    Rave,
    RaveProp,
    Skill,
    Button,
}
