/// <summary>
/// An equipment slot icon of the character panel (CharactorDetailUI): a PropItem showing what is worn in
/// slot m_equipPos (m_iBagId 0 when the slot is empty), with the slot's prompt mark.
/// </summary>
public class EquipSlotItem : PropItem
{
    public ProtoCmd.EquipPostion m_equipPos;
    public UnityEngine.GameObject m_goPrompt;
}
