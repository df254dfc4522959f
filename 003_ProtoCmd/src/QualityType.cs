/// <summary>
/// Quality steps of an item as the model builders compare them with a level (CharacterEquipModel: the
/// red step of the xuan grade scales an assassin's weapon effect). The number is not known from the
/// files: it follows the five colours of CommonTool.QualityType_String (0 white to 4 orange).
/// </summary>
public enum QualityType
{
    XUAN_Red = 5,
}
