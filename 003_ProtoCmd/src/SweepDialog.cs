using UnityEngine;

/// <summary>
/// The trial window's sweep dialog: its sweep button shows it for one activity, with the
/// activity's name.
/// </summary>
public class SweepDialog : MonoBehaviour
{
    public UILabel m_labelName;

    private ActivityUI m_data;

    public void Show(ActivityUI data)
    {
        m_data = data;
        if (m_labelName != null)
        {
            m_labelName.text = m_data.name;
        }
        gameObject.SetActive(true);
    }
}
