using UnityEngine;

public class DevStartup : MonoBehaviour {

	public GUIController OpenOnClick;

		void Start () {
#if DEBUG_LOG
			DemoModelCommandTransport transport = new DemoModelCommandTransport();
			StateManager.instance.Bootstrap(transport, transport);
			StateManager.instance.ScrollEnabled = true;
			StateManager.instance.LoadArtModule(LoadAssetsMissionLevel.DevUI, OpenOnClick);
			Debug.Log("Loading Model Done");
#endif
		}
	void OnMouseUp () {
		Debug.Log ("You Clicked the Start button ");
	}
	
}
