/// <summary>VIP levels; the value is the level number.</summary>
public enum VIP
{
    Level2 = 2,
}
