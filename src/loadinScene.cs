/*
 * Asks the ad controller to show its banner and interstitial, then starts loading scene index 2 in
 * the background.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

using UnityEngine.UI;

public class loadinScene : MonoBehaviour {
	AsyncOperation AsyOp;

	public GameObject OurAddController;
	public bool loading;
	// Use this for initialization
	void Start () {
		OurAddController.SendMessage("ShowAdmobBanner", SendMessageOptions.DontRequireReceiver);
		OurAddController.SendMessage("AdmobInterShow", SendMessageOptions.DontRequireReceiver);
	}

	public void Loadlevel () {
	}

	// Update is called once per frame
	void Update () {
		// The flag starts the load only once; if it is already true, no load happens.
		if (!loading) {
			loading = true;
			AsyOp = Application.LoadLevelAsync (2);
		}
	}
}
