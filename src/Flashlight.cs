/*
 * Each press of the F key switches the light on this object on or off.
 */
using UnityEngine;
[System.Serializable]
public class Flashlight : MonoBehaviour {

		void Update () {
				if (Input.GetKeyDown ("f")) {
						if (light.enabled) {
								light.enabled = false;
						} else {
								light.enabled = true;
						}
				}
		}
}
