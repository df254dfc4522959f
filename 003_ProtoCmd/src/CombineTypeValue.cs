/// <summary>
/// One attribute a combination grants: the attribute (EquipAttrType's value) and how much.
/// </summary>
public class CombineTypeValue
{
    public int type;
    public int value;

    public CombineTypeValue(int type, int value)
    {
        this.type = type;
        this.value = value;
    }
}
