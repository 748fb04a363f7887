using UnityEngine;
[System.Serializable]
public class Flashlight : MonoBehaviour {

		void Update () {
				// Reset every frame, so this is always true; f just inverts light.enabled.
				var toggle = true;
				if (Input.GetKeyDown ("f")) {
						if (light.enabled == toggle) {
								light.enabled = false;
						} else {
								light.enabled = true;
						}
				}
		}
}
