/*
 * Component holding inspector-assigned JSON text assets for economy, player, town, demo and
 * mission data, without logic.
 */
using UnityEngine;
using System.Xml.Serialization;
using WestModel;

public class MockData : MonoBehaviour
{
    public TextAsset gameEconomyJSON;
    public TextAsset initialPlayerJSON;
    public TextAsset townAreaJSON;
    public TextAsset demoJSON;
    public TextAsset testMissionJSON;
    public TextAsset[] pveMissionJSONs;
}
