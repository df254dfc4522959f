using ProtoCmd;
using UnityEngine;

/// <summary>
/// The play mode of the big world, the open map where players choose a camp (peace, legion, all)
/// and may fight each other. A player's camp is its FightProp's camp (iTeamId): a player in the
/// peace camp fights no player and no one fights him; a player of the all camp fights everyone
/// else; otherwise players of different camps fight. A player's blood bar shows only while the
/// main player may fight him. Monsters come in batches and are kept by their world id (the id the
/// server names them by).
/// </summary>
public class PlayMode_BigWorld : LevelManager
{
    /// <summary>The main player's camp.</summary>
    public static CampType m_myCamp
    {
        get
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            return prop == null ? default(CampType) : (CampType)prop.iTeamId;
        }
    }

    /// <summary>The current play mode when it is the big world; else null.</summary>
    public static PlayMode_BigWorld GetSingleton()
    {
        return LevelManager.GetInstance() as PlayMode_BigWorld;
    }

    /// <summary>A player's model is built: his blood bar follows whether the main player may fight him.</summary>
    public static void PlayerCreateFin(FightProp prop, EntityViewProp entityViewProp)
    {
        PlayMode_BigWorld mode = GetSingleton();
        if (mode != null)
        {
            mode.ShowPlayerHP(entityViewProp);
        }
    }

    /// <summary>The camps changed: every player's blood bar follows the new camps.</summary>
    public static void OnChangeCamp(RspCampaignChangeCampClietCmd cmd)
    {
        PlayMode_BigWorld mode = GetSingleton();
        if (mode == null)
        {
            return;
        }
        foreach (EntityViewProp view in PlayerManager.Instance.MapSceneView.Values)
        {
            mode.ShowPlayerHP(view);
        }
    }

    /// <summary>Whether the two players may fight: both known, not the same, by their camps.</summary>
    public bool CanPK(uint attackerId, uint targetId)
    {
        if (attackerId == targetId)
        {
            return false;
        }
        FightProp attacker = PlayerManager.Instance.GetPlayerProp(attackerId);
        FightProp target = PlayerManager.Instance.GetPlayerProp(targetId);
        if (attacker == null || target == null)
        {
            return false;
        }
        CampType attackerCamp = (CampType)attacker.iTeamId;
        CampType targetCamp = (CampType)target.iTeamId;
        if (attackerCamp == CampType.CampType_Safety || targetCamp == CampType.CampType_Safety)
        {
            return false;
        }
        if (attackerCamp == CampType.CampType_Entire)
        {
            return true;
        }
        return attackerCamp != targetCamp;
    }

    /// <summary>A batch of monsters enters, each under its world id.</summary>
    public void CreateNewMonster(BatchAddNpcMapScreenClientCmd rev)
    {
        foreach (MapMonster monster in rev.data)
        {
            MonsterManager.Instance.MonsterEnter(monster, monster.npcdata.Base.id);
        }
    }

    /// <summary>The monster the server names by the entry.</summary>
    public MonsterProp GetMonsterProp(PkEntry entry)
    {
        return MonsterManager.Instance.GetMonsterProp(entry.id);
    }

    /// <summary>A monster's model is built: its blood bar shows its hit points.</summary>
    public void ShowMonsterHP(MonsterProp prop)
    {
        if (prop.ViewProp != null && prop.ViewProp.BloodText != null && prop.MaxHp > 0)
        {
            prop.ViewProp.BloodText.UpdateBloodProgress(prop.GetHpRate(), 0);
        }
    }

    /// <summary>Players entered: those whose models are built get their blood bars.</summary>
    public void PlayerEnter(RspAddPlayerCmd rev)
    {
        foreach (MapPlayer player in rev.data)
        {
            EntityViewProp view = PlayerManager.Instance.GetPlayerView(player.Base.id);
            if (view != null)
            {
                ShowPlayerHP(view);
            }
        }
    }

    /// <summary>Players left: their views are gone with them; the others' bars stay as they are.</summary>
    public void PlayerLeave(RspRemovePlayerCmd rev)
    {
        foreach (uint id in rev.ids)
        {
            EntityViewProp view = PlayerManager.Instance.GetPlayerView(id);
            if (view != null && view.BloodText != null)
            {
                view.BloodText.HideBloodProgress();
            }
        }
    }

    private void ShowPlayerHP(EntityViewProp view)
    {
        if (view == null || view.BloodText == null || GlobalDataMgr.IsSelfPlayer(view))
        {
            return;
        }
        if (CanPK(PlayerManager.Instance.m_uintMainActorId, view.ThisUID) && view.attProp.MaxHp > 0)
        {
            view.BloodText.UpdateBloodProgress((float)view.attProp.HP / (float)view.attProp.MaxHp, 0);
        }
        else
        {
            view.BloodText.HideBloodProgress();
        }
    }
}
