/// <summary>
/// The window an NPC's interface button leads to: the NPC table's Interface column (0 is an NPC
/// without an interface).
/// </summary>
public enum NpcType
{
    equType = 1,
    bagType = 2,
    friendType = 3,
    mailType = 4,
    rewardType = 5,
    skillType = 6,
    spriteType = 7,
    taskType = 8,
}
