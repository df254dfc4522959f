/// <summary>
/// The names of the rune link attribute kinds (ProtoCmd.PropType), indexed by the kind's number; each name is the
/// text-table entry keyed by the kind's member name. Built once, in the language LanguageMgr has then.
/// </summary>
public static class PropName
{
    public static readonly string[] PropNameArray = BuildNames();

    private static string[] BuildNames()
    {
        System.Array kinds = System.Enum.GetValues(typeof(ProtoCmd.PropType));
        int max = 0;
        foreach (ProtoCmd.PropType kind in kinds)
        {
            max = System.Math.Max(max, (int)kind);
        }
        string[] names = new string[max + 1];
        for (int i = 0; i < names.Length; i++)
        {
            names[i] = string.Empty;
        }
        foreach (ProtoCmd.PropType kind in kinds)
        {
            names[(int)kind] = LanguageMgr.Instance.GetText(kind.ToString());
        }
        return names;
    }
}
