/// <summary>
/// What the attribute window (SuccinctUI) does with the gear it shows: reroll its attributes, transfer them
/// from another piece, or compare two pieces before equipping.
/// </summary>
public enum TypeOfSuccinct
{
    Succinct,
    Transfer,
    Equip,
}
