using UnityEngine;
using System.Collections;
using WestModel;

/**
 * Initial animation of Character (sprite) deploying to Troop Queue slot
 */
public class DeployAnim : MonoBehaviour {

    public float duration = 2f; // Animation duration in seconds
    public float fadeOutTime = 0.25f; // Time to make character fully invisible (in seconds)
    public float acceleration = 2.50f;
    
    public UISprite characterSprite; // Setting the Icon to the character
    public UISprite bgSprite; // Setting the Background (element)

    protected float time = 0; // Time from initiation (for calculating total elapsed time of animation)
    protected OnDeployAnimComplete animComplete;
    protected float delay; // Delay before starting animation (usually time out value based on local/remote execution of command)
    protected GridPosition gridPosition;
    protected bool fadeOut = false;
    protected float curAcceleration = 1.0f;
    protected TroopCard troopCard;

    // Update is called once per frame
    void Update () {
        Animate();
    }

    // Animate the bouncing
    public void Animate () {
        if (fadeOut) {
            time += Time.deltaTime;
            UIAlphaController alphaController = GetComponentInChildren<UIAlphaController>();
            if (alphaController != null) {
                float alpha = 1.0f - (1.0f * (time / fadeOutTime));
                alphaController.alpha = (alpha <= 0f) ? 0 : alpha;
            }
            if (time >= fadeOutTime) {
                if (animComplete != null) {
                    animComplete.Invoke(troopCard, gridPosition);
                }
                Destroy (gameObject);
            }
        }
    }

    // Begin fade out
    public void FadeOut() {
        fadeOut = true;
        time = 0f;
    }

    // Begin sprite animation and initial position
    public void StartAnimation(Vector3 position, Vector3 endPosition, TroopCard troopCard, float delay, GridPosition gridPosition, OnDeployAnimComplete animComplete) {
        this.gridPosition = gridPosition;
        this.animComplete = animComplete;

        StartAnimation (position, endPosition, troopCard, delay);
    }

    public void StartAnimation(Vector3 position, Vector3 endPosition, TroopCard troopCard, float delay) {
        this.delay = delay;
        time = 0f;
        curAcceleration = 1.0f;
        this.troopCard = troopCard;
        characterSprite.spriteName = troopCard.Character.portraitID;
        bgSprite.spriteName = troopCard.Character.GetElement ().ToString ();
        
        // Dest = [endPosition] - target to arrive location
        // Source = [position] - source from original position
        // transform.position = reset camera position to 0,0,0

        Debug.Log("Local pos before: " + transform.localPosition);
        transform.localPosition = new Vector3(position.x, position.y, -1000);
        Debug.Log("Local position after: " + transform.localPosition);

        Debug.Log("Position before: " + transform.position);
        transform.position = new Vector3(position.x, position.y, -1000);
        Debug.Log("Position after: " + transform.position);

        TweenPosition tweenPosition = TweenPosition.Begin(gameObject, duration, new Vector3(endPosition.x, endPosition.y, -1000));
        tweenPosition.delay = this.delay;
        tweenPosition.method = UITweener.Method.EaseIn;
        EventDelegate.Set(tweenPosition.onFinished, delegate() {
            Debug.Log("Made it to step 1 of characterSprite color change.");
            UIAlphaController controller = characterSprite.GetComponentInChildren<UIAlphaController>();
            if (controller != null) {
                Debug.Log("Made it to step 2 of characterSprite color change.");
                controller.FadeIn();
                FadeOut();
            }
        });
    }
}
