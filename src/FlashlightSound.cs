/*
 * Plays the assigned clip once each time the F key is pressed.
 */
using UnityEngine;
[System.Serializable]
public class FlashlightSound : MonoBehaviour {
		public AudioClip audio01;

		void Update () {
				if (Input.GetKeyDown ("f")) {
						audio.PlayOneShot (audio01);
				}
		}
}
