using UnityEngine;
/// <summary>
/// 好友风格标志的Item
/// </summary>
public class ItemFaceFriend : MonoBehaviour 
{
    private int selfGuardType;      //好友风格类型
    public GameObject faceIcon;      //风格icon
    public UISprite spriteSelKuang; //风格选择框架
    public UILabel labelName;       //风格名

    private string m_goName;        //用于spriteName的好友风格类型

    void Start()
    {
        // Captured once in Start; renaming the GameObject later does not update m_goName.
        m_goName = gameObject.name;
    }
    /// <summary>
    /// 设置选择框的显示状态
    /// </summary>
    /// <param name="bActive"></param>
    public void SetSelKuangState(bool bActive)
    {
        spriteSelKuang.gameObject.SetActive(bActive);
    }

    /// <summary>
    /// 根据名称设置对应的Icon图片
    /// </summary>
    /// <param name="name"></param>
    public void GetSpriteName(string name)
    {
        faceIcon.GetComponent<UISprite>().spriteName = name;
        // Must follow the spriteName change so the widget takes the size of the new sprite.
        faceIcon.GetComponent<UISprite>().MakePixelPerfect();
    }


}
