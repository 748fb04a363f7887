/*
 * Hides this object's renderer at start, then G shows or hides it.
 */
using UnityEngine;
[System.Serializable]
public class LaserToggle : MonoBehaviour {
	
	void Start () {
		// Starting hidden means the first G press shows it.
		renderer.enabled = false;
	}
	 
	void Update () {
		if (Input.GetKeyDown ("g")) {
			if(!renderer.enabled)
				renderer.enabled = true;
			else
				renderer.enabled = false;
		}
	}

}
