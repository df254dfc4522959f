/// <summary>
/// Where a skill icon (PropItemBaseSkill) sits in the skill window: slot01 the four fixed hotbar slots,
/// slot02 the hotbar slots opened by level, slot03 an entry of the skill list.
/// </summary>
public enum skillSlot
{
    slot01,
    slot02,
    slot03,
}
