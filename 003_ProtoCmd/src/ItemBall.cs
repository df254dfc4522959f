/*
 * Shows one list entry's label as the index, a dot and a stored name, such as "2.name".
 */
using UnityEngine;
using ProtoCmd;
public class ItemBall : MonoBehaviour
{
    public int id;
    public UILabel label_name;  //名字
    public UILabel label_count; //次数
    private string m_name;         //存名字， 用来序号调整

    public void Init(MemberData data)
    {
    }
    //设置名字和次数
    public void SetName(int index)
    {
        label_name.text = index + "." + m_name;
    }
}
