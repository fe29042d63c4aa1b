/*
 * One troop card. Its public fields store the id, source, creation time, used and injured flags,
 * party timing and camp id. The JsonIgnore fields for reservation, formation slot, card data and
 * queued character stay out of JSON. IComparable lets CocktailSort order lists of cards.
 */
using System;

public partial class TroopCard : System.IComparable<TroopCard>
{
    public string CardId;
    public WestModel.CardSource CardSource;
    public long CreateTime;
    public bool Used;

    [Newtonsoft.Json.JsonIgnore]
    public bool Reserved;

    public bool Injured;

    [Newtonsoft.Json.JsonIgnore]
    public int FormationPosition;

    public long PartyTime;
    public long PartyDuration;
    public int CampId;

    [Newtonsoft.Json.JsonIgnore]
    public WestModel.CardData CardData;

    [Newtonsoft.Json.JsonIgnore]
    public WestModel.CharacterModel QueueCharacter;

    public TroopCard() {
    }

    public TroopCard(WestModel.CardData cardData) {
    }
}
