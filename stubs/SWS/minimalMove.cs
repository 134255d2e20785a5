// A plain stand-in for the Simple Waypoint System's minimalMove: no path is followed.
using UnityEngine;

namespace SWS {
	public class minimalMove : MonoBehaviour {
		public void Pause () => Debug.Log (gameObject.name + " stopped");
	}
}
