/*
 * Plays the clip on this object's audio source while W is held and stops it on release.
 */
using UnityEngine;
[System.Serializable]
public class SingleShotFire : MonoBehaviour 
{
	
	public AudioClip AudioFile;
	
	
	void Start () 
	{
	}

	void Update () 
	{
	
	
		
		if( Input.GetKeyDown(KeyCode.W) )
		{
			audio.clip = AudioFile;
			// Each new press starts the clip from its beginning.
			audio.Play();
		}
		
		if( Input.GetKeyUp(KeyCode.W) )
		{
			audio.clip = AudioFile;
			audio.Stop();
		}
		
		
	
	}
	
	
	
}
