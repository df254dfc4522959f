/// <summary>
/// Style of a number floating over an entity (HUDTextPoint.ShowMessage's type). The damage code
/// writes the styles as numbers: 0 seen by all, 1 seen only by the self player who dealt it, 2 and 3
/// the critical forms of these, 5 a miss; 4, the one left, is the self player's own heal.
/// </summary>
public enum eBloodType
{
    eShareDefault = 0,
    eOnlyselfDefault = 1,
    eSelf = 4,
}
