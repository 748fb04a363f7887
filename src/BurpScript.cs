/*
 * Plays the assigned clip once each time the B key is pressed.
 */
using UnityEngine;
[System.Serializable]
public class BurpScript : MonoBehaviour {
		public AudioClip audio01;

		void Update () {
				if (Input.GetKeyDown ("b")) {
						audio.PlayOneShot (audio01);
				}
		}
}
