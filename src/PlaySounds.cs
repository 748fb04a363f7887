/*
 * Plays the assigned clip once when the Fire2 button is pressed.
 */
using UnityEngine;
[System.Serializable]
public class PlaySounds : MonoBehaviour {
	
	public AudioClip audio01;

	void Update () {
		if(Input.GetButtonDown("Fire2")){
			audio.PlayOneShot(audio01);
		}
	}

}
