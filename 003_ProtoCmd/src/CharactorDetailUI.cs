/*
 * Connects the equipment slots and the detail button to the gear window, fills each slot from the
 * bag data of the piece worn at its position, and lights the slots' prompt marks from the window's
 * prompt data. The detail button toggles the layer, refreshes the stats only when it opens, then
 * reports the new state through the delegate. The model is built in a coroutine that waits for the
 * character generator. It then hangs the model at the hanging point on the UI layer and picks an
 * animator by career.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

/// <summary>
/// The character panel of the gear window (eCharacterInfo): the worn equipment in its slots (a click goes
/// to the gear window), the player's model and stats, and a detail layer whose showing and hiding the gear
/// window follows (m_delCharactorDeatilAni).
/// </summary>
public class CharactorDetailUI : MonoBehaviour
{
    public delegate void CharactorDeatilAni(bool bIsShow);

    public EquipSlotItem[] m_equipSlots;
    public PlayerStatsDetail m_playerState;
    public GameObject m_goDetailLayer;
    public GameObject m_goBtnDetail;
    public Transform tr_CharatorHangingPoint;
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();

    public CharactorDeatilAni m_delCharactorDeatilAni;

    private GameObject go_PlayerModel;

    /// <summary>
    /// Slot clicks go to the gear window; the detail button shows and hides the detail layer.
    /// </summary>
    public void InitListener(GearUI gearUI)
    {
        foreach (EquipSlotItem slot in m_equipSlots)
        {
            // The click is assigned rather than added, so calling InitListener again leaves one
            // handler per slot.
            slot.m_Click = gearUI.OnClickEquipSlot;
        }
        if (m_goBtnDetail != null)
        {
            UIEventListener.Get(m_goBtnDetail).onClick = onDetailClick;
        }
    }

    private void onDetailClick(GameObject go)
    {
        // The new state is the opposite of the layer's current one: an active layer is hidden, a
        // hidden one shown.
        bool show = !m_goDetailLayer.activeSelf;
        m_goDetailLayer.SetActive(show);
        if (show)
        {
            // Stats are refreshed only on opening, so the layer always shows current values when
            // it becomes visible.
            UpdatePlayerStats();
        }
        if (m_delCharactorDeatilAni != null)
        {
            // The delegate receives the state just applied, after SetActive.
            m_delCharactorDeatilAni(show);
        }
    }

    public void HidePlayerDetailLayer()
    {
        // Unlike the detail button, hiding here does not call m_delCharactorDeatilAni.
        if (m_goDetailLayer != null)
        {
            m_goDetailLayer.SetActive(false);
        }
    }

    /// <summary>
    /// Each slot shows the piece worn in it.
    /// </summary>
    public void InitPlayerEquipmentIconUI()
    {
        foreach (EquipSlotItem slot in m_equipSlots)
        {
            // Resetting first means a position with nothing worn (info null) shows an empty slot
            // instead of the previous piece.
            slot.SetDefaultValue();
            BagItemInfo info = BagDataMgr.Get(GearUIMgr.GetInstance().GetCurEquipPosEquipId(slot.m_equipPos));
            if (info != null)
            {
                slot.SetData(info);
            }
        }
    }

    public void SetSelItem(EquipPostion pos)
    {
        foreach (EquipSlotItem slot in m_equipSlots)
        {
            // Every slot is set each time: only the slot at pos ends up selected, and if no slot
            // has that position none is.
            slot.Select = slot.m_equipPos == pos;
        }
    }

    /// <summary>
    /// The prompt marks of the slots (PromptData of the window).
    /// </summary>
    public void UpdateEquipSlotPrompt(EnWndID wid)
    {
        PromptData data;
        if (!DictMgr.GetInstance().m_dicPromptData.TryGetValue(wid, out data))
        {
            // Without prompt data for the window, the marks are left as they were.
            return;
        }
        foreach (EquipSlotItem slot in m_equipSlots)
        {
            int i = (int)slot.m_equipPos;
            // The slot's equipment position indexes the sub ids, e.g. position 3 reads
            // m_arraySubIds[3]; a position past the array's end shows no mark.
            bool show = i < data.m_arraySubIds.Length
                && PromptMgr.Instance.GetSubFunctionPromptValue((PromptSubType)data.m_arraySubIds[i]) > 0;
            if (slot.m_goPrompt != null)
            {
                slot.m_goPrompt.SetActive(show);
            }
        }
    }

    /// <summary>
    /// The player's stats in the detail layer.
    /// </summary>
    public void UpdatePlayerStats()
    {
        if (m_playerState == null)
        {
            return;
        }
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        // "[40b5db]" and "[-]" are NGUI colour markup: the attribute name is coloured and the
        // value after it is not.
        m_playerState.lable1.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Power) + ":[-] " + player.GetPower();
        m_playerState.lable2.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Intell) + ":[-] " + player.GetIntell();
        m_playerState.lable3.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Agile) + ":[-] " + player.GetAgile();
        m_playerState.lable4.text = string.Empty;
        m_playerState.lable5.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_HP) + ":[-] " + player.GetMaxHP();
        m_playerState.lable6.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Att) + ":[-] " + player.GetAttack();
        m_playerState.lable7.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Def) + ":[-] " + player.GetDefense();
        m_playerState.lable8.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_CritLv) + ":[-] " + player.ICriticleLevel;
        m_playerState.lable9.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_DodgeLv) + ":[-] " + player.IDodgeLevel;
        m_playerState.lable10.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Luck) + ":[-] " + player.ILuckDamageLevel;
        m_playerState.lable11.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)EquipAttrType.EquipAttrType_Pierace) + ":[-] " + player.PenetrateRate;
    }

    /// <summary>
    /// Builds the player's model at the hanging point (again, replacing the one there).
    /// </summary>
    public void CreatePlayerModel()
    {
        StartCoroutine(createPlayerView());
    }

    private IEnumerator createPlayerView()
    {
        if (go_PlayerModel != null)
        {
            // The old model is destroyed before the waits, so the hanging point is empty until the
            // new one is generated.
            Object.DestroyImmediate(go_PlayerModel);
        }
        while (!CharacterGenerator.ReadyToUse)
        {
            // Yielding 0 waits one frame before checking again.
            yield return 0;
        }
        CharacterGenerator generator = CharacterGenerator.CreateWithHeiYeConfig(PlayerManager.Instance.m_uintMainActorId, false);
        while (!generator.ConfigReady)
        {
            yield return 0;
        }
        go_PlayerModel = generator.Generate();
        go_PlayerModel.layer = (int)GameLayer.LayerUINoBlurEffect;
        // Passing true includes inactive children, so hidden mesh parts also get the UI layer.
        foreach (MeshRenderer item in go_PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true))
        {
            item.gameObject.layer = (int)GameLayer.LayerUINoBlurEffect;
        }
        go_PlayerModel.transform.parent = tr_CharatorHangingPoint;
        // The local transform is reset so the model sits exactly at the hanging point with its
        // scale and facing.
        go_PlayerModel.transform.localScale = Vector3.one;
        go_PlayerModel.transform.localPosition = Vector3.zero;
        go_PlayerModel.transform.localRotation = Quaternion.identity;
        int career = PlayerManager.Instance.GetMainPlayerProp().career;
        // Career is 1-based: career 2 uses animatorController[1]; a career of 0 or past the list
        // keeps the generated animator.
        if (career >= 1 && career <= animatorController.Count)
        {
            go_PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[career - 1];
        }
    }

    /// <summary>
    /// The player's model in the scene takes the new equipment.
    /// </summary>
    public void UpdateSencePlayerModel()
    {
        PlayerModelCreater.Instance.UpateSencePlayerModel();
    }
}
