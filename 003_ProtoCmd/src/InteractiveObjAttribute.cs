/*
 * Plain data holders for an interactive object: an id, a type, and position, rotation and scale
 * triples that the InteractiveT constructor allocates so none start null.
 */
using UnityEngine;

public class Postion
{
    public float pos_x;
    public float pos_y;
    public float pos_z;
}

public class Rotation
{
    public float rot_x;
    public float rot_y;
    public float rot_z;
}

public class Scale
{
    public float sca_x;
    public float sca_y;
    public float sca_z;
}

public class InteractiveT
{
    public int m_id;
    public enum_InteractiveObject m_type;//交互物类型	（0，trigger触发器1，drop掉落（宝箱等））
    public Postion m_pos;
    public Rotation m_rot;
    public Scale m_scale;
    public InteractiveT()
    {
        m_pos = new Postion();
        m_rot = new Rotation();
        m_scale = new Scale();
    }
}
