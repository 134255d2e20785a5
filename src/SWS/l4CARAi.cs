/*
 * Handles a car's death: Start caches the sibling minimalMove component, and Dead pauses it,
 * spawns the fire effect at the fire point and destroys the car three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SWS
{
	public class l4CARAi : MonoBehaviour
	{
		public minimalMove _MoveScritp;
		public GameObject FireParticle;
		public Transform _FirePosition;
		public GameObject Target;
		
		// Use this for initialization
		void Start ()
		{
			_MoveScritp = gameObject.GetComponent<minimalMove> ();
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
		
		public void Dead ()
		{
			_MoveScritp.Pause ();
			Instantiate (FireParticle, _FirePosition.position, _FirePosition.rotation);
			Destroy (gameObject, 3.0f);
			if (gameObject.tag == "CivilianCar") {
				Debug.Log ("CivilianCar is Hitted");
				Target.SendMessage ("Target", SendMessageOptions.DontRequireReceiver);
			}
			// Retagging after the check means a repeated Dead call no longer notifies Target.
			gameObject.tag="Untagged";
		}
	}
}
