/// <summary>
/// Kind of a placed interactive object (InteractiveT.m_type, Interactive_Base.type): it picks the
/// object's AI and what touching it does.
/// </summary>
public enum enum_InteractiveObject
{
    怪物触发机关_秘藏,
    元素洞穴_宝箱,
    灯塔_buff,
}
