using UnityEngine;

/// <summary>
/// A placed interactive object of a level: a trap, a chest or a destructible. Its id (i_ID) is the
/// server's, and it registers under it with InteractiveObjectManager when it wakes. Touching or
/// breaking it is its Action, which reports the object and the entity that set it off to the server
/// (FieldSceneNetwork.SendGetShengfu); the server's answer removes the object.
/// </summary>
public class Interactive_Base : MonoBehaviour
{
    public uint i_ID;
    public enum_InteractiveObject type;

    /// <summary>
    /// The player is inside the object's trigger.
    /// </summary>
    protected bool is_inTrigger = false;

    private GameObject m_goTrigger;

    void Awake()
    {
        InteractiveObjectManager.Instance.map_InteractiveObject[i_ID] = this;
    }

    /// <summary>
    /// The object is set off by target: it acts.
    /// </summary>
    protected void PlayEffect(GameObject target)
    {
        m_goTrigger = target;
        Action();
    }

    public virtual void Action()
    {
        if (null == m_goTrigger)
        {
            return;
        }
        EntityViewProp view = m_goTrigger.GetComponent<EntityViewProp>();
        if (null != view)
        {
            FieldSceneNetwork.GetInstance().SendGetShengfu(i_ID, view);
        }
    }
}
