/*
 * One selectable row in a member picker that reports the member id to a callback when clicked.
 * Init binds the checkbox to the picker's radio group and stores the callback, so clicks before
 * Init report nothing.
 */
using ProtoCmd;
using UnityEngine;
public class RadioLegionItem : MonoBehaviour
{
    public UILabel m_labelName;
    public UICheckbox m_ckSelect;
    public uint m_imemeberId;
    private UISelectMemberLayer.DelegateSelectOver m_OnSelect;

    public RadioLegionItem()
    {
    }

    public void Init(MemberData info, UISelectMemberLayer.DelegateSelectOver selectcallback, UISelectMemberLayer uiSelect)
    {
        this.m_imemeberId = info.id;
        this.m_labelName.text = string.Format("[{0}]{1} Lv.{2}", CommonTool.GetLegoinPositionName((GuildPostionType) info.position), CommonTool.Utf8BytesToString(info.name), info.level);
        this.m_ckSelect.isChecked = false;
        this.m_ckSelect.radioButtonRoot = uiSelect.gameObject.transform;
        this.m_OnSelect = selectcallback;
        UIEventListener.Get(this.m_ckSelect.gameObject).onClick = new UIEventListener.VoidDelegate(this.onSelectItem);
        // The name combines post and fight, e.g. a post of 2 with fight 5000 gives "28_5000".
        base.gameObject.name = (30 - (int) info.position)+"_"+ info.fight;
    }

    private void onSelectItem(GameObject go)
    {
        // A click that leaves the box unchecked reports 0 instead of the member id.
        uint memberId = this.m_ckSelect.isChecked ? this.m_imemeberId : ((uint) 0);
        if (this.m_OnSelect != null)
        {
            this.m_OnSelect(memberId);
        }
    }
}
