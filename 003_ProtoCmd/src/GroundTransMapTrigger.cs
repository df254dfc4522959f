/*
 * Acts as a map-transfer trigger volume: when the local main actor's collider enters it, it takes
 * one of three paths. An other-world trigger shows a Yes/No box and requests the other world only
 * on Yes. Inside the LongXi field it advances the level mode and syncs monster triggering.
 * Otherwise it asks the server for a map transfer when server HP sync is on, or moves the actor
 * locally to TargetPos. On the two non-other-world paths it then starts the camera cross-fade,
 * subscribes OnFadeOut to the fade-out event and deactivates itself so it cannot fire again.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

public class GroundTransMapTrigger : MonoBehaviour
{
    public bool isOtherWorld = false;
    /// <summary>
    /// Filled in Start; OnTriggerEnter reads it without a null check, so Start must have run before
    /// the first collision.
    /// </summary>
    private PlayerManager m_PlayerMgr;
    /// <summary>
    /// Id sent with both the other-world request and the map-transfer request.
    /// </summary>
    public uint TransmitID = 1;
    public int TargetMap = 1;
    public int waveID = 1;
    /// <summary>
    /// Map coordinates used only for the local move when server HP is not synced; SetPlayerPos
    /// turns them into a terrain point.
    /// </summary>
    public Vector2 TargetPos = new Vector2();
    public List<GameObject> m_doorList = new List<GameObject>();//用于争霸赛的阻挡。进入传送点，有的门必须关闭
    void Start()
    {
        m_PlayerMgr = PlayerManager.Instance;
    }
    private void EnterOtherWorld(MessageBox.EnButtonClick enClick)
    {
        if (MessageBox.EnButtonClick.eYes == enClick)
        {
            FieldSceneNetwork.GetInstance().RequestOtherWorld(TransmitID);
        }
    }
    void OnTriggerEnter(Collider colInfo)
    {
        EntityViewProp player = m_PlayerMgr.GetMainActorView();
        if (player == null)
            return;
        GameObject playGO = player.gameObject;
        if (playGO == null)
            return;
        // Any other collider, such as a monster or another player, is ignored.
        if (colInfo.gameObject != playGO)
        {
             //未触碰到主角
            return;
        }

        if (isOtherWorld)
        {
            Debug.Log("isotherworld");
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),LanguageMgr.Instance.GetText("OUTWORLD_CONFIRMATION"), EnterOtherWorld, string.Empty, string.Empty);
            // Returning here skips the camera fade and leaves the trigger active, so after a No
            // the player can walk back in and be asked again.
            return;
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
        {
            PlayeMode_LongXi mode = LevelManager.GetInstance() as PlayeMode_LongXi;
            if (null != mode)
            {
                mode.EnterNext();
                CombatSyncNetWork.GetInstance().SendSyncTriggerMonster();
            }
        }
        else
        {
            if (CombatSyncNetWork.GetInstance().IfSyncServerHP())
            {
                string strLog = string.Format("RequestTransMap id {0}",TransmitID);
                Debug.Log(strLog);
                FieldSceneNetwork.GetInstance().RequestTransMap(TransmitID);
            }
            else
            {
                EntityViewProp main = PlayerManager.Instance.GetMainActorView();
                if (null != main)
                {
                    SetPlayerPos(main, TargetPos.x, TargetPos.y);
                }
            }
        }
        CameraCrossFader.Instance.BeginCrossCamera();//先切换相机，然后等地图切换完成时候切换回原来的相机并且做黑屏效果
        CameraCrossFader.Instance.onFinishFadeOut += this.OnFadeOut;
        // Deactivating the object stops further trigger events until something reactivates it.
        this.gameObject.SetActive(false);
    }
    /// <summary>
    /// 设置主角坐标
    /// </summary>
    public void SetPlayerPos(EntityViewProp view, float x, float y)
    {
        // The terrain point comes from CommonTool for the given x/y, while the raw x/y are also
        // stored in InitNodeX/Y; ReachPathTarget is then called on the controller at the new spot.
        Vector3 pos = CommonTool.GetTerrainPosByXAndY(x, y);
        view.selfTransform.position = pos;
        view.attProp.InitNodeX = x;
        view.attProp.InitNodeY = y;
        view.Controller.ReachPathTarget();
        // Only the local player's camera orbit is retargeted, onto its child named "eye".
        if(GlobalDataMgr.IsSelfPlayer(view))
        {
            OrbitGameObject.Instance.SetTarget(view.transform.FindChild("eye").gameObject);
        }
    }
    /// <summary>
    /// Runs on each fade-out while subscribed and removes itself, so a later fade does not call
    /// back into this trigger.
    /// </summary>
    public void OnFadeOut()
    {
        int mapId = 0;
        if (DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)GameApp.GetInstance().LastLevelID))
        {
            mapId = DictMgr.GetInstance().LevelInfoDic[(int)GameApp.GetInstance().LastLevelID].MapID;
        }
        //相机切换回来
        CameraCrossFader.Instance.onFinishFadeOut -= this.OnFadeOut;
    }
}
