using System;
using UnityEngine;

/// <summary>
/// One way the main camera (OrbitGameObject) is placed relative to its target. The modes are set up in the
/// scene (OrbitGameObject.m_lsCameraModeListSet: kind and name); each frame the current mode puts the camera
/// at the target plus its position offset (scaled by the zoom rate) with its angle offset, sliding there over
/// the time given on Enter. The offsets come from the map (camera position and rotation) or from the map's
/// distance, height and angle to the target. Modes that face a target (NPC talk, boss, third person) turn
/// the offsets with the target; the others keep them in the world.
/// </summary>
[Serializable]
public class BaseCameraMode
{
    public enum CameraMode
    {
        NormalFollowMode,
        BossFightMode,
        BossFightMode2,
        TalkWithNpcMode,
        PVPMode,
        ThirdPersonMode,
    }

    public CameraMode m_camMode;

    public string m_strModeName = string.Empty;

    // The camera's position relative to the target, and its Euler angles.
    public Vector3 m_vecPositionOffset;
    public Vector3 m_vecAngleOffset;

    // The same place told as the distance behind, the height above and the yaw around the target.
    public float m_fDistanceToTarget;
    public float m_fUPToTarget;
    public float m_fAngleToTarget;

    protected Transform m_camTransform;
    protected Transform m_target;

    private float m_fZoomRate = 1f;
    private float m_fZoomFrom = 1f;
    private float m_fZoomTo = 1f;
    private float m_fZoomStartTime;
    private float m_fZoomTime;

    private bool m_bSliding = false;
    private float m_fSlideStartTime;
    private float m_fSlideTime;
    private Vector3 m_vecSlideFromPos;
    private Quaternion m_quaSlideFromRot;

    public BaseCameraMode()
    {
    }

    /// <summary>
    /// A mode made from its scene setup.
    /// </summary>
    public BaseCameraMode(BaseCameraMode set)
    {
        m_camMode = set.m_camMode;
        m_strModeName = set.m_strModeName;
        m_vecPositionOffset = set.m_vecPositionOffset;
        m_vecAngleOffset = set.m_vecAngleOffset;
        m_fDistanceToTarget = set.m_fDistanceToTarget;
        m_fUPToTarget = set.m_fUPToTarget;
        m_fAngleToTarget = set.m_fAngleToTarget;
    }

    public void Init(Transform camTransform)
    {
        m_camTransform = camTransform;
    }

    /// <summary>
    /// Aims the mode at target: at once, or sliding from where the camera is over time seconds.
    /// </summary>
    public virtual void Enter(Transform target, float time = 0f)
    {
        m_target = target;
        if (time > 0f && m_camTransform != null)
        {
            m_bSliding = true;
            m_fSlideStartTime = Time.time;
            m_fSlideTime = time;
            m_vecSlideFromPos = m_camTransform.position;
            m_quaSlideFromRot = m_camTransform.rotation;
        }
        else
        {
            m_bSliding = false;
            UpdatePositon();
        }
    }

    public virtual void Exit()
    {
        m_bSliding = false;
    }

    public virtual void Update()
    {
        if (m_fZoomRate != m_fZoomTo)
        {
            float t = m_fZoomTime <= 0f ? 1f : (Time.time - m_fZoomStartTime) / m_fZoomTime;
            m_fZoomRate = Mathf.Lerp(m_fZoomFrom, m_fZoomTo, t);
        }
        if (m_target == null || m_camTransform == null)
        {
            return;
        }
        if (m_bSliding)
        {
            float t = (Time.time - m_fSlideStartTime) / m_fSlideTime;
            if (t < 1f)
            {
                m_camTransform.position = Vector3.Lerp(m_vecSlideFromPos, GetCameraPosition(), t);
                m_camTransform.rotation = Quaternion.Slerp(m_quaSlideFromRot, GetCameraRotation(), t);
                return;
            }
            m_bSliding = false;
        }
        UpdatePositon();
    }

    /// <summary>
    /// Puts the camera at the mode's place now.
    /// </summary>
    public void UpdatePositon()
    {
        if (m_target == null || m_camTransform == null)
        {
            return;
        }
        m_camTransform.position = GetCameraPosition();
        m_camTransform.rotation = GetCameraRotation();
    }

    /// <summary>
    /// Moves the zoom rate (1: the mode's own distance; below 1 nearer) to rate over time seconds.
    /// </summary>
    public void Zoom(float rate, float time)
    {
        m_fZoomFrom = m_fZoomRate;
        m_fZoomTo = rate;
        m_fZoomStartTime = Time.time;
        m_fZoomTime = time;
        if (time <= 0f)
        {
            m_fZoomRate = rate;
        }
    }

    /// <summary>
    /// Goes back to the mode's own distance, as fast as the last zoom went.
    /// </summary>
    public void ResetZoomRate()
    {
        Zoom(1f, m_fZoomTime);
    }

    /// <summary>
    /// The wheel or pinch: nearer (negative) or farther (positive) by zoomValue, never closer than 1.
    /// </summary>
    public void ZoomCamera(float zoomValue)
    {
        m_fDistanceToTarget = Mathf.Max(1f, m_fDistanceToTarget + zoomValue);
        UpdateCameraPosRotByDisUpAngle();
    }

    /// <summary>
    /// Takes the current map's distance, height and angle to the target.
    /// </summary>
    public void SetCurrentDisUpAngle()
    {
        SceneMapData mapData;
        if (DictMgr.GetInstance().mSceneMapData.TryGetValue(GameApp.GetInstance().LastMapID, out mapData))
        {
            m_fDistanceToTarget = mapData.m_fCameraDistanceToTarget;
            m_fUPToTarget = mapData.m_fCameraUpToTarget;
            m_fAngleToTarget = mapData.m_fCameraAngleToTarget;
        }
    }

    /// <summary>
    /// Takes the current map's camera position and rotation as the offsets.
    /// </summary>
    public void UpdateCameraRelativePosAndRotByMap()
    {
        SceneMapData mapData;
        if (DictMgr.GetInstance().mSceneMapData.TryGetValue(GameApp.GetInstance().LastMapID, out mapData))
        {
            SetRelativePosAndRot(mapData.m_vec3CameraPos, mapData.m_vec3CameraRot);
        }
    }

    /// <summary>
    /// Turns distance, height and angle into the offsets: the camera stands distance behind and up above
    /// the target, turned angle degrees round it, looking at it.
    /// </summary>
    public void UpdateCameraPosRotByDisUpAngle()
    {
        Vector3 pos = Quaternion.Euler(0f, m_fAngleToTarget, 0f) * new Vector3(0f, m_fUPToTarget, -m_fDistanceToTarget);
        Vector3 angle = pos == Vector3.zero ? m_vecAngleOffset : Quaternion.LookRotation(-pos).eulerAngles;
        SetRelativePosAndRot(pos, angle);
    }

    public void SetRelativePosAndRot(Vector3 pos, Vector3 angle)
    {
        m_vecPositionOffset = pos;
        m_vecAngleOffset = angle;
        if (!m_bSliding)
        {
            UpdatePositon();
        }
    }

    // Whether the offsets turn with the target (a mode that faces it).
    protected virtual bool FollowTargetFacing
    {
        get { return false; }
    }

    protected Vector3 GetCameraPosition()
    {
        Vector3 offset = m_vecPositionOffset * m_fZoomRate;
        return m_target.position + (FollowTargetFacing ? m_target.rotation * offset : offset);
    }

    protected virtual Quaternion GetCameraRotation()
    {
        Quaternion rot = Quaternion.Euler(m_vecAngleOffset);
        return FollowTargetFacing ? m_target.rotation * rot : rot;
    }
}
