using System.Collections.Generic;
using EngineX.Utility;

/// <summary>
/// A card's table row (DictMgr.m_cardDict, table "Card", keyed by the card id): one row per card and quality, the
/// next quality's row at the next id; the cards of one series share the chip (fragment item) id. Skill holds the
/// boss card's skill for each career and skill slot as "career:slot:skillId" entries split by ';'; Combination
/// the combination ids split by ';'.
/// </summary>
public class CardCSVInfo
{
    public int id;
    public string name;
    public int type;
    public int quality;
    public int element;
    public int chipId;
    public int icon;
    public int fight;
    public int upgradeNum;
    public int power;
    public int agile;
    public int intell;
    public int hp;
    public int attack;
    public int defense;
    public int crit;
    public int dodge;
    public int luck;
    public int pierce;
    public int[] combinationId;
    private Dictionary<int, int> skillByCareerAndSlot = new Dictionary<int, int>();

    public CardCSVInfo(ReadCsvTools data, int row)
    {
        id = ReadInt(data, row, "ID");
        name = data.GetDataByRowAndName(row, "Name");
        type = ReadInt(data, row, "Type");
        quality = ReadInt(data, row, "Quality");
        element = ReadInt(data, row, "Element");
        chipId = ReadInt(data, row, "ChipID");
        icon = ReadInt(data, row, "Icon");
        fight = ReadInt(data, row, "Fight");
        upgradeNum = ReadInt(data, row, "UpgradeNum");
        power = ReadInt(data, row, "Power");
        agile = ReadInt(data, row, "Agile");
        intell = ReadInt(data, row, "Intell");
        hp = ReadInt(data, row, "Hp");
        attack = ReadInt(data, row, "Attack");
        defense = ReadInt(data, row, "Defense");
        crit = ReadInt(data, row, "Crit");
        dodge = ReadInt(data, row, "Dodge");
        luck = ReadInt(data, row, "Luck");
        pierce = ReadInt(data, row, "Pierce");
        combinationId = ReadIntList(data.GetDataByRowAndName(row, "Combination"));
        string skills = data.GetDataByRowAndName(row, "Skill");
        if (!string.IsNullOrEmpty(skills))
        {
            foreach (string entry in skills.Split(';'))
            {
                string[] parts = entry.Split(':');
                if (parts.Length == 3)
                {
                    skillByCareerAndSlot[int.Parse(parts[0]) * 100 + int.Parse(parts[1])] = int.Parse(parts[2]);
                }
            }
        }
    }

    /// <summary>
    /// The boss card's skill for the career in the skill slot; 0 if it has none.
    /// </summary>
    public int FindSkillIdByCarrerAndSlot(int career, int slot)
    {
        int skillId;
        return skillByCareerAndSlot.TryGetValue(career * 100 + slot, out skillId) ? skillId : 0;
    }

    /// <summary>
    /// The attributes the card adds, in the order FateTips names them: strength, agility, intelligence, hp,
    /// attack, defence, crit, dodge, luck, pierce.
    /// </summary>
    public int[] GetAllProp()
    {
        return new int[] { power, agile, intell, hp, attack, defense, crit, dodge, luck, pierce };
    }

    internal static int ReadInt(ReadCsvTools data, int row, string name)
    {
        int value;
        int.TryParse(data.GetDataByRowAndName(row, name), out value);
        return value;
    }

    internal static int[] ReadIntList(string text)
    {
        List<int> list = new List<int>();
        if (!string.IsNullOrEmpty(text))
        {
            foreach (string part in text.Split(';'))
            {
                int value;
                if (int.TryParse(part, out value))
                {
                    list.Add(value);
                }
            }
        }
        return list.ToArray();
    }
}
