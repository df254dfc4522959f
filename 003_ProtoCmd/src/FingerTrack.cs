/*
 * Draws a trail and a lens flare that follow the pointer while the left mouse button is held,
 * placing them through the parent's camera. The whole rig is shown only in PVE scenes.
 */
using UnityEngine;

public class FingerTrack : MonoBehaviour
{

    Transform	selfTransform;
    Camera	drawCamera;
    TrailRenderer	trail;

    float	lastRecordTime	=	0f;

    public LensFlare	flare;

    void Start()
    {
        selfTransform	=	transform;

        drawCamera	=	selfTransform.parent.GetComponent<Camera>();

       
        trail	=	GetComponent<TrailRenderer>();

        GlobalRuntimeDataMgr.GetInstance().fingerTrack	=	selfTransform.parent.gameObject;
        GlobalRuntimeDataMgr.GetInstance().eternalChangeSceneEvent	+=	OnChangeScene;

        OnChangeScene();
    }

    void Update()
    {
        if ( Input.GetMouseButtonDown(0) )
        {
            trail.time	=	1f;
            // Cancelling the pending DisableTrail stops a quick release-and-press from switching
            // off the new trail 0.1 s later.
            CancelInvoke("DisableTrail");
            trail.enabled	=	true;
            flare.gameObject.SetActive(true);
        }
        if ( Input.GetMouseButton(0) && Time.time - lastRecordTime >= 0.01f)
        {
            // Places the trail under the pointer, 20 units in front of the parent camera.
            selfTransform.position	=	drawCamera.ScreenToWorldPoint(Input.mousePosition + Vector3.forward*20);
        }

        if ( Input.GetMouseButtonUp(0) )
        {
            // A trail time of zero clears the drawn trail at once; the renderer itself is switched
            // off 0.1 s later.
            trail.time	=	0f;
            flare.gameObject.SetActive(false);

            Invoke("DisableTrail",0.1f);
        }
    }

    void DisableTrail()
    {
        trail.enabled	=	false;
    }

    public void OnChangeScene()
    {
        if(GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            selfTransform.parent.gameObject.SetActive(true);
        }
        else
        {
            selfTransform.parent.gameObject.SetActive(false);
        }
    }
}
