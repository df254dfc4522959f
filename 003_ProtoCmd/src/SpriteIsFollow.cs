/// <summary>
/// Plain data holder pairing an integer id with a boolean follow flag.
/// </summary>
public class SpriteIsFollow
{
    public int id;

    public bool isFollow;
}
