/*
 * Each frame, after all Update calls, moves this object to the target's position plus the offset.
 */
using UnityEngine;
[System.Serializable]
public class CameraFollow : MonoBehaviour {
		public Transform target;
		public Vector3 offset = new Vector3(0,0,-11);

		void LateUpdate () {
				transform.position = target.position + offset;
		}
}
