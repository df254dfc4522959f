/*
 * A trader row whose click only plays the common button sound.
 */
using UnityEngine;
using ProtoCmd;

public class ItemTrader : MonoBehaviour
{
    public UILabel label_name;
    public UILabel label_power;

    private void Start()
    {
        UIEventListener.Get(gameObject).onClick += OnClickItem;
    }

    void OnClickItem(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }
}
