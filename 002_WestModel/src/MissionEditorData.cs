/*
 * Plain data classes: a troop entry with card id, name, amount and maximum amount, and a battle
 * ability with type, name and level.
 */
using System.Xml.Serialization;
using UnityEngine;
using WestModel;

// for editor
public class MissionTroop
{
    public string CardId;
    public string Name;
    public int Amount;
    public int MaxAmount;
}

// for editor
public class MissionBattleAbility
{
    public BattleAbilityType Type;
    public string Name;
    public int Level;
}
