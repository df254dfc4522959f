/// <summary>
/// An attribute-change buff whose activation and removal defer entirely to AttributeChangedBuff.
/// </summary>
public class CallSpriteBuff :AttributeChangedBuff
{
    public override void Active()//以什么频率发动buff
    {
        base.Active();
    }
    public override void OnRemove()
    {
        base.OnRemove();
    }
}
