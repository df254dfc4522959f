using UnityEngine;

/// <summary>
/// The player's stat rows of the character and strengthen windows: eleven labels the windows write (power,
/// intellect, agility, HP, attack, defence, crit, dodge, luck, penetration).
/// </summary>
public class PlayerStatsDetail : MonoBehaviour
{
    public UILabel lable1;
    public UILabel lable2;
    public UILabel lable3;
    public UILabel lable4;
    public UILabel lable5;
    public UILabel lable6;
    public UILabel lable7;
    public UILabel lable8;
    public UILabel lable9;
    public UILabel lable10;
    public UILabel lable11;
}
