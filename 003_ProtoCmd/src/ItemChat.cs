/*
 * Data holder for one chat line: two labels, its channel and a button list.
 */
using UnityEngine;
using ProtoTable;
using System.Collections.Generic;
class ItemChat : MonoBehaviour
{
    public UILabel labelMsg;    
    public UILabel labeldian;

    public ProtoCmd.ChatType_Client channel;
    public List<GameObject> SpuerBtnList=new List<GameObject>();
}
