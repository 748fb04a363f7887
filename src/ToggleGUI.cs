/*
 * Shows a box with the pause texture when a collider enters this trigger, and the P key flips it.
 */
using UnityEngine;
[System.Serializable]
public class ToggleGUI : MonoBehaviour {
		public bool visible;
		public Rect windowRect;
		public Texture2D PauseTexture;

		void Start ()
		{
				visible = false;
				// The box has a fixed size of 1300 by 900 from the top-left, whatever the screen
				// size.
				windowRect = new Rect (0, 0, 1300, 900);
		}
    
		void OnTriggerEnter (Collider other)
		{
				// Entering only shows the box; nothing here hides it on exit.
				visible = true;
		}
    
		void OnGUI ()
		{
				if (visible) {
						GUI.Box (windowRect, PauseTexture);
				}
		}
	
	
		void Update ()
		{
				if (Input.GetKeyDown (KeyCode.P)) {
						visible = !visible;
				}
		}
	
		
}
