/// <summary>
/// The quality an entry of the pick-mode menu (QualityMenu) stands for; the files only carry it, by value.
/// </summary>
public enum QualityMenuEnum
{
}
