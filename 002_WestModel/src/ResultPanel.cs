/*
 * Plain holder of result labels, a draw-time icon, a card holder and an OK button for other code
 * to fill.
 */
using UnityEngine;
using LitJson;

public class ResultPanel : MonoBehaviour
{
    public UILabel topic;
    public UILabel goods;
    public UILabel coins;
    public UILabel goodsPerHour;
    public UILabel coinsPerHour;
    public UILabel score;
    
    public UILabel usedTroops;
    public UILabel drawSpeedUp;
    public UISprite drawTimeIcon;

    public GameObject characterCardHolder;

    public Clickable OkButton;
}
