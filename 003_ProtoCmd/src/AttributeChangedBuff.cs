/// <summary>
/// A buff that changes one of the owner's attributes (BuffManager.eBuffStaticEffectType names them);
/// it acts and ends as every buff does.
/// </summary>
public class AttributeChangedBuff : BuffBase
{
    public override void Active()
    {
        base.Active();
    }

    public override void OnRemove()
    {
        base.OnRemove();
    }
}
