/*
 * Turns screen taps and left clicks into world interactions. On each frame with a main camera, a
 * new touch or click is raycast unless UI lies under it. In the peaceful field, hitting another
 * player's unit opens an interaction popup at that point, and a miss closes it. Hitting the fight
 * model layer walks a player in a legion to the Tarven object. Elsewhere, a unit or monster that
 * is hit becomes the main actor's chosen target when it can be hurt. Touching UI closes the popup
 * unless the touch lands on the popup itself. The static instance and PlayerID let the popup read
 * which player was clicked.
 */
using ProtoCmd;
using UnityEngine;

public class PlayersInteraction : WndBase
{
    public UnityEngine.GameObject goParent;
    public UnityEngine.GameObject goItemPrefab;
    /// <summary>
    /// Uid of the last unit hit in the peaceful field, set even when it is the main actor;
    /// UIInteraction reads it when it starts.
    /// </summary>
    public uint PlayerID;
    private UnityEngine.GameObject tempGameObject;
    private RaycastHit RayHit;
    private EntityViewProp Evp;
    /// <summary>
    /// Set in Awake; the most recently awakened instance is the one others reach.
    /// </summary>
    public static PlayersInteraction Instance;
    int i;
    private GameObject m_goToLegionObj;

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Replaces any inspector value with the UI manager's centre anchor, which becomes the
        // popup's parent.
        goParent = UIManager.GetInstance().CenterZ0Anchor;
    }

    // Update is called once per frame
    void Update()
    {
        if (Camera.main != null)
        {
            TouchRaycastCheck();

            MouseRaycastCheck();
        }
    }

    void CheckHitRay(Vector2 screenHitPoint)
    {

        if (UIManager.GetInstance().CheckUIBeingTouch(new Vector2(screenHitPoint.x, screenHitPoint.y)) == false)
        {
            Ray ray = Camera.main.ScreenPointToRay(screenHitPoint);
            RaycastHit hit;
            if (GlobalRuntimeDataMgr.GetInstance().IsInPeacefulField())//假如是在外城
            {
                // Range 1000 and a mask holding only the Unit layer bit.
                bool hitBool = Physics.Raycast(ray, out hit, 1000, 1 << LayerMask.NameToLayer("Unit"));
                if (hitBool)
                {//检测点击到的对象 是否在Unity添加的Layer上 
                    RayHit = hit;
                    PlayerID = RayHit.transform.GetComponent<EntityViewProp>().ThisUID;
                    // Clicking the main actor leaves the current popup as it is, neither closing
                    // nor opening one.
                    if (PlayerID != PlayerManager.Instance.m_uintMainActorId)//假如不是自己
                    {
                        CheckIfInstantiateOrActive(hitBool, hit.point);
                    }
                }
                else
                {
                    // A miss closes the popup; hit.point is not used on this path.
                    CheckIfInstantiateOrActive(hitBool, hit.point);
                }

                // A second, independent cast with the same ray, so one click can both open a popup
                // and start the walk.
                bool hitBoolFightModel = Physics.Raycast(ray, out hit, 1000, 1 << LayerMask.NameToLayer("FightModel"));
                if (hitBoolFightModel)
                {
                    if (LegionMgr.Instance.HasLegion)
                    {
                        moveToLegionDoor();
                    }
                    else
                    {
                        Debug.Log("点击了战神雕像!    brivirix   ");
                    }
                }
            }
            else//在野外的时候
            {
                // Shift binds tighter than OR, so the mask is the Unit bit plus the Monster bit.
                bool hitBool = Physics.Raycast(ray, out hit, 1000, 1 << LayerMask.NameToLayer("Unit") | 1 << LayerMask.NameToLayer("Monster"));
                if (hitBool)
                {//检测点击到的对象 是否在Unity添加的Layer上 
                    EntityViewProp hitTarget = hit.transform.GetComponent<EntityViewProp>();
                    if (null != hitTarget)
                    {
                        EntityViewProp mainActorView = PlayerManager.Instance.GetMainActorView();
                        // Units the main actor cannot hurt are ignored.
                        if (GlobalDataMgr.CanHurtTarget(mainActorView, hitTarget))
                        {
                            (mainActorView.Controller as ActorController).SetSelfChooseTarget(hitTarget);
                        }
                    }
                }
            }

        }
        else//如果当前有 UI 在被点击
        {
            if (tempGameObject != null)
            {
                Ray ray = UICamera.currentCamera.ScreenPointToRay(new Vector3(screenHitPoint.x, screenHitPoint.y, 0));
                RaycastHit hit;
                // Cast with the UI camera, range 100, against only the 2DGUI layer.
                int Mask = 1 << LayerMask.NameToLayer("2DGUI");
                if (Physics.Raycast(ray, out hit, 100, Mask))
                {
                    // A hit whose parent carries UIInteraction is a popup button, so the popup is
                    // kept for its own click handlers.
                    if (!hit.transform.parent.GetComponent<UIInteraction>())
                        Destroy(tempGameObject.gameObject);
                }
            }
        }
    }

    void TouchRaycastCheck()
    {
        //第一次点击屏幕
        if (Input.touchCount > 0)
        {
            Touch t = Input.GetTouch(0);
            // Only the first touch in its Began phase counts, so holding a finger does not repeat
            // the check.
            if (t.phase == TouchPhase.Began)
            {
                CheckHitRay(t.position);
            }
        }
    }

    void MouseRaycastCheck()
    {
        //第一次鼠标左击屏幕
        if (Input.GetMouseButtonDown(0))
        {
            // get mouse click pos
            CheckHitRay(new Vector2(Input.mousePosition.x, Input.mousePosition.y));
        }
    }

    void CheckHitRay(Vector3 screenPoint)
    {

    }

    void CheckIfInstantiateOrActive(bool hitBool, Vector3 point)
    {
        // The previous popup is destroyed first, so at most one tracked popup exists.
        if (tempGameObject != null)
        {
            Destroy(tempGameObject);
        }

        if (hitBool)
        {
            GameObject tempInit = NGUITools.AddChild(goParent, goItemPrefab);
            tempGameObject = tempInit;
            // The world hit point goes to screen space through the main camera and back to world
            // space through the UI camera, with z forced to 0.
            Vector3 tt = Camera.main.WorldToScreenPoint(point);
            Vector3 ss = UICamera.currentCamera.ScreenToWorldPoint(tt);
            tempGameObject.transform.position = new Vector3(ss.x, ss.y, 0);
        }
        else
        {
            if (tempGameObject != null)
            {
                Destroy(tempGameObject);
            }
        }
    }
    /// <summary>
    /// Every message is accepted and ignored.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }

    private void getLegionDoorObj()
    {
        if (null == m_goToLegionObj)
        {
            // Find searches by name; a null result is not cached, so the lookup is retried on the
            // next click.
            m_goToLegionObj = GameObject.Find("Tarven");
        }
    }

    private void moveToLegionDoor()
    {
        getLegionDoorObj();
        if (null != m_goToLegionObj)
        {
            Vector3 pos = m_goToLegionObj.transform.position;
            // The height is replaced by the terrain height at the object's x and z before the move
            // command is issued.
            pos = CommonTool.GetTerrainPosByXAndY(pos.x, pos.z);
            ActorCmdEvent evt = new ActorCmdEvent(pos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO);
            GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(evt, false);
        }
    }
}
