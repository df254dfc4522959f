/*
 * Turns gestures on the main player (tap, double tap, long press, swipe and drawn shapes) into
 * ActorCmdEvent commands and routes them through ParseCmdEvent. ParseCmdEvent drops commands when
 * the actor is not controllable and passes the rest to the main actor view and its controller.
 * Taps are raycast into the scene and dispatched by the tag of the object they hit. Update watches
 * the animator for the power-collect state, drives a progress bar, and sends PowerCollectOver on
 * release. Start registers the component, creates the effect pool that OnChangeScene clears and
 * subscribes to scene changes.
 */
using UnityEngine;

public class FingerGesturesReceiver : MonoBehaviour
{

    public const float powerCollectTimeInFight = 1f;

    public const float powerCollectTimeNormal = 1.5f;

    /// <summary>
    /// Set from the frame Update sees the animator enter the power-collect state until release or
    /// until the animator leaves it; startLongPressTime holds Time.time at entry, so the charge so
    /// far is Time.time minus it.
    /// </summary>
    bool isInLongPress = false;

    private float startLongPressTime;

    public Transform hitTerrainEffect;

    float m_fLastSendMoveTime;

    public float		doubleTapDuration	=	0.5f;

    float		m_fSendMoveDelta	=	3f;

    /// <summary>
    /// Looked up from PlayerManager on every access, so it is null when there is no main actor;
    /// Update, OnTap and ParseCmdEvent test for that first.
    /// </summary>
    private EntityViewProp SelfView
    {
        get
        {
            return PlayerManager.Instance.GetMainActorView();
        }
    }
    public bool handleCmd	=	true;
    /// <summary>
    /// Read by the gesture handlers; setting it false also calls ClearCmdEvent on the main actor
    /// view, while setting it true does nothing more.
    /// </summary>
    public bool HandleCmd
    {
        get
        {
            return	handleCmd;
        }
        set
        {
            handleCmd	=	value;
            if(!handleCmd)
            {
                SelfView.ClearCmdEvent();
            }
        }
    }

    /// <summary>
    /// The "NormalEffect" pool must exist before OnChangeScene runs, because OnChangeScene calls
    /// HideAllNormalEffect, which looks that pool up by name. The pool is kept across scene loads.
    /// Calling OnChangeScene once here applies the current scene's rules without waiting for an
    /// event.
    /// </summary>
    void Start()
    {
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver	=	this;

        GlobalRuntimeDataMgr.GetInstance().eternalChangeSceneEvent	+=	OnChangeScene;

        SpawnPool pool = PoolManager.Pools.Create("NormalEffect");
        
        DontDestroyOnLoad(pool.gameObject);

        OnChangeScene();
    }

    private float powerCollectTime;

    /// <summary>
    /// The stored value is in milliseconds, keyed by the main actor's career. With nothing stored,
    /// the default is 1.5 * 1000 = 1500, which becomes 1.5 seconds.
    /// </summary>
    void InitPowerCollectTime()
    {
        string	key	= "PowerCollectTime_" + SelfView.attProp.GetCarrer();

        int tempTime = GlobalValueMgr.GetInt(key, (int)(powerCollectTimeNormal * 1000));

        powerCollectTime =  tempTime / 1000f;
    }

    /// <summary>
    /// Computed on first access and cached once it is positive; a stored value of zero or less
    /// keeps it non-positive, so the lookup repeats on every read.
    /// </summary>
    public float PowerCollectTime
    {
        get
        {
            if ( powerCollectTime <= 0)
            {
                InitPowerCollectTime();
            }
            return powerCollectTime;
        }
    }

    void Update() 
    {
        if (null == SelfView)		//	没有角色时返回
        {
            return;
        }
        if(!isInLongPress)
        {
            if(SelfView.Controller.currentState.nameHash == GlobalDataMgr.hashPowerCollect)
            {
                isInLongPress = true;
                startLongPressTime = Time.time;

                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SHOW_POWERCOLLECT_PROGRESS, null);
            }
        }
        else
        {
            // Progress is the charge time over PowerCollectTime, so 0.75 s into a 1.5 s charge
            // sends 0.5. It is not clamped and goes past 1 if the player holds longer.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_UPDATE_POWERCOLLECT_PROGRESS,(Time.time - startLongPressTime) / this.PowerCollectTime );

            if(PlayerManager.Instance.GetMainActorView().Controller.currentState.nameHash != GlobalDataMgr.hashPowerCollect)
            {
                isInLongPress = false;

                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_HIDE_POWERCOLLECT_PROGRESS, null);
            }
        }

        // Release is read from raw input: on iOS and Android when no touches remain, elsewhere
        // when the left mouse button is no longer held. Either way, PowerCollectOver carries the
        // total hold time in seconds.
        if(isInLongPress)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                if (Input.touchCount == 0)
                {
                    isInLongPress = false;
                    ParseCmdEvent(new ActorCmdEvent(Time.time - startLongPressTime, (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver));		//发送长按完毕
                }

            }
            else
            {
                if (!Input.GetMouseButton(0))
                {
                    isInLongPress = false;
                    ParseCmdEvent(new ActorCmdEvent(Time.time - startLongPressTime, (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver));		//发送长按完毕
                }
            }
            
        }
    }

    void OnLongPress( LongPressGesture gesture )
    {
        if(!HandleCmd)
        {
            return;
        }
        if (UIManager.GetInstance().CheckUIBeingTouch(gesture.Position))
            return;
       
        if (!Camera.main)
            return;

        if(null != SelfView)
        {
            // Clears any PowerCollectOver trigger still set from an earlier release, so it cannot
            // end the new charge as soon as it starts.
            SelfView.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerPowerCollectOver);
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.PowerCollect));
        }
    }

    float		lastTapTime	=	0;
    /// <summary>
    /// HandleCmd is skipped only while the actor is in a skill-tagged state whose skill entry has
    /// canControl set, so turning during such skills still works when commands are otherwise off.
    /// </summary>
    void OnTap( TapGesture gesture )
    {
        if ( null == SelfView)		//	没有角色时返回
        {
            return;
        }
        if (UIManager.GetInstance().CheckUIBeingTouch(gesture.Position))
            return;
       
        if (!Camera.main)
            return;

        //修复BUG#1457 【稳定性】【BUG】【玩家】女盗贼释放技能过程中，点击别的位置，体感怪会面向点击位置。
        if (SelfView.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill&&DictMgr.GetInstance().SkillInfoDic[SelfView.Controller.currSkillId].canControl)
        {
        }
        else
        {
            if(!HandleCmd)
            {
                return;
            }
        }
        // A second tap within doubleTapDuration goes to OnDoubleTap. Resetting lastTapTime to 0
        // stops a third quick tap from counting again: taps at 10.0, 10.3 and 10.6 s give one
        // double tap, then one single tap.
        if (Time.time - lastTapTime <= doubleTapDuration)
        {
            OnDoubleTap(gesture);
            lastTapTime	=	0;
			return;
        }
        lastTapTime	=	Time.time;

        Vector2 screenpos = gesture.Position;
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(screenpos.x, screenpos.y, 0));
        RaycastHit hitInfo;
        // Layers 10 through 15, that is 1024 + ... + 32768 = 64512, with a ray length of 100
        // units.
        int layer = 1 << 10 | 1 << 11 | 1 << 12 | 1 << 13 | 1 << 14 | 1 << 15;
        if (Physics.Raycast(ray, out hitInfo, 100f,layer))
        {
            GameObject target = hitInfo.collider.gameObject;
            if (target.CompareTag("Terrain"))
            {
                if (SelfView.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill && DictMgr.GetInstance().SkillInfoDic[SelfView.Controller.currSkillId].canControl)
                {
                    ParseCmdEvent(new ActorCmdEvent(hitInfo.point, (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION));		//发送转向命令
                }
                else
                {
                    ParseCmdEvent(new ActorCmdEvent(hitInfo.point, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO));		//发送行走命令
                }
            }
            else if (target.CompareTag("NPC"))		//NPC
            {
                // Opens the NPC event window, hides the eUnderground_Main window and sends the id
                // from the NpcCheck on the hit object or its children.
                NpcCheck npcCheck = target.GetComponentInChildren<NpcCheck>();

                UIManager.GetInstance().ShowWndUI(EnWndID.eNpcEvent, true,false,false);
                UIManager.GetInstance().HideWndUI(EnWndID.eUnderground_Main,false);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpcEvent, EnWndMsgID.MSG_COMMON_TRIGGERPANEL, npcCheck.id);             //通过 npcId 打开相应UI 界面

            }
            else if (target.CompareTag("Monster"))		//怪物
            {
                // During a controllable skill the actor only turns, and the method returns without
                // setting a target. Otherwise the actor walks to the monster's own position rather
                // than to the hit point, and the monster becomes CurrentTarget.
                if (SelfView.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill && DictMgr.GetInstance().SkillInfoDic[SelfView.Controller.currSkillId].canControl)
                {
                    ParseCmdEvent(new ActorCmdEvent(hitInfo.point, (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION));		//发送转向命令
                    return;
                }
                else
                {
                    ParseCmdEvent(new ActorCmdEvent(target.transform.position, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO));		//发送行走命令
                }
                GlobalRuntimeDataMgr.GetInstance().CurrentTarget = target.GetComponent<EntityViewProp>();
                
            }
            else if (target.CompareTag("Player"))		//	玩家自己
            {
                // Taps on the player's own character are ignored. Another player is handled like a
                // monster in PVE; in the main city nothing happens.
                if (target == SelfView.selfGameObject)	//	是自己则返回
                {
                    return;
                }

                // 主城里面是否可点击
                if(GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
                {
                }
                else if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
                {
                    if (SelfView.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill && DictMgr.GetInstance().SkillInfoDic[SelfView.Controller.currSkillId].canControl)
                    {
                        ParseCmdEvent(new ActorCmdEvent(hitInfo.point, (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION));		//发送转向命令
                        return;
                    }
                    else
                    {
                        ParseCmdEvent(new ActorCmdEvent(target.transform.position, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO));		//发送行走命令
                    }
                    GlobalRuntimeDataMgr.GetInstance().CurrentTarget = target.GetComponent<EntityViewProp>();
                }
            }

            if (target.CompareTag("InteractiveObject"))//灯塔buff
            {
                Interactive_Base interactive = target.GetComponent<Interactive_Base>();
                if (interactive.type == enum_InteractiveObject.灯塔_buff)
                {
                }
            }
        }
    }

    /// <summary>
    /// Casts only against layer 10. On terrain it requests AUTO_PATH to the hit point, and
    /// screenpos is reused to hold that world point.
    /// </summary>
    void OnDoubleTap( TapGesture gesture )
    {
        if(!HandleCmd)
        {
            return;
        }
        if (UIManager.GetInstance().CheckUIBeingTouch(gesture.Position))
            return;

        if (!Camera.main)
            return;
        Vector3 screenpos = gesture.Position;
        Ray ray = Camera.main.ScreenPointToRay( screenpos );
        RaycastHit hitInfo;
        int layerMask = 1 << 10;
        if(Physics.Raycast( ray, out hitInfo, 100f, layerMask))
        {
            if(hitInfo.collider.gameObject.CompareTag("Terrain"))
            {
                screenpos = hitInfo.point;
                ParseCmdEvent(new ActorCmdEvent(screenpos, (int)ActorCmdEvent.EnumActorCmdType.AUTO_PATH));		//发送自动寻路走过去
            }
        }
    }

    void OnSwipe( SwipeGesture gesture )
    {
        if (!HandleCmd)
        {
            return;
        }
        if (UIManager.GetInstance().CheckUIBeingTouch(gesture.Position))
            return;

        if (!Camera.main)
            return;
        Vector3 startpos = gesture.StartPosition;
        Vector3 endpos = gesture.Position;
        Vector3 offset = Vector3.zero;
        int	fight_mask		=	1<<10;
        // Swipes of 50 screen pixels or less are ignored, and both ends must hit terrain on layer
        // 10.
        if (Vector3.Distance(startpos, endpos) > 50f)	//滑动距离大于50
        {
            Ray ray = Camera.main.ScreenPointToRay(startpos);    //滑动起点射线
            RaycastHit hitInfo;
            if (Physics.Raycast(ray, out hitInfo, 100f,fight_mask)) //射线获取屏幕点地图碰撞点
            {
                if (hitInfo.collider.gameObject.CompareTag("Terrain"))
                {
                    startpos = hitInfo.point;
                    ray = Camera.main.ScreenPointToRay(endpos);   //同上
                    if (Physics.Raycast(ray, out hitInfo, 100f,fight_mask))
                    {
                        if (hitInfo.collider.gameObject.CompareTag("Terrain"))
                        {
                            endpos = hitInfo.point;
                            // The ground drag vector is flattened, scaled by 10 and added to the
                            // actor's position: start (0,0,0), end (1,0,2) and the actor at
                            // (5,0,5) give a DIRECTION_MOVE target of (15,0,25).
                            offset = endpos - startpos;
                            offset.y = 0;   //水平
                            offset *= 10.0f;    //远一点
                            offset += SelfView.selfTransform.position;  //相对于自己的世界坐标位置

                            ParseCmdEvent(new ActorCmdEvent(offset, (int)ActorCmdEvent.EnumActorCmdType.DIRECTION_MOVE));		//发送移动命令
                        }
                    }
                }
            }
        }
    }
	
    /// <summary>
    /// Matches the template name by substring, in order. Door and Z shapes both give SkillCast6,
    /// and a template that matches no branch sends nothing.
    /// </summary>
    void OnCustomGesture(PointCloudGesture gesture)
    {
        if(!HandleCmd)
        {
            return;
        }
        //  手势样例  
        //  Gestures / Door / GestureTemplates /
        //-DoorGestureTemplate.prefab
        //  -HookGestureTemplate.prefab
        //  -RightBracketGestureTemplate.prefab
        //  -S-GestureTemplate.prefab
        //  -TriangleGestureTemplate.prefab
        //  -Z-GestureTemplate.prefab
        //  -LeftBracketGestureTemplate.prefab


        if (gesture.RecognizedTemplate.name.Contains("DoorGestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast6));		//发送释放技能命令
        }
        else if (gesture.RecognizedTemplate.name.Contains("HookGestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast4));		//发送释放技能命令
        }
        else if (gesture.RecognizedTemplate.name.Contains("RightBracketGestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast7));		//发送释放技能命令
        }
        else if (gesture.RecognizedTemplate.name.Contains("S-GestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast8));		//发送释放技能命令
        }
        else if (gesture.RecognizedTemplate.name.Contains("TriangleGestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast9));		//发送释放技能命令
        }
        else if (gesture.RecognizedTemplate.name.Contains("Z-GestureTemplate"))
        {
            ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.SkillCast6));		//发送释放技能命令
        }
    }

    /// <summary>
    /// Deactivates this object in the main city or a fight scene; this method never turns it back
    /// on. It then despawns every NormalEffect and sets HandleCmd back to true.
    /// </summary>
    public void OnChangeScene()
    {
        if ( GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInFightScene() )
        {
            gameObject.SetActive(false);
        }

        HideAllNormalEffect();

        HandleCmd	=	true;
    }

    #region 隐藏显示地点击特效

	/// <summary>
	/// Puts the marker 0.1 units above the point with zero rotation and restarts its Animation on
	/// every call.
	/// </summary>
	public void ShowHitTerrainEffect(Vector3 pos)
    {
        hitTerrainEffect.position = pos+Vector3.up*0.1f;
        hitTerrainEffect.eulerAngles = Vector3.zero;
        if(!hitTerrainEffect.gameObject.activeSelf)
        {
            hitTerrainEffect.gameObject.SetActive(true);
        }
        hitTerrainEffect.GetComponent<Animation>().Play();
    }

    public void HideHitTerrainEffect()
    {
        if(hitTerrainEffect.gameObject.activeSelf)
        {
            hitTerrainEffect.gameObject.SetActive(false);
        }
    }

    public void HideAllNormalEffect()
    {
        PoolManager.Pools["NormalEffect"].DespawnAll();
    }

#endregion


    /// <summary>
    /// Commands are dropped when there is no main view or animator, and also while the view is not
    /// UnderControl unless force is set. In PVE, the command type is broadcast as
    /// PLAYER_GET_COMMAND before it is acted on.
    /// </summary>
    public void ParseCmdEvent(ActorCmdEvent eve, bool force = false)
    {
        if (null == SelfView || null == SelfView.SelfAnimator)
        {
            return;
        }

        if (!SelfView.UnderControl && !force)
        {
            return;
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            EventsMgr.GetInstance().TriigerEvent(EventsDefine.PLAYER_GET_COMMAND, eve.GetCmdType());
        }
        switch (eve.GetCmdType())
        {
            case (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO://	移动	
                {
                    // 播放跑步动画
                    if (SelfView.SelfAnimator.GetCurrentAnimatorStateInfo(0).tagHash == GlobalDataMgr.hashTagMove&&!SelfView.SelfAnimator.IsInTransition(0))
                    {
                        SelfView.LastCmdEvent = eve;
                        SelfView.Controller.MoveInMove();
                    }
                    else
                    {
                        SelfView.GotCmdEvent(eve);
                        SelfView.Controller.StartMove();
                    }
                }
                break;

            case (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver:
                {
                    SelfView.GotCmdEvent(eve);
                    break;
                }
            case (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION:
                {
                    Vector3 pos = Vector3.zero;
                    if (eve.GetContext() != null)
                    {
                        pos = (Vector3)eve.GetContext();
                        SelfView.Controller.SetLookAtTargetPoint(pos);
                    }
                }
                break;

            //长按攻击
            case (int)ActorCmdEvent.EnumActorCmdType.PowerCollect:
                {
                    SelfView.GotCmdEvent(eve);

                    break;
                }
            default:
                {
                    SelfView.GotCmdEvent(eve);
                }
                break;
        }
    }


    /// <summary>
    /// Uses the same move logic as ParseCmdEvent but without the UnderControl and PVE steps. A null
    /// view is ignored, and PowerCollectOver is dropped.
    /// </summary>
    public void ParseOtherPlayerCmd(EntityViewProp view, ActorCmdEvent eve)
    {
        if (null != view)
        {
            switch (eve.GetCmdType())
            {
                case (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO://	移动	
                    {
                        // 播放跑步动画
                        if (view.SelfAnimator.GetCurrentAnimatorStateInfo(0).tagHash == GlobalDataMgr.hashTagMove && !view.SelfAnimator.IsInTransition(0))
                        {
                            view.LastCmdEvent = eve;
                            view.Controller.MoveInMove();
                        }
                        else
                        {
                            view.GotCmdEvent(eve);
                            view.Controller.StartMove();
                        }
                    }
                    break;
                case (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver:
                    break;
                case (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION:
                    {
                        // A turn takes effect only while that player is in a skill-tagged state
                        // whose skill allows control.
                        if (view.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill && DictMgr.GetInstance().SkillInfoDic[view.Controller.currSkillId].canControl)
                        {
                            view.Controller.SetLookAtTargetPoint((Vector3)eve.GetContext());
                        }
                    }
                    break;
                default:
                    {
                        view.GotCmdEvent(eve);
                    }
                    break;
            }
        }
    }
}
