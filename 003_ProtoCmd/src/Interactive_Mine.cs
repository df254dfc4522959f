/// <summary>
/// A destructible interactive object that holds its own HP (its AI is Interactive_BaoxianAI); npc_ID
/// is the id its view takes.
/// </summary>
public class Interactive_Mine : Interactive_Base
{
    public int i_HP;
    public uint npc_ID;
}
