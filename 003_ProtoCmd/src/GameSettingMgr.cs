using UnityEngine;

/// <summary>
/// The player's game settings (the settings window): music, sound effects, particle effects, the camera distance and
/// how many other players are shown, plus the per-level activity tips already seen. Each setting is kept in
/// PlayerPrefs when it changes and read back on first use.
/// </summary>
public class GameSettingMgr
{
    const string KEY_MUSIC = "setting_music";
    const string KEY_SOUND = "setting_sound";
    const string KEY_EFFECT = "setting_effect";
    const string KEY_CAMERA_FAR = "setting_camera_far";
    const string KEY_VIEW_PLAYER = "setting_view_player";
    const string KEY_ACTIVETY = "setting_activety_";
    /// <summary>
    /// The background music of a map whose table row says "0", and the one with no map loaded (the login).
    /// </summary>
    const string BGM_DEFAULT_FUBEN = "BGM_FUBEN_01";
    const string BGM_CHARACTER_SELECT = "BGM_CHARACTER_SELECT";

    static GameSettingMgr m_instance = null;

    bool m_bOpenMusic = true;
    bool m_bOpenSoundEffect = true;
    bool m_bEffectDynamicControlling = true;
    bool m_bCameraFar = false;
    int m_iViewPlayerCount = 20;
    string m_strBGMKey = null;

    public static GameSettingMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new GameSettingMgr();
                m_instance.InitMusicConfig();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Reads the settings kept on this device.
    /// </summary>
    public void InitMusicConfig()
    {
        m_bOpenMusic = PlayerPrefs.GetInt(KEY_MUSIC, 1) == 1;
        m_bOpenSoundEffect = PlayerPrefs.GetInt(KEY_SOUND, 1) == 1;
        m_bEffectDynamicControlling = PlayerPrefs.GetInt(KEY_EFFECT, 1) == 1;
        m_bCameraFar = PlayerPrefs.GetInt(KEY_CAMERA_FAR, 0) == 1;
        m_iViewPlayerCount = PlayerPrefs.GetInt(KEY_VIEW_PLAYER, 20);
    }

    /// <summary>
    /// Turning the music off stops the background music; turning it on plays the current map's.
    /// </summary>
    public bool IsOpenMusic
    {
        get { return m_bOpenMusic; }
        set
        {
            m_bOpenMusic = value;
            PlayerPrefs.SetInt(KEY_MUSIC, value ? 1 : 0);
            if (value)
            {
                PlayBGM();
            }
            else if (m_strBGMKey != null)
            {
                AudioManager.StopAudioByKey(m_strBGMKey);
            }
        }
    }

    public bool IsOpenSoundEffect
    {
        get { return m_bOpenSoundEffect; }
        set
        {
            m_bOpenSoundEffect = value;
            PlayerPrefs.SetInt(KEY_SOUND, value ? 1 : 0);
        }
    }

    /// <summary>
    /// The skill and hit particle effects are shown.
    /// </summary>
    public bool EffectDynamicControlling
    {
        get { return m_bEffectDynamicControlling; }
        set
        {
            m_bEffectDynamicControlling = value;
            PlayerPrefs.SetInt(KEY_EFFECT, value ? 1 : 0);
        }
    }

    public bool CanPlayParticle
    {
        get { return m_bEffectDynamicControlling; }
    }

    /// <summary>
    /// true: the camera stays far from the player; false: near.
    /// </summary>
    public bool CameraFarOrNearToPlayer
    {
        get { return m_bCameraFar; }
        set
        {
            m_bCameraFar = value;
            PlayerPrefs.SetInt(KEY_CAMERA_FAR, value ? 1 : 0);
        }
    }

    /// <summary>
    /// How many other players are shown at most; -1 for no limit.
    /// </summary>
    public int ViewPlayerCount
    {
        get { return m_iViewPlayerCount; }
        set
        {
            m_iViewPlayerCount = value;
            PlayerPrefs.SetInt(KEY_VIEW_PLAYER, value);
        }
    }

    /// <summary>
    /// Plays a background music while the music is on; the one playing before stops.
    /// </summary>
    public void PlayBGM(string strKey)
    {
        if (!m_bOpenMusic)
        {
            return;
        }
        if (m_strBGMKey != null && m_strBGMKey != strKey)
        {
            AudioManager.StopAudioByKey(m_strBGMKey);
        }
        m_strBGMKey = strKey;
        AudioManager.PlayAudioByKey(strKey);
    }

    /// <summary>
    /// The background music of the current map (the login's when no map is loaded).
    /// </summary>
    public void PlayBGM()
    {
        SceneMapData sceneMapData;
        if (!DictMgr.GetInstance().mSceneMapData.TryGetValue(GameApp.GetInstance().LastMapID, out sceneMapData))
        {
            PlayBGM(BGM_CHARACTER_SELECT);
            return;
        }
        PlayBGM(sceneMapData.m_strBGMKey == "0" ? BGM_DEFAULT_FUBEN : sceneMapData.m_strBGMKey);
    }

    /// <summary>
    /// The activity tip of a level: whether the player set it, and to what.
    /// </summary>
    public bool HasActivetyKey(int levelId)
    {
        return PlayerPrefs.HasKey(KEY_ACTIVETY + levelId);
    }

    public int GetActivetyValue(int levelId)
    {
        return PlayerPrefs.GetInt(KEY_ACTIVETY + levelId, 0);
    }

    public void SetActivetyValue(int levelId, int value)
    {
        PlayerPrefs.SetInt(KEY_ACTIVETY + levelId, value);
    }
}
