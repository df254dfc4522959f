/*
 * Runs a left on-screen movement stick and a right stick that works both as a drag-to-rush control
 * and as a long-press charge button for the main actor. Each Update reads touches on Android and
 * iPhone, or keyboard plus mouse elsewhere. It turns the left knob's offset from its base into
 * stick values of length at most 1. ChangeMoveControlToSyncMode then hands those values to the
 * LeftJoyStickControl delegate, which SetPlayerControlMove binds when the window is enabled. In
 * networked mode it also snaps the direction to m_iMaxDirNum sectors and sends a move request only
 * when the sector changes. A press on the right stick arms a long-press timer that Update turns
 * into a PowerCollect command; Update then follows the animator state to drive the charge slider,
 * and release sends PowerCollectOver.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 虚拟摇杆控制类
/// </summary>
public class VirtualJoyStickUI : WndBase
{
    /// <summary>
    /// Used both as the farthest the left knob may sit from its base, in UI camera world units, and
    /// as the divisor that scales the knob offset to stick values: with 0.1, a knob 0.05 to the
    /// right of the base gives X = 0.5.
    /// </summary>
    public float f_JoyStickMoveRangeFactor = 0.1f; // 摇杆移动范围的相对大小）

    public bool isEnableController = true;

    /// <summary>
    /// Right stick offsets are in local units; with 40 and the 0.6 factor, the rush triggers once
    /// the knob is more than 24 units from centre.
    /// </summary>
    public float f_JoyStickRightPartMoveRange = 40;             //右摇杆移动范围
    public float f_JoyStickRightPartMoveSpeedFator = 1.5f;      //右摇杆移动速度因子
    public float f_JoyStickRightPartActiveSkillFactor = 0.6f;   //右摇杆当触发技能距离与最大距离的比例因子

    /// <summary>
    /// Assigned in Start rather than Awake, so GetInstance returns null until this object's first
    /// Start has run, and again after OnDestroy.
    /// </summary>
    private static VirtualJoyStickUI s_instance;

    public delegate void delegateLeftJoyStickControl(float x, float y);

    /// <summary>
    /// Bound by SetPlayerControlMove and cleared by OnDisable; ChangeMoveControlToSyncMode invokes
    /// it without a null check, while only MouseController's send path tests it first.
    /// </summary>
    public delegateLeftJoyStickControl LeftJoyStickControl = null;

    private Camera uiCamera;

    public GameObject part_LeftPart;   // 摇杆控制图片该区域需要响应鼠标（限制摇杆控制部分的相应区域）
    public GameObject part_RightPart;
    public Transform tr_LeftBaseControl; // 摇杆底部控制器的Transform信息(方便修改底部控制块位置及其他Transform信息)
    public Transform tr_JoyStickCenter;  // 摇杆顶部部分的Transform信息(方便修改顶部控制块位置及其他Transform信息)
    public Transform tr_RightJoyStickCenter;  // 摇杆顶部部分的Transform信息(方便修改顶部控制块位置及其他Transform信息)

    private float f_JoyStickValueX;                  // 摇杆的数值(X)
    private float f_JoyStickValueY;                  // 摇杆的数值(Y)

    public bool b_Controlling;                     // 正在控制中...

    public AttackControllerUI humanControlUI;       //人类模式摇杆中攻击按钮UI
    public AttackControllerUI wolfmanControlUI;     //狼人模式摇杆中攻击按钮UI由于按钮显示不同技能图标，所以增加一套按钮UI
    public GameObject button_NormalAttack;          //狼人模式普通攻击键

    public GameObject Effect_Bt;                   //对应右摇杆的点击效果控件
    public GameObject Effect_BtBig;                //对应右摇杆的点击效果控件

    /// <summary>
    /// Latch so one drag past the rush threshold fires PlayChongFeng once; it clears only when a
    /// later drag event leaves the knob inside the threshold.
    /// </summary>
    private bool b_ActionChongFeng;
    /// <summary>
    /// Mirrors whether the main actor's animator is in the PowerCollect state; Update sets and
    /// clears it, and release handlers use it to choose between ending a charge and cancelling the
    /// timer.
    /// </summary>
    private bool b_ActionXuLi;

    /// <summary>
    /// Armed by a right-stick press or by holding key 1; while armed, Update adds frame time to
    /// f_XuLiLongPressTime and calls BeginXuLi once it passes f_SuccessLongPressTime.
    /// </summary>
    private bool b_BeginXuLi;                       //开始蓄力过程
    private bool m_blXuLiButtonIsPressed = false;
    private float f_XuLiLongPressTime = 0;          //长按检测用时间计数器

    /// <summary>
    /// Set when the animator actually enters PowerCollect, not when the command is sent; both the
    /// slider fraction and the duration in PowerCollectOver are measured from it.
    /// </summary>
    private float startLongPressTime;                 //真正进入蓄力状态“技能黄条”开始时间

    private float f_SuccessLongPressTime = 0.5f;    //识别长按时间段

    public UISprite sprite_LeftJoyStickBG;//左摇杆背景
    public UISprite sprite_LeftJoyStickCenter;//左摇杆中心
    public UISprite sprite_RightJoyStickBG;//右摇杆背景
    public UISprite sprite_RightJoyStickCenter;//右摇杆中心

    /// <summary>
    /// Key 1 must be held past 0.2 s before the timer is armed, so on a keyboard a charge needs
    /// about 0.7 s of holding in total.
    /// </summary>
    private float m_fKey1HoldTime = 0;  //key1技能长按计时器，电脑端需要

    public int m_iMaxDirNum = 12;       //每一次可执行操作方向的最大值
    /// <summary>
    /// Sector index of the last networked move request; 0 means stopped, so the first stop after
    /// moving sends one request and repeated stops send none.
    /// </summary>
    private int m_iLastMoveCmdType = 0; 

    public WolfmanControlCooldownUI wolfmanControlCooldownUI;

    public static VirtualJoyStickUI GetInstance()
    {
        return s_instance;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    void Start()
    {
        // The left stick rests half transparent and goes opaque only while it is being driven.
        this.SetLeftJoyStickAlpha(0.5f);

        s_instance = this;
        // uiCamera converts mouse and touch positions to world space in both controllers; if the
        // camera is not found it stays null and those conversions cannot run.
        if (GameObject.Find("UI_Root/Camera"))
        {
            uiCamera = GameObject.Find("UI_Root/Camera").GetComponent<Camera>();
        }
        else
        {
            Debug.LogError("No ui camera , please check again ! info talsalio .");
        }

        // Start runs once per object, so these handlers are added once; the right stick's press
        // and drag events come from the UI event listener, not from TouchController.
        UIEventListener.Get(button_NormalAttack).onClick += PlayNormalAttack;

        UIEventListener.Get(tr_RightJoyStickCenter.gameObject).onDrag += OnDragRightControl;
        UIEventListener.Get(tr_RightJoyStickCenter.gameObject).onPress += OnPressRightControl;
    }

    void OnEnable()
    {
        // The right part and the human or wolfman attack buttons are shown only in the fight
        // scene, matching the main actor's current model.
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            part_RightPart.SetActive(true);

            EntityViewProp tPlayerView = PlayerManager.Instance.GetMainActorView();
            if (null != tPlayerView)
            {
                if ((tPlayerView.Controller as ActorController).isWolfModel)
                {
                    ShowWolfmanAttackControllerUI();
                }
                else
                {
                    ShowHumanAttackControllerUI();
                }
            }
        }
        else
        {
            part_RightPart.SetActive(false);
        }

        // Rebinds the movement delegate on every enable because OnDisable clears it.
        SetPlayerControlMove();

    }

    /// <summary>
    /// 设置主角左摇杆控制的方法
    /// </summary>
    public void SetPlayerControlMove()
    {
        if (null != PlayerManager.Instance.GetMainActorView())
        {
            // If there is no main actor view yet, the delegate is left as it was, which after a
            // disable is null.
            LeftJoyStickControl = new delegateLeftJoyStickControl((PlayerManager.Instance.GetMainActorView().Controller as ActorController).StartVirtualStickMove);
        }
    }

    void OnDisable()
    {
        LeftJoyStickControl = null;
    }
    void OnDestroy()
    {
        s_instance = null;
    }
    void Update()
    {
        if (!isEnableController)
        {
            return;
        }

        if (null == PlayerManager.Instance.GetMainActorView())
        {
            return;
        }

        // Mobile builds use touches only; every other platform combines key 1 and the mouse.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            TouchController();
        }
        else
        {
            CheckKeyboardInput();
            MouseController();
        }

        //蓄力只必须混战场景下完成
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {

            // Example: after a press at 60 frames per second, the counter passes 0.5 on about the
            // 31st frame, BeginXuLi is called once, and the timer is reset and disarmed.
            if (b_BeginXuLi)
            {
                f_XuLiLongPressTime += Time.deltaTime;
                if (f_XuLiLongPressTime > f_SuccessLongPressTime)
                {
                    BeginXuLi();
                    f_XuLiLongPressTime = 0;
                    b_BeginXuLi = false;
                }
            }

            // Charge state follows the animator, so the slider starts only after the controller
            // really enters PowerCollect and stops as soon as the animator leaves it for any
            // reason.
            if (!b_ActionXuLi)
            {
                if (PlayerManager.Instance.GetMainActorView().Controller.currentState.nameHash == GlobalDataMgr.hashPowerCollect)
                {
                    b_ActionXuLi = true;
                    startLongPressTime = Time.time;
                }
            }
            else
            {
                if (PlayerManager.Instance.GetMainActorView().Controller.currentState.nameHash != GlobalDataMgr.hashPowerCollect)
                {
                    b_ActionXuLi = false;
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVirtualJoyStick_Main, EnWndMsgID.EnWndMsg_StopXuLiSlider, null);
                }
                else
                {
                    // Sends elapsed charge time as a fraction of PowerCollectTime; 1 s into a 2 s
                    // charge gives 0.5. The value is not clamped here.
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVirtualJoyStick_Main, EnWndMsgID.EnWndMsg_ShowXuLiSlider, (((Time.time - startLongPressTime) / GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.PowerCollectTime)));
                }
            }
        }

    }

    #region Keyboard Control

    /// <summary>
    /// 键盘控制
    /// </summary>
    void CheckKeyboardInput()
    {
        // During a QTE, space or any of keys 1 to 5 sends a normal attack, and the key 1 charge
        // handling below is skipped.
        if ((PlayerManager.Instance.GetMainActorView().Controller as ActorController).m_blIsInQteSkill)
        {
            //已经是qte状态，检测输入生成qte事件
            if (Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Alpha1) || Input.GetKeyDown(KeyCode.Alpha2) || Input.GetKeyDown(KeyCode.Alpha3) || Input.GetKeyDown(KeyCode.Alpha4) || Input.GetKeyDown(KeyCode.Alpha5))
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack), false);
            }
        }
        else
        {
            #region Key1
            // Each new press of key 1 restarts the hold counter.
            if (Input.GetKeyDown(KeyCode.Alpha1))
            {
                m_fKey1HoldTime = 0;
            }

            // The counter stops once the timer is armed or a charge is running, so it arms the
            // timer only once per hold.
            if (Input.GetKey(KeyCode.Alpha1) && !b_BeginXuLi && !b_ActionXuLi)
            {
                m_fKey1HoldTime += Time.deltaTime;
                if (m_fKey1HoldTime > 0.2f)
                {
                    b_BeginXuLi = true;
                }
            }

            // Releasing key 1 ends a running charge; otherwise it cancels any pending timer and
            // counts as a tap, sending a normal attack. A hold released between 0.2 s and about
            // 0.7 s therefore also gives a normal attack.
            if (Input.GetKeyUp(KeyCode.Alpha1))
            {
                if (b_ActionXuLi)
                {
                    EndXuLi();
                }
                else
                {
                    b_BeginXuLi = false;
                    f_XuLiLongPressTime = 0;
                    PlayNormalAttack(null);
                }
            }
            #endregion
        }
    }

    #endregion

    /// <summary>
    /// 使用鼠标控制移动的方法（这里在之前的虚拟摇杆的基础上就行了修改，修改为了可以支持鼠标滑动）
    /// </summary>
    void MouseController()
    {
        if (null == PlayerManager.Instance.GetMainActorView())
        {
            return;
        }

        // A press starts control only in the lower-left quarter of UI camera space, where x and y
        // are both negative, and only when it is not over another UI widget.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 clickPoint = uiCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
            if (clickPoint.x < 0 && clickPoint.y < -0)
            {
                if (UIManager.GetInstance().CheckUIBeingTouch(new Vector2(Input.mousePosition.x, Input.mousePosition.y)))
                {
                    return;
                }

                SetLeftJoyStickAlpha(1f);

                //只有混战场景里面才显示摇杆控制主角
                if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
                {
                    // Outside the fight scene the base stays at its rest position and only the
                    // knob moves.
                    tr_LeftBaseControl.position = new Vector3(clickPoint.x,
                        clickPoint.y, tr_LeftBaseControl.position.z);//更改摇杆底座的位置
                }
       
                b_Controlling = true;//设置吃控制当中为真(当为真的时候方可摇杆控制主角)

                //点移动取消自动寻路
                PlayerManager.Instance.GetMainActorView().IsAutoTask = false;

                //只有主城移动的时候打断采矿等动作
                if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
                {
                    // In the main city, starting to move interrupts the mining and
                    // treasure-digging windows.
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.EnWndMsg_ForceRestMinerUI);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.EnWndMsg_ForceStopDigTreasure);
                }
            }
        }


        //检查是否手握（判断按下的部位是否在我这个脚本上）
        if (Input.GetMouseButtonUp(0))
        {
            // Releasing re-centres base and knob, zeroes the stick and sends a stop through
            // ChangeMoveControlToSyncMode.
            if (b_Controlling)
            {
                SetLeftJoyStickAlpha(0.5f);
                tr_LeftBaseControl.localPosition = Vector3.zero; //将底座回归为处置位置
                tr_JoyStickCenter.localPosition = Vector3.zero;  //将摇杆区域归为原始位置
                f_JoyStickValueX = 0;
                f_JoyStickValueY = 0;
                b_Controlling = false;//设置吃控制当中为假(当为假的时候方可摇杆控制主角)

                ChangeMoveControlToSyncMode(0, 0);
            }
        }

        if (b_Controlling)
        {
            //不断获得是否在move摇动

            Vector3 pos = uiCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0)); // 点击的位置
            // Inside the radius the knob follows the pointer; outside it is clamped to the circle.
            // With a factor of 0.1 and the pointer 0.3 right of the base, tmpMove is (0.1, 0) and
            // the values are (1, 0), so the stick length never exceeds 1.
            if ((new Vector3(tr_LeftBaseControl.position.x, tr_LeftBaseControl.position.y, 0) - new Vector3(pos.x, pos.y, 0)).magnitude < f_JoyStickMoveRangeFactor)
            {
                tr_JoyStickCenter.position = new Vector3(pos.x, pos.y, tr_JoyStickCenter.position.z);
                f_JoyStickValueX = (pos.x - tr_LeftBaseControl.position.x) / f_JoyStickMoveRangeFactor;
                f_JoyStickValueY = (pos.y - tr_LeftBaseControl.position.y) / f_JoyStickMoveRangeFactor;
            }
            else
            {
                Vector3 tmpMove = ((new Vector3(pos.x, pos.y, 0) - new Vector3(tr_LeftBaseControl.position.x, tr_LeftBaseControl.position.y, 0)).normalized) * f_JoyStickMoveRangeFactor;
                tr_JoyStickCenter.position = new Vector3(tr_LeftBaseControl.position.x + tmpMove.x, tr_LeftBaseControl.position.y + tmpMove.y, tr_JoyStickCenter.position.z);
                f_JoyStickValueX = tmpMove.x / f_JoyStickMoveRangeFactor;
                f_JoyStickValueY = tmpMove.y / f_JoyStickMoveRangeFactor;
            }

            if (LeftJoyStickControl != null)
            {
                // Movement is not sent while the actor is not under player control, or while its
                // current or next animator state is tagged ParseCmd or is Charge. The knob
                // position and stick values above are still updated.
                if (!PlayerManager.Instance.GetMainActorView().UnderControl)
                {
                    return;
                }
                if (PlayerManager.Instance.GetMainActorView().Controller.currentState.tagHash == GlobalDataMgr.hashTagParseCmd
                    || PlayerManager.Instance.GetMainActorView().Controller.nextState.tagHash == GlobalDataMgr.hashTagParseCmd
                    || PlayerManager.Instance.GetMainActorView().Controller.currentState.nameHash == GlobalDataMgr.hashCharge
                    || PlayerManager.Instance.GetMainActorView().Controller.nextState.nameHash == GlobalDataMgr.hashCharge)
                {
                    return;
                }

                // Sends only on frames whose count is a multiple of 3, so mouse movement updates
                // go out on one frame in three.
                if (Time.frameCount % 3 == 0)
                {
                    ChangeMoveControlToSyncMode(f_JoyStickValueX, f_JoyStickValueY);
                }
            }
        }
    }

    /// <summary>
    /// 单点控制方法
    /// </summary>
    void TouchController()
    {
        if (null == PlayerManager.Instance.GetMainActorView())
        {
            return;
        }

        // The loop breaks at the first live touch on the left half, so iHoverCount is only ever 0
        // or 1, and t1 holds that touch. Touches on the right half are left to the right stick's
        // event handlers.
        int iHoverCount = 0;

        Touch t1 = new Touch();//这个对象暂时特殊使用

        //检查是否手握（判断按下的部位是否在我这个脚本上）
        foreach (Touch t in Input.touches)
        {
            if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
            {
                Vector3 clickPoint = uiCamera.ScreenToWorldPoint(t.position);
                if (clickPoint.x < 0)
                {
                    iHoverCount ++;//按住的手指数量++
                    t1 = t;
                    // A touch in the upper-left part keeps an existing control going, since it
                    // still counts as held, but it cannot start one.
                    if (clickPoint.y < -0)//按下的x、y坐标有效(坐标系是左上角为原点的)
                    {
                        if (UIManager.GetInstance().CheckUIBeingTouch(t.position))
                        {
                            // Returning here also skips the release and drag steps for this frame.
                            return;
                        }

                        if (!b_Controlling)
                        {
                            //只有混战场景里面才显示摇杆控制主角
                            if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
                            {
                                tr_LeftBaseControl.position = new Vector3(clickPoint.x,
                                    clickPoint.y, tr_LeftBaseControl.position.z);//更改摇杆底座的位置
                            }
                            b_Controlling = true;//设置吃控制当中为真(当为真的时候方可摇杆控制主角)

                            //点移动取消自动寻路
                            PlayerManager.Instance.GetMainActorView().IsAutoTask = false;

                            //只有主城移动的时候打断采矿动作
                            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
                            {
                                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.EnWndMsg_ForceRestMinerUI);
                            }
                            SetLeftJoyStickAlpha(1f);
                        }
                    }
                    break;
                }
            }
        }

        // No live touch on the left half means the finger has lifted, so the stick is reset and a
        // stop is sent.
        if (iHoverCount == 0)//按下的次数为0次执行以下方法（也就是说我把手松开了）
        {
            if (b_Controlling)
            {
                SetLeftJoyStickAlpha(0.5f);
                tr_LeftBaseControl.localPosition = Vector3.zero; //将底座回归为处置位置
                tr_JoyStickCenter.localPosition = Vector3.zero;  //将摇杆区域归为原始位置
                f_JoyStickValueX = 0;
                f_JoyStickValueY = 0;
                b_Controlling = false;//设置吃控制当中为假(当为假的时候方可摇杆控制主角)

                ChangeMoveControlToSyncMode(0, 0);
            }
        }
        else
        {
            #region 拖动效果
            if (iHoverCount == 1)//一个手指的控制
            {
                if (b_Controlling)//可以摇杆控制主角
                {
                    Vector3 pos = uiCamera.ScreenToWorldPoint(t1.position); // 手指/鼠标 移动后的位置

                    if ((new Vector3(tr_LeftBaseControl.position.x, tr_LeftBaseControl.position.y, 0) - new Vector3(pos.x, pos.y, 0)).magnitude < f_JoyStickMoveRangeFactor)
                    {
                        tr_JoyStickCenter.position = new Vector3(pos.x, pos.y, tr_JoyStickCenter.position.z);
                        f_JoyStickValueX = (pos.x - tr_LeftBaseControl.position.x) / f_JoyStickMoveRangeFactor;
                        f_JoyStickValueY = (pos.y - tr_LeftBaseControl.position.y) / f_JoyStickMoveRangeFactor;
                    }
                    else
                    {
                        Vector3 tmpMove = ((new Vector3(pos.x, pos.y, 0) - new Vector3(tr_LeftBaseControl.position.x, tr_LeftBaseControl.position.y, 0)).normalized) * f_JoyStickMoveRangeFactor;
                        tr_JoyStickCenter.position = new Vector3(tr_LeftBaseControl.position.x + tmpMove.x, tr_LeftBaseControl.position.y + tmpMove.y, tr_JoyStickCenter.position.z);
                        f_JoyStickValueX = tmpMove.x / f_JoyStickMoveRangeFactor;
                        f_JoyStickValueY = tmpMove.y / f_JoyStickMoveRangeFactor;
                    }

                    // This sends on every frame whose count is not a multiple of 10, that is, nine
                    // frames in ten.
                    if (Time.frameCount % 10 != 0)
                    {
                        if (!PlayerManager.Instance.GetMainActorView().UnderControl)
                        {
                            return;
                        }
                        if (PlayerManager.Instance.GetMainActorView().Controller.currentState.tagHash == GlobalDataMgr.hashTagParseCmd
                            || PlayerManager.Instance.GetMainActorView().Controller.nextState.tagHash == GlobalDataMgr.hashTagParseCmd
                            || PlayerManager.Instance.GetMainActorView().Controller.currentState.nameHash == GlobalDataMgr.hashCharge
                            || PlayerManager.Instance.GetMainActorView().Controller.nextState.nameHash == GlobalDataMgr.hashCharge)
                        {
                            return;
                        }
                        ChangeMoveControlToSyncMode(f_JoyStickValueX, f_JoyStickValueY);
                    }
                }

            }

            #endregion
        }
    }

    /// <summary>
    /// 向底层发送摇杆移动消息
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    public void ChangeMoveControlToSyncMode(float x, float y)
    {
        EntityViewProp tMainActorView = PlayerManager.Instance.GetMainActorView();

        // Networked mode snaps the direction and reports sector changes to the field server;
        // otherwise the raw stick values drive the actor directly.
        if (CombatSyncNetWork.GetInstance().IfSyncAction())
        {
            int iMoveCmdType = 0;
            //联网模式同步移动请求
            if (Mathf.Abs(f_JoyStickValueX) + Mathf.Abs(f_JoyStickValueY) > 0.01f)
            {
                //修正方向
                iMoveCmdType = ChangeMoveDirToSyncMode(ref x, ref y);
                LegionMgr.Instance.ChangeModelStandUp(tMainActorView);
                LeftJoyStickControl(x, y);
            }
            else
            {
                x = 0;
                y = 0;
                PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
            }

            // Dragging within one sector keeps the same index and sends nothing; crossing into a
            // new sector or stopping sends exactly one request.
            if (m_iLastMoveCmdType != iMoveCmdType)
            {
                m_iLastMoveCmdType = iMoveCmdType;
                //发送求
                Vector3 tFocusDirection = new Vector3(Camera.main.transform.forward.x, 0, Camera.main.transform.forward.z).normalized;
                // The target is 30 units from the actor along the camera-relative direction. For a
                // stop, x and y are 0, the normalized sum is the zero vector, and the target
                // equals the current position.
                Vector3 targetPos = tMainActorView.selfTransform.position + (tFocusDirection * y + Camera.main.transform.right * x).normalized * 30f;

                FieldSceneNetwork.GetInstance().SendPlayerMoveAction(PlayerManager.Instance.GetMainActorView().selfTransform.position, targetPos);
            }
        }
        else
        {
            //单机模式下的处理
            if ((Mathf.Abs(x) + Mathf.Abs(y)) > 0.01f)
            {
                LegionMgr.Instance.ChangeModelStandUp(tMainActorView);
                LeftJoyStickControl(x, y);
            }
            else
            {
                PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
            }
        }
    }

    /// <summary>
    /// 按照规定的方向数修正方向
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    private int ChangeMoveDirToSyncMode(ref float x, ref float y)
    {
        // Snaps (x, y) to one of m_iMaxDirNum directions and returns the index. With 12 directions
        // the step is 30°, so an input at 90° gives index 90/30+1 = 4 and stays the unit vector
        // at 90°. Indices run from 1 to m_iMaxDirNum because the rounded angle lies in [0, 359].
        int iDirIndex = 1;//单位向量角度对应的方向类型值 [0,m_iMaxDirNum]
        // Atan2 gives degrees in (-180, 180], and negatives are wrapped. For example (0, -1) gives
        // -90, then 270, and with 12 directions the index is 270/30+1 = 10.
        int iDir = Mathf.RoundToInt(Mathf.Atan2(y, x) * Mathf.Rad2Deg);//单位向量角度值[0 , 360]

        if (iDir < 0)
        {
            iDir += 360;
        }

        // Integer division: m_iMaxDirNum must be between 1 and 360, or this becomes 0 and the next
        // division throws. Sectors are chosen by flooring, so 29° snaps to 0° and 359° snaps to
        // 330°.
        int iUnitDir = 360 / m_iMaxDirNum;//单位方向角度值

        iDirIndex = iDir / iUnitDir + 1;//得方向类型值=向下取整(iDir/iUnitDir)

        iDir = (iDirIndex - 1) * iUnitDir;//需要修正的角度值=方向类型值*单位方向角度值
        float rad_atan2 = iDir * Mathf.Deg2Rad;

        x = Mathf.Cos(rad_atan2);
        y = Mathf.Sin(rad_atan2);

        return iDirIndex;
    }

    /// <summary>
    /// 在移动区域中拖拽右摇杆回调函数
    /// </summary>
    /// <param name="go"></param>
    public void OnDragRightControl(GameObject go, Vector2 vec2)
    {
        // Any drag cancels a pending long press, so dragging the right stick never starts a
        // charge.
        b_BeginXuLi = false;

        Vector3 moveGoal = new Vector3();
        //拖动数值修正
        if (vec2.magnitude > 1)
        {
            vec2 = vec2.normalized * 10;//距离信息过大，赋予最大值10，代表方向
        }

        moveGoal = (tr_RightJoyStickCenter.localPosition + (new Vector3(vec2.x, vec2.y, 0)) * f_JoyStickRightPartMoveSpeedFator);//左右摇动的time*speed之积即为移动距离）
        // The knob is clamped to the 40-unit circle in the direction of the move.
        if (moveGoal.magnitude <= f_JoyStickRightPartMoveRange)
        {
            tr_RightJoyStickCenter.localPosition = moveGoal;
        }
        else
        {
            tr_RightJoyStickCenter.localPosition = moveGoal.normalized * f_JoyStickRightPartMoveRange;
        }

        if (tr_RightJoyStickCenter.localPosition.magnitude > (f_JoyStickRightPartActiveSkillFactor * f_JoyStickRightPartMoveRange))
        {
            if (!b_ActionChongFeng)
            {
                // The rush direction comes from this drag event's delta, not from the knob's
                // position.
                PlayChongFeng(new Vector3(vec2.x, vec2.y, 0).normalized);
            }

            b_ActionChongFeng = true;
        }
        else
        {
            b_ActionChongFeng = false;
        }
    }

    private void ShowBtEffect()
    {
        // Switching the effect off and on restarts it on every press and release.
        Effect_BtBig.SetActive(false);
        Effect_BtBig.SetActive(true);
    }

    /// <summary>
    /// 点击右摇杆处理回调
    /// </summary>
    /// <param name="go"></param>
    /// <param name="b_Hover"></param>
    public void OnPressRightControl(GameObject go, bool b_Hover)
    {
        ShowBtEffect();

        if (b_Hover)
        {
            // Despite its name, this overload tints the right stick; it stays grey while held.
            SetLeftJoyStickAlpha(Color.grey);
            b_BeginXuLi = true;
            f_XuLiLongPressTime = 0;
            m_blXuLiButtonIsPressed = true;
        }
        else
        {
            SetLeftJoyStickAlpha(Color.white);
            m_blXuLiButtonIsPressed = false;
            // Release ends a running charge or cancels the pending timer, hides the slider in both
            // cases and re-centres the knob.
            if (b_ActionXuLi)
            {
                EndXuLi();
            }
            else
            {
                b_BeginXuLi = false;
                f_XuLiLongPressTime = 0;
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVirtualJoyStick_Main, EnWndMsgID.EnWndMsg_StopXuLiSlider, null);
            tr_RightJoyStickCenter.localPosition = Vector3.zero;
        }
    }

    /// <summary>
    /// 获取当前摇杆的值
    /// </summary>
    /// <returns></returns>
    public Vector2 GetVirtualStickValue()
    {
        return new Vector2(f_JoyStickValueX, f_JoyStickValueY);
    }

    /// <summary>
    /// 获取当前摇杆的期望方向
    /// </summary>
    /// <returns></returns>
    public bool GetWantedDir(out Vector3 dir)
    {
        dir = Vector3.zero;
        // A dead zone of 0.2 on the sum of the absolute values. The result is not normalized:
        // stick Y moves along the camera's flattened forward and X along its right, so its length
        // follows the stick.
        if (Mathf.Abs(f_JoyStickValueX) + Mathf.Abs(f_JoyStickValueY) > 0.2f)
        {
            Vector3 tFocusDirection = new Vector3(Camera.main.transform.forward.x, 0, Camera.main.transform.forward.z).normalized;
            dir = tFocusDirection * f_JoyStickValueY + Camera.main.transform.right * f_JoyStickValueX;
            dir.y = 0;

            return true;
        }
        return false;
    }
    #region 按钮响应

    /// <summary>
    /// 普通攻击
    /// </summary>
    /// <param name="go"></param>
    void PlayNormalAttack(GameObject go)
    {
        // Commands are ignored while the gesture receiver is not accepting them.
        if (!GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
        {
            return;
        }

        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack), false);
    }


    /// <summary>
    /// 冲锋
    /// </summary>
    void PlayChongFeng()
    {
        EntityViewProp ePlayer =
            PlayerManager.Instance.GetPlayerView(PlayerManager.Instance.m_uintMainActorId);
        // Target point 10 units ahead along the actor's facing, sent as a SkillCast4 command.
        Vector3 rushDir = (ePlayer.selfTransform.position + ePlayer.selfTransform.forward * 10f);
        Debug.Log("rushDir=" + rushDir);
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(rushDir, (int)ActorCmdEvent.EnumActorCmdType.SkillCast4), false);
    }

    /// <summary>
    /// 冲锋
    /// </summary>
    /// <param name="controlDir"></param>
    void PlayChongFeng(Vector3 controlDir)
    {
        EntityViewProp ePlayer =
                PlayerManager.Instance.GetPlayerView(PlayerManager.Instance.m_uintMainActorId);
        // The stick direction is mapped to the camera's right and flattened forward, then
        // normalized; the rush target is the point 10 units from the actor that way.
        Vector3 dir3 = (Camera.main.transform.right * controlDir.x + new Vector3(Camera.main.transform.forward.x, 0, Camera.main.transform.forward.z).normalized * controlDir.y).normalized;
        Vector3 rushDir = (ePlayer.selfTransform.position + dir3 * 10f);
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(rushDir,
            (int)ActorCmdEvent.EnumActorCmdType.SkillCast4), false);
    }


    void JumpCmd()
    {
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.CMD_JUMP), false);
    }

    private void BeginXuLi()
    {
        // Skips the charge command while this window's object is inactive.
        if (gameObject.activeSelf)
        {
            PlayerManager.Instance.GetMainActorView().GotCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.PowerCollect));
        }
    }

    IEnumerator SendLongPressCmdInThisState()
    {
        // Waits frame by frame until the receiver accepts commands, then sends PowerCollect once.
        while (!GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
        {
            yield return new WaitForEndOfFrame();
        }
        PlayerManager.Instance.GetMainActorView().GotCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.PowerCollect));
    }

    private void EndXuLi()
    {
        // Removes BeginXuLi from the animator callback and stops the waiting coroutine, then
        // reports how long the animator has been charging. For example, entering PowerCollect at
        // 3.0 s and releasing at 4.2 s sends 1.2.
        PlayerManager.Instance.GetMainActorView().Controller.AnimatorStateChangeDelegateNoParam -= BeginXuLi;
        StopCoroutine("SendLongPressCmdInThisState");
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent((Time.time - startLongPressTime), (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver), false);
    }
    #endregion
    #region 狼人模式技能触发

    /// <summary>
    /// 变身技能触发方法
    /// </summary>
    /// <param name="go"></param>
    public void OnFireChangeShapeSkill(GameObject go)
    {
        // Transforming needs a receiver that accepts commands, a main actor and a full moonlight
        // gauge. With server HP sync the request goes to the server; otherwise the local
        // controller fires the skill.
        if (!GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
        {
            return;
        }

        EntityViewProp self = PlayerManager.Instance.GetMainActorView();
        if (null == self)
        {
            return; 
        }
        if (!self.attProp.IsMoonlightFull())
        {
            return;
        }

        if (CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            CombatSyncNetWork.GetInstance().SendWolfmanChangeShapeRequestMsg();
        }
        else
        {
            (self.Controller as ActorController).FireChangeShapeSkill();
        }

    }
    #endregion

    /// <summary>
    /// 设置摇杆摇杆图片的透明度
    /// </summary>
    /// <param name="a"></param>
    void SetLeftJoyStickAlpha(float a)
    {
        // Only the left stick's two sprites are faded.
        sprite_LeftJoyStickBG.alpha = a;
        sprite_LeftJoyStickCenter.alpha = a;  
    }

    /// <summary>
    /// 设置右摇杆颜色（同时兼职摇杆的作用和按钮作用）
    /// </summary>
    /// <param name="color"></param>
    void SetLeftJoyStickAlpha(Color color)
    {
        sprite_RightJoyStickBG.color = color;
        sprite_RightJoyStickCenter.color = color;
    }

    /// <summary>
    /// Returns true for the five messages handled here and false for any other, so the caller can
    /// tell unhandled messages apart.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.EnWndMsg_CloseEmotionControllerUI:
                {
                    part_RightPart.SetActive(false);
                }
                break;
            case EnWndMsgID.EnWndMsg_ShowEmotionControllerUI:
                {
                    part_RightPart.SetActive(true);
                }
                break;
            case EnWndMsgID.EnWndMsg_SetHumanControlCotrolUI:
                {
                    ShowHumanAttackControllerUI();
                }
                break;
            case EnWndMsgID.EnWndMsg_SetWolfmanControlUI:
                {
                    ShowWolfmanAttackControllerUI();
                }
                break;
            case EnWndMsgID.EnWndMsg_ResetEmoSkillButton:
                {
                    // Only the button set that is currently shown is reset.
                    if (humanControlUI.gameObject.activeSelf)
                    {
                        humanControlUI.ResetSkillButtonInfo();
                    }

                    if (wolfmanControlUI.gameObject.activeSelf)
                    {
                        wolfmanControlUI.ResetSkillButtonInfo();
                    }
                }
                break;
            default:
                {
                    return false;
                }
        }
        return true;
    }
    /// <summary>
    /// True on the frame the mouse button goes down, or when the first touch ends; mouse counts on
    /// press, touch on release.
    /// </summary>
    public bool ClickOnScreen()
    {
        if (Input.GetMouseButtonDown(0))
        {
            return true;
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                return true;
            }
        }

        return false;
    }

    private void ShowHumanAttackControllerUI()
    {
        humanControlUI.gameObject.SetActive(true);
        wolfmanControlUI.gameObject.SetActive(false);
    }

    private void ShowWolfmanAttackControllerUI()
    {
        // Wolfman mode also sets up its cooldown display.
        humanControlUI.gameObject.SetActive(false);
        wolfmanControlUI.gameObject.SetActive(true);

        SetWolfmanCotrolCooldownUI();
    }

    /// <summary>
    /// 设置冷却UI
    /// </summary>
    private void SetWolfmanCotrolCooldownUI()
    {
        // The cooldown UI is initialised with false in the TongLing instance and with true
        // everywhere else.
        if (GlobalRuntimeDataMgr.GetInstance().IsInTongLingFB())
        {
            wolfmanControlCooldownUI.Init(false);
        }
        else
        {
            wolfmanControlCooldownUI.Init(true);
        }
    }
}
