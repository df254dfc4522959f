/*
 * Shows the main player's remaining wolfman-state time as the fill of a sprite. Init fetches the
 * sprite and the main actor's controller and properties once. Update then maps the remaining
 * fraction into the range from minFillAmount to maxFillAmount on every frame.
 */
using UnityEngine;

public class WolfmanControlCooldownUI : MonoBehaviour
{
	private UISprite progressSprite;
    private ActorController selfController;
    private FightProp selfProp;
    public float maxFillAmount = 1f;
    public float minFillAmount;
    private float fillAmount = 1f;
    private bool needUpdateTimeProgress = true;

	private void Start()
    {
        // Width of the fill range that the remaining fraction is scaled into.
        fillAmount = maxFillAmount - minFillAmount;
	}
    
	public void Init(bool updateTimeProgress)
    {
		if (null == progressSprite)
        {
			progressSprite = GetComponent<UISprite>();
		}
        
        progressSprite.fillAmount = 1f;
		needUpdateTimeProgress = updateTimeProgress;

        if (null == selfController)
        {
            selfController = PlayerManager.Instance.GetMainActorView().Controller as ActorController;
            selfProp = PlayerManager.Instance.GetMainPlayerProp();
        }
	}

	void Update()
    {
        if (needUpdateTimeProgress && null != progressSprite && null != selfController)
        {
            // If the start time is 100, the duration is 10 and the current time is 104, then 6
            // seconds remain, and with a range of 0.1 to 0.9 the fill is 0.6 * 0.8 + 0.1 = 0.58.
            float nowLastTime = selfController.changeWolfmanStartTime + selfProp.keepWolfmanStateTime - Time.realtimeSinceStartup;
            progressSprite.fillAmount = (nowLastTime / selfProp.keepWolfmanStateTime) * fillAmount + minFillAmount;
        }
    }
}
