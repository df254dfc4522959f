/// <summary>
/// Operation tip ids (TipsMessageMgr.DisplayNewOperationTips) named by their feature. The arena tip's id is not
/// known from the files: 24 is the first id no tip uses, and DisplayNewOperationTips has no branch for it.
/// </summary>
public enum MiniTipType
{
    Arena = 24,
}
