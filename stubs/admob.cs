// A plain stand-in for the AdMob ad controller: no ad is fetched or shown, each request is printed.
using UnityEngine;

public class admob : MonoBehaviour {
	public static Interstitial interstitial = new Interstitial ();

	void ShowAdmobBanner () => Debug.Log ("banner ad");

	void AdmobInterShow () => interstitial.Show ();

	public class Interstitial {
		public void Show () => Debug.Log ("interstitial ad");
	}
}
