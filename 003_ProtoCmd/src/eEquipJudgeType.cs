/// <summary>
/// What the id in an appraisal request for a spirit stone names: the weapon it sits in (bag id) or the
/// stone itself.
/// </summary>
public enum eEquipJudgeType
{
    EJT_GOODSID = 0,
    EJT_THISID = 1,
}
