using UnityEngine;
/// <summary>
/// 列表
/// </summary>
public class TipList : MonoBehaviour
{

    /// <summary>
    /// Grid that lays out the tip entries.
    /// </summary>
    public UIGrid grid;
}
