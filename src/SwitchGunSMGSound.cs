using UnityEngine;
[System.Serializable]
public class SwitchGunSMGSound : MonoBehaviour {
		public AudioClip audio01;

		void Update () {
				// Plays once per press of key 2, not repeatedly while held.
				if (Input.GetKeyDown ("2")) {
						audio.PlayOneShot (audio01);
				}
		}
}
