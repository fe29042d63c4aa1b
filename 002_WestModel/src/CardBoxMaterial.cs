/*
 * Serializable pairing of a Material with a DeckName, editable in the Inspector.
 */
using UnityEngine;
using WestModel;
using System;

[Serializable]
public class CardBoxMaterial
{
    public Material Material;
    public DeckName Deck;
}
