using UnityEngine;

/// <summary>
/// One set of attack buttons of the joystick window (one for the human shape, one for the
/// werewolf): resetting it sets every skill button of the set up again for the main actor's skills.
/// </summary>
public class AttackControllerUI : MonoBehaviour
{
    public void ResetSkillButtonInfo()
    {
        foreach (WeaponSkillButtonControl button in GetComponentsInChildren<WeaponSkillButtonControl>(true))
        {
            button.Init();
        }
    }
}
