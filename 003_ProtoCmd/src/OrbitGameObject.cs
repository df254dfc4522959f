/*
 * Drives the main camera around a target by building runtime camera-mode objects from the
 * inspector list and choosing one per map whenever the scene changes. Each frame, Update either
 * lets the current mode position the camera or, while _tweening is set with a _tweenInfo, runs
 * that scripted motion until ExitTween hands control back to the mode. MakeTween chooses the
 * motion: some motions run through iTween and call StopTween when done, and others are stepped in
 * Update. A boss-enter event swaps in a face-boss mode, and a coroutine restores the map's mode
 * and the UI once the boss reaches its prepare state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class OrbitGameObject : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the most recently awakened instance wins.
    /// </summary>
    public static OrbitGameObject Instance;

    public Transform Target;
    public GameObject CameraObject;

    //相机位置、角度相对于目标，远近摄模式
    public Vector3 CameraPositionZoom;    //target为原点的相对位置
    public float CameraLength;
    public float CameraLengthZoom;

    public Transform selfTransform;

    [HideInInspector]
    public BaseCameraMode m_currCameraMode;

    /// <summary>
    /// Runtime modes, built in Init from m_lsCameraModeListSet and kept at the same indices, so map
    /// data and the hard-coded indices below select by position in the inspector list.
    /// </summary>
    private List<BaseCameraMode> m_lsCameraModeList = new List<BaseCameraMode>();
    public List<BaseCameraMode> m_lsCameraModeListSet = new List<BaseCameraMode>();

    private Vector3 transCamOffset;   //临时作为变换过渡容器
    public bool _tweening = false;

    private float m_fTweenStartTime;
    public float tweenTime;
    [HideInInspector]
    public UniFightCameraTween _tweenInfo;

    /// <summary>
    /// Starts true but OnChangeScene clears it before calling SetCameraFarOrNear, so a far setting
    /// then adds its extra distance exactly once per scene.
    /// </summary>
    bool m_bFarCamera = true;
    /// <summary>
    /// Mask saved by BlackBack. Until BlackBack has saved one, RemoveBlackBack leaves the mask alone.
    /// </summary>
    int LastCullingMask = -1;
    bool m_bCullingMaskSaved = false;
    /// <summary>
    /// Only BlackBack overwrites this, so RemoveBlackBack called before any BlackBack sets the
    /// background to white.
    /// </summary>
    Color lastBackgroundColor = Color.white;

    void Awake()
    {
        Instance = this;
        selfTransform = transform;
        GlobalRuntimeDataMgr.GetInstance().eternalChangeSceneEvent += OnChangeScene;

        // Init must run before OnChangeScene, because SetCameraMode indexes m_lsCameraModeList.
        Init();
        foreach (BaseCameraMode mode in m_lsCameraModeList)
        {
            mode.Init(transform);
        }
        OnChangeScene();

        // The BOSS_ENTER payload must be a boxed uint, which BossEnter unboxes.
        EventsMgr.GetInstance().AttachEvent("BOSS_ENTER", BossEnter);
    }

    void Start()
    {
    }

    void OnZoomHandler(float zoomValue)
    {
        // Manual zoom only applies while no scripted motion is running and the current mode is the
        // normal follow mode.
        if (_tweening == false || _tweenInfo == null)
        {
            if (m_currCameraMode != null && m_currCameraMode.m_camMode == BaseCameraMode.CameraMode.NormalFollowMode) 
            {
                m_currCameraMode.ZoomCamera(zoomValue);
            }
        }
    }

    void Init()
    {
        for (int i = 0; i < m_lsCameraModeListSet.Count; i++)
        {
            BaseCameraMode mode = null;
            switch (m_lsCameraModeListSet[i].m_camMode)
            {
                case BaseCameraMode.CameraMode.NormalFollowMode:
                    mode = new NormalFollowMode(m_lsCameraModeListSet[i]);
                    break;
                case BaseCameraMode.CameraMode.BossFightMode:
                    mode = new BossFightMode(m_lsCameraModeListSet[i]);
                    break;
                case BaseCameraMode.CameraMode.BossFightMode2:
                    mode = new BossFightMode2(m_lsCameraModeListSet[i]);
                    break;
                case BaseCameraMode.CameraMode.TalkWithNpcMode:
                    mode = new TalkWithNpcMode(m_lsCameraModeListSet[i]);
                    break;
                case BaseCameraMode.CameraMode.PVPMode:
                    mode = new PVPMode(m_lsCameraModeListSet[i]);
                    break;
                case BaseCameraMode.CameraMode.ThirdPersonMode:
                    mode = new ThirdPersonMode(m_lsCameraModeListSet[i]);
                    break;
			    default:
				    break;
            }
            // An unrecognised mode type still adds an entry (null), so indices stay aligned with
            // the inspector list.
            m_lsCameraModeList.Add(mode);
        }
    }

    void OnEnable()
    {
    }

    public void ZoomCamera(float time, float holdTime, float targetRate)
    {
        // Cancelling first makes a new zoom replace any pending reset; for example, time 0.5 and
        // holdTime 1 reset the zoom 1.5 seconds after this call.
        CancelInvoke("ResetCameraZoomRate");
        m_currCameraMode.Zoom(targetRate, time);

        Invoke("ResetCameraZoomRate", time + holdTime);
    }

    public void ResetCameraZoomRate()
    {
        m_currCameraMode.ResetZoomRate();
    }
    // Update is called once per frame
    void Update()
    {
        // A tween with no _tweenInfo, as set by TurnRroundCamera, still falls through to the
        // mode's own update.
        if (_tweening == false || _tweenInfo == null)
        {
            if (m_currCameraMode != null)
            {
                m_currCameraMode.Update();
            }
        }
        else
        {
            switch (_tweenInfo.MotionType)
            {
                case CameraMotionType.eChangePos: //这个逻辑上移到MakeTween函数里了，因为位置移动只有一次
                    break;
                case CameraMotionType.eLookRotation:
                    // Only the height of this point is used below; the orbit radius comes from
                    // wherever the camera already is.
                    Vector3 movePos = Target.position + _tweenInfo.AtDirection.normalized * _tweenInfo.Distance;
                    // Speed is in degrees per frame around the target's vertical axis.
                    selfTransform.RotateAround(Target.position, Vector3.up, _tweenInfo.Speed);
                    Vector3 temp = selfTransform.position;
                    temp.y = movePos.y;
                    selfTransform.position = temp;
                    //绕目标转，原理是围绕目标点绕竖直轴旋转，再重新赋值摄像机位置的Y值
                    selfTransform.LookAt(Target);
                    break;
                case CameraMotionType.eLookStare:
                    selfTransform.LookAt(Target);
                    break;
                case CameraMotionType.eLookFollow:
                    if (_tweenInfo == null || Target == null)
                    {
                        ExitTween();
                        return;
                    }
                    movePos = Target.position + _tweenInfo.AtDirection.normalized * _tweenInfo.Distance;
                    // A factor of deltaTime*4 moves about four times the remaining gap per second,
                    // so the camera eases in and slows near the goal.
                    selfTransform.position = Vector3.Slerp(selfTransform.position, movePos, Time.deltaTime * 4);
                    selfTransform.LookAt(Target);
                    break;
                case CameraMotionType.eCurveAnimation:
                    // Elapsed seconds since MakeTween started this motion, also used as the time
                    // sampled on every curve.
                    tweenTime = Time.time - m_fTweenStartTime;
                    if (_tweenInfo.tweenTime <= 0)
                    {
                        Debug.LogError("摄像机运动" + _tweenInfo.name + " tweenTime=" + _tweenInfo.tweenTime);
                    }
                    // Ends the motion after its configured length, or at once if the target is
                    // gone.
                    if (tweenTime >= _tweenInfo.tweenTime || Target == null)
                    {
                        ExitTween();
                    }
                    else
                    {
                        movePos.x = _tweenInfo.m_acOffsetX.Evaluate(tweenTime);
                        movePos.y = _tweenInfo.m_acOffsetY.Evaluate(tweenTime);
                        movePos.z = _tweenInfo.m_acOffsetZ.Evaluate(tweenTime);
                        if (_tweenInfo.m_blLocalPos)
                        {
                            // Local mode rotates the curve offset by the target's orientation, so
                            // the path turns with the target.
                            movePos = Target.position + Target.TransformDirection(movePos);
                        }
                        else
                        {
                            movePos = Target.position + movePos;
                        }
                        selfTransform.position = movePos;

                        if (_tweenInfo.m_blLookAtTarget)
                        {
                            selfTransform.LookAt(Target);
                        }
                        else
                        {
                            // Without look-at, three more curves give Euler angles, optionally
                            // added to the target's own rotation.
                            movePos.x = _tweenInfo.m_acOffsetAngleX.Evaluate(tweenTime);
                            movePos.y = _tweenInfo.m_acOffsetAngleY.Evaluate(tweenTime);
                            movePos.z = _tweenInfo.m_acOffsetAngleZ.Evaluate(tweenTime);
                            if (_tweenInfo.m_blLocalAngle)
                            {
                                movePos += Target.transform.eulerAngles;
                            }
                            selfTransform.eulerAngles = movePos;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }

    public void SetTarget(GameObject target)
    {
        // Target is also used by ExitTween, MakeTween and the tween motions in Update.
        Target = target.transform;

        ReInitCamera();
        m_currCameraMode.Enter(target.transform); 
    }

    public void ReInitCamera()
    {
        Camera.main.farClipPlane = 100;
        // Adds layer 15 to whatever the culling mask already shows, without removing any layer.
        Camera.main.cullingMask = Camera.main.cullingMask | (1 << 15);
    }

    public void OnChangeScene()
    {
        m_bFarCamera = false;

        // Drops a pending ExitBossMode coroutine and any pending ResetCameraZoomRate or
        // RemoveBlackBack from the previous scene.
        StopAllCoroutines();
        CancelInvoke();

        //重置相机距离、upoffset、角度等
        GlobalRuntimeDataMgr RuntimeDataMgr = GlobalRuntimeDataMgr.GetInstance();
        //set camera mode
        SetCameraMode();
        m_currCameraMode.SetCurrentDisUpAngle();

        // Scenes that are neither city, legion nor fight return below without calling Enter or
        // setting the background colour.
        if (RuntimeDataMgr.IsInMainCity() || RuntimeDataMgr.IsInLegionScene())
        {
            GetComponent<Camera>().enabled = true;
            m_currCameraMode.UpdateCameraRelativePosAndRotByMap();
            RuntimeDataMgr.GetMainCamera().fieldOfView = 60;
			
            // Needs m_bFarCamera cleared above, so a stored far preference is applied to the
            // freshly reset distance.
            SetCameraFarOrNear(GameSettingMgr.Instance.CameraFarOrNearToPlayer);
        }
        else if (RuntimeDataMgr.IsInFightScene())
        {
            GetComponent<Camera>().enabled = true;
            m_currCameraMode.UpdateCameraRelativePosAndRotByMap();
            RuntimeDataMgr.GetMainCamera().fieldOfView = 45f;
        }
        else
        {
            return;
        }

        if (null != Target)
        {
            m_currCameraMode.Enter(Target);
        }

        setCameraBgAsRenderSetting();
    }

    void SetCameraMode()
    {
        int currMapID = GameApp.GetInstance().LastMapID;
        if (DictMgr.GetInstance().mSceneMapData.ContainsKey(currMapID))
        {
            SceneMapData mapData = DictMgr.GetInstance().mSceneMapData[currMapID];
            // m_iCameraMode is an index into m_lsCameraModeList; if the map is missing, the
            // previous mode stays current.
            m_currCameraMode = m_lsCameraModeList[mapData.m_iCameraMode];
        }
        else
        {
            Debug.LogWarning(string.Format("no find mapid:{0} in DictMgr.GetInstance().mSceneMapData", currMapID));
        }
    }

    void setCameraBgAsRenderSetting()
    {
        // Clearing to the fog colour makes the sky behind distant geometry match the fog.
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().backgroundColor = RenderSettings.fogColor;
    }

    //***************
    ///
    /// 关于相机移动格动画
    /// 1.vector3 的移动
    /// 2.Euler的移动
    /// 3.关于自由相机相对目标的距离的移动
    /// 
    /// ***************

    /// <summary>
    /// 转动镜头的固定旋转某个角度 比如转动相机围绕某个物体的旋转角度在0-360度内，在角色死亡后
    /// </summary>
    public void TurnRroundCamera(Vector3 angle)
    {
        // Converts angle.y from degrees to radians to place the camera on a circle of radius 5.37
        // at height 4.6; for angle.y = 90, sin = 1 and cos ≈ 0, giving x = -5.37 and z ≈ 0.
        float radians = 3.1415927f * angle.y / 180;
        float sin = Mathf.Sin(radians);
        float cos = Mathf.Cos(radians);
        transCamOffset.x = -5.37f * sin;
        transCamOffset.z = -5.37f * cos;
        transCamOffset = new Vector3(transCamOffset.x, 4.6f, transCamOffset.z);
        _tweening = true;
    }

    public void SlidingFaceToNPC(Transform tr, float time = 1f)
    {
        m_currCameraMode.Exit();
        // Index 3 is used as the NPC talk mode and index 0 as the normal mode, so each call
        // toggles between them and sets the far clip to 40 while talking and 100 otherwise.
        if (m_currCameraMode == m_lsCameraModeList[3])
        {
            m_currCameraMode = m_lsCameraModeList[0];
            Camera.main.farClipPlane = 100;
            m_currCameraMode.Enter(Target, time);
        }
        else
        {
            m_currCameraMode = m_lsCameraModeList[3];
            Camera.main.farClipPlane = 40;
            m_currCameraMode.Enter(tr, time);
        }
    }

    public void ExitTween()
    {
        _tweening = false;
        _tweenInfo = null;
        // Re-entering the current mode lets it put the camera back where it wants after a scripted
        // motion.
        m_currCameraMode.Enter(Target);
    }

    public void MakeTween(UniFightCameraTween tweenInfo)
    {
        // Every motion here reads Target, so nothing starts without one.
        if (Target == null)
        {
            Debug.LogError(string.Format("Both UniFightCamera and CameraTween has no target , can not camera Tween."));
            return;
        }
        switch (tweenInfo.MotionType)
        {
            case CameraMotionType.eChangePos:
                // Motions that take over the camera first stop any running iTween and clear the
                // previous motion; shake, look switch and black back run on top of what is already
                // running.
                StopTween();
                _tweenInfo = tweenInfo;
                ChangePos(tweenInfo.changePosVector, tweenInfo.tweenTime, tweenInfo.EasyType);
                break;
            case CameraMotionType.eShakeForTime:
                ShakeCamera.Shake(tweenInfo.shakeRate, tweenInfo.shakeTime, ShakeCamera.ShakeMode.CurveShake);
                break;
            case CameraMotionType.eLookRotation:
                StopTween();
                _tweenInfo = tweenInfo;
                LookRotation(tweenInfo.AtDirection, tweenInfo.Distance, tweenInfo.Speed);
                break;
            case CameraMotionType.eLookSwitch:
                LookSwitch(tweenInfo.Speed, tweenInfo.EasyType);
                break;
            case CameraMotionType.eLookZoom:
                StopTween();
                _tweenInfo = tweenInfo;
                // _tweening stays false, so Update keeps running the current mode while its zoom
                // and the timed reset proceed.
                ZoomCamera(tweenInfo.tweenTime, tweenInfo.holdTime, tweenInfo.targetZoomRate);
                break;
            case CameraMotionType.eLookStare:
            case CameraMotionType.eLookFollow:
                StopTween();
                _tweenInfo = tweenInfo;
                _tweening = true;
                // eLookStare and eLookFollow record a start time and reset tweenTime like
                // eCurveAnimation, but Update does not read them for these two.
                m_fTweenStartTime = Time.time;
                tweenTime = 0;
                break;
            case CameraMotionType.eBlackBackForTime:
                BlackBack();
                // The scheduled removal is cancelled if a scene change runs CancelInvoke first.
                Invoke("RemoveBlackBack", tweenInfo.holdTime);
                break;
            case CameraMotionType.eCurveAnimation:
                StopTween();
                _tweenInfo = tweenInfo;
                _tweening = true;
                m_fTweenStartTime = Time.time;
                tweenTime = 0;
                break;
            default:
                break;
        }
    }
    public void StopTween()
    {
        iTween.Stop(gameObject);
        _tweenInfo = null;
        _tweening = false;
    }
    public void ChangePos(Vector3 targetPos, float time, iTween.EaseType easyType)
    {
        // changePosVector is an offset from the current position, not a world position.
        targetPos = targetPos + selfTransform.position;
        iTween.MoveTo
            (gameObject, iTween.Hash
            ("position", targetPos, "time", time, "looptype", iTween.LoopType.none, "easytype", easyType, "oncomplete", "StopTween"));
    }

    public void LookZoom(Vector3 atDirect, float disFrom, float disTo, float speed, iTween.EaseType easyType)
    {
        // Both ends lie on the same ray from the target, so the camera snaps to disFrom and slides
        // toward disTo while facing the target.
        Vector3 moveFrom = Target.position + atDirect.normalized * disFrom;
        Vector3 moveTo = Target.position + atDirect.normalized * disTo;
        selfTransform.position = moveFrom;
        selfTransform.LookAt(Target);
        iTween.MoveTo
            (gameObject, iTween.Hash
            (
                "position", moveTo,
                "looktarget", Target,
                "speed", speed,
                "looptype", iTween.LoopType.pingPong,
                "easytype", iTween.EaseType.linear,
                "oncomplete", "StopTween"
            ));
    }

    public void LookRotation(Vector3 atDirect, float distance, float speed)
    {
        Vector3 moveFrom = Target.position + atDirect.normalized * distance;
        selfTransform.position = moveFrom;
        selfTransform.LookAt(Target.TransformPoint(Target.position));
        _tweening = true;
    }

    public void LookSwitch(float speed, iTween.EaseType easyType)
    {
        // Turns the camera toward Target at the given speed, then StopTween clears any motion
        // state.
        iTween.LookTo
            (gameObject, iTween.Hash
            (
                "looktarget", Target,
                "speed", speed,
                "oncomplete", "StopTween"
            ));
    }

    public void BlackBack()
    {
        LastCullingMask = camera.cullingMask;
        m_bCullingMaskSaved = true;
        lastBackgroundColor = camera.backgroundColor;
        // A dark grey of 15/255 per channel; only the Unit and Ghost layers stay visible until
        // RemoveBlackBack.
        float jianbian = 15.0f / 255;
        camera.backgroundColor = new Color(jianbian, jianbian, jianbian);
        camera.cullingMask = 1 << LayerMask.NameToLayer("Unit") | 1 << LayerMask.NameToLayer("Ghost");
    }

    public void RemoveBlackBack()
    {
        // The saved flag keeps the mask untouched when no mask was saved; the background is
        // restored regardless.
        if (m_bCullingMaskSaved)
        {
            camera.cullingMask = LastCullingMask;
        }
        camera.backgroundColor = lastBackgroundColor;
    }

    public void RotateAroundTargetByEulerY(float targetEulerY, float time)
    {
        // One step of wrapping moves the current yaw toward 0..360 before comparing.
        if (m_currCameraMode.m_vecAngleOffset.y > 360)
        {
            m_currCameraMode.m_vecAngleOffset.y -= 360;
        }
        if (m_currCameraMode.m_vecAngleOffset.y < 0)
        {
            m_currCameraMode.m_vecAngleOffset.y += 360;
        }

        // Shifts the target by 360 so the tween takes the shorter way; for current 350 and target
        // 10, the gap -340 is below -180, so the target becomes 370 and the camera turns 20
        // degrees.
        if (targetEulerY - m_currCameraMode.m_vecAngleOffset.y > 180)
        {
            targetEulerY -= 360;
        }
        else if (targetEulerY - m_currCameraMode.m_vecAngleOffset.y < -180)
        {
            targetEulerY += 360;
        }

        //平滑差值
        iTween.ValueTo(gameObject, iTween.Hash
        (
            "from", m_currCameraMode.m_vecAngleOffset.y,
            "to", targetEulerY,
            "time", time,
            "onupdate", "OnUpdateByRotateAngle"
        ));
    }

    public void TweenCameraByDistanceUpAngle(float distance, float up, float angle, float time)
    {
        // Start and end values are captured now; the tween only feeds a 0-to-1 fraction to
        // OnUpdateByDistanceUpAngle.
        targetDistance = distance;
        targetUp = up;
        targetAngle = angle;

        originDistance = m_currCameraMode.m_fDistanceToTarget;
        originUp = m_currCameraMode.m_fUPToTarget;
        originAngle = m_currCameraMode.m_fAngleToTarget;

        //平滑差值
        iTween.ValueTo(gameObject, iTween.Hash
        (
            "from", 0.0f,
            "to", 1.0f,
            "time", time,
            "onupdate", "OnUpdateByDistanceUpAngle"
        ));
    }

    float originDistance;
    float originUp;
    float originAngle;

    float targetDistance;
    float targetUp;
    float targetAngle;

    void OnUpdateByDistanceUpAngle(float x)
    {
        // Linear blend by the fraction; for a distance from 10 to 14, x = 0.5 gives 12.
        m_currCameraMode.m_fDistanceToTarget = originDistance + (targetDistance - originDistance) * x;
        m_currCameraMode.m_fUPToTarget = originUp + (targetUp - originUp) * x;
        m_currCameraMode.m_fAngleToTarget = originAngle + (targetAngle - originAngle) * x;
        m_currCameraMode.UpdateCameraPosRotByDisUpAngle();
    }

    void OnUpdateByRotateAngle(float x)
    {
        // Talk mode ignores yaw tweens, leaving its framing unchanged.
        if (m_currCameraMode.m_camMode == BaseCameraMode.CameraMode.TalkWithNpcMode)
        {
            return;
        }

        if (x > 360)
        {
            x -= 360;
        }
        else if (x < 360)
        {
            x += 360;
        }
        // The stored position offset is turned about the vertical axis by the gap between the new
        // and stored yaw, and the new yaw is passed on with the other angles kept.
        float yo = x - m_currCameraMode.m_vecAngleOffset.y;

        Quaternion q = Quaternion.AngleAxis(yo, Vector3.up);
        m_currCameraMode.SetRelativePosAndRot(q * m_currCameraMode.m_vecPositionOffset, new Vector3(m_currCameraMode.m_vecAngleOffset.x, x, m_currCameraMode.m_vecAngleOffset.z));
    }

    void OnUpdateMoveAround(Vector3 vec3Value)
    {
        m_currCameraMode.m_vecPositionOffset = vec3Value;
    }

    void OnUpdateRotateAround(Vector3 vec3Value)
    {
        m_currCameraMode.m_vecAngleOffset = vec3Value;
    }

    /// <summary>
    /// Indices into m_lsCameraModeList, settable in the inspector, for the face-boss and
    /// face-player modes.
    /// </summary>
    public int m_iFaceBossMode = 5;
    public int m_iFacePlayerMode = 6;

    public void SlidingFaceToBoss(Transform tr, float time = 1f)
    {
        m_currCameraMode.Exit();

        // A null transform means return to the current map's mode, framing Target.
        if (null == tr)
        {
            SetCameraMode();
            m_currCameraMode.Enter(Target, time);            
        }
        else
        {
            m_currCameraMode = m_lsCameraModeList[m_iFaceBossMode];
            m_currCameraMode.Enter(tr, time);
        }
    }

    public void SlidingFaceToPlayer(Transform tr, float time = 1f)
    {
        m_currCameraMode.Exit();

        if (null == tr)
        {
            SetCameraMode();
            m_currCameraMode.Enter(Target, time);            
        }
        else
        {
            m_currCameraMode = m_lsCameraModeList[m_iFacePlayerMode];
            m_currCameraMode.Enter(tr, time);
        }
    }

    public void EnterVictoryMode()
    {
        Transform mainActorTrans = PlayerManager.Instance.GetMainActorView().selfTransform;
        // Frames the main actor's child named NormalHurtPoint over one second.
        SlidingFaceToPlayer( Common.FindTransformInChild( mainActorTrans, "NormalHurtPoint"), 1.0f);
    }

    void BossEnter(object param)
    {
        uint bossInstanceId = (uint)param;
        EntityViewProp boss = MonsterManager.Instance.GetActiveMonsterView(bossInstanceId);
        // An unknown boss id does nothing: no control is taken and no coroutine starts.
        if (null != boss)
        {
            PlayerManager.Instance.SleepAllPlayer();
            MonsterManager.Instance.SetAllMonsterUnderControlFalse();
            LansquenetManager.Instance.SetAllMercenaryUnderControlFalse();
            
            Vector3 ptPlayer = PlayerManager.Instance.GetMainActorView().selfTransform.position;
            // Matching heights makes the boss turn only around its vertical axis toward the
            // player.
            ptPlayer.y = boss.selfTransform.position.y;
            boss.selfTransform.LookAt(ptPlayer);

            // A time of 0 switches the framing at once.
            SlidingFaceToBoss(Common.FindTransformInChild(boss.selfTransform,"NormalHurtPoint"), 0f);
            UIManager.GetInstance().HideWndUI( EnWndID.eUnderground_Main, false );
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eBossFight, EnWndMsgID.wmShowBossInfo, null );
            StartCoroutine(ExitBossMode(boss));
        }
    }

    IEnumerator ExitBossMode(EntityViewProp boss)
    {
        // Polls once per frame until the boss's current animator state carries the prepare tag;
        // the null check ends the wait if the boss is destroyed.
        while (boss.Controller.currentState.tagHash != GlobalDataMgr.hashTagPrepare)
        {
            yield return new WaitForEndOfFrame();
            if (null == boss)
            {
                yield break;
            }
        }

        // The camera returns first, then the UI and control come back one second later.
        SlidingFaceToBoss(null, 0f);
        yield return new WaitForSeconds(1.0f);
        UIManager.GetInstance().ShowWndUI( EnWndID.eUnderground_Main, true, false, false );
        UIManager.GetInstance().SendMsgToWndUI( EnWndID.eBossFight, EnWndMsgID.wmHideBossInfo, null );
        MonsterManager.Instance.SetAllMonsterUnderControlTrue();
        LansquenetManager.Instance.SetAllMercenaryUnderControlTrue();
        PlayerManager.Instance.WakeUpAllPlayer();
    }

    public Vector3 pvpStartModeDelta;
    public void EnterPvpStartMode1()
    {
        m_currCameraMode.Exit();

        // Index 7 is taken as the PVP start mode; its offsets are set before Enter so it begins
        // from them.
        m_currCameraMode = m_lsCameraModeList[7];
        m_currCameraMode.SetRelativePosAndRot(pvpModePosDelta, pvpModeAngDelta);
        
        m_currCameraMode.Enter(Target);
    }


    Vector3 pvpModePosDelta = new Vector3(-6.28f, 10.00f, -11.12f);
    Vector3 pvpModeAngDelta = new Vector3(30.0f, 27.24f, 0.0f);
    public void EnterPvpStartMode2()
    {
        m_currCameraMode.Exit();

        Vector3 center = PlayerManager.Instance.GetCenterPointOfAllPlayers();
        center = center + Vector3.up;
        Vector3 lookedAt = center;

        // The camera's forward is flattened to a horizontal unit vector, so pvpStartModeDelta.x
        // sets the distance behind the players and pvpStartModeDelta.y the height above them.
        Vector3 targetPos = selfTransform.forward;
        targetPos.y = 0;
        targetPos = targetPos.normalized;
        center = center + Vector3.up * pvpStartModeDelta.y - targetPos * pvpStartModeDelta.x;
        
        // Moves over one second to that point while turning to face the raised centre of all
        // players.
        iTween.MoveTo(gameObject, iTween.Hash(
            "position", center,
            "looktarget", lookedAt,
            "time", 1f
            )
        );
    }

    public void EnterPvpFightMode()
    {
        SetCameraMode();
        m_currCameraMode.Enter(Target, 1.0f);
    }

    public void SetCameraFarOrNear(bool isFar)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            // Applies only on a change of setting, so repeated calls do not pile up; for a
            // distance of 8, far gives 13 and near brings it back to 8.
            if (m_bFarCamera != isFar)
            {
                
                if (isFar)
                {
                    m_currCameraMode.m_fDistanceToTarget = m_currCameraMode.m_fDistanceToTarget + 5;

                }
                else
                {
                    m_currCameraMode.m_fDistanceToTarget = m_currCameraMode.m_fDistanceToTarget - 5;
                }
                m_currCameraMode.UpdateCameraPosRotByDisUpAngle();
                m_bFarCamera = isFar;
            }
        }        
    }

    //只是处理了进入战斗和退出战斗和战斗中之间相机的切换
    public void ChangeCameraMode(Transform tr, int modeIndex, float time)
    {
        m_currCameraMode.Exit();
        
        // modeIndex must be a valid index into m_lsCameraModeList.
        m_currCameraMode = m_lsCameraModeList[modeIndex];

        m_currCameraMode.Enter(tr, time);
    }
}
