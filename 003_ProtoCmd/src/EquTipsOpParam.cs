/// <summary>
/// Carries ThisId and a TypeOfSuccinct opType for an equipment tip operation.
/// </summary>
public class EquTipsOpParam
{

    public int ThisId;
    public TypeOfSuccinct opType;
}
