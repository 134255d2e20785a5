// A stand-in for NGUI's UIEventListener: a click, sent as OnClick, goes to onClick.
using UnityEngine;

public class UIEventListener : MonoBehaviour {
	public System.Action<GameObject> onClick;

	public static UIEventListener Get (GameObject go) => go.GetComponent<UIEventListener> () ?? go.AddComponent<UIEventListener> ();

	void OnClick () {
		onClick (gameObject);
	}
}
