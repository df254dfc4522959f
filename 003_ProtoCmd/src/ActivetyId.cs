/// <summary>
/// An activity's id (the ActivityUI table's id, e.g. the tower 58010), as MagicDicsMgr keys its
/// activities; no member is named in the files.
/// </summary>
public enum ActivetyId
{
}
