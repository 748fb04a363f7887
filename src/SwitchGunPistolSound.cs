using UnityEngine;
[System.Serializable]
public class SwitchGunPistolSound : MonoBehaviour {
		public AudioClip audio01;

		void Update () {
				// Plays once per press of key 1, the same key that swaps the weapon sprite.
				if (Input.GetKeyDown ("1")) {
						audio.PlayOneShot (audio01);
				}
		}
}
