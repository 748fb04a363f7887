using UnityEngine;
[System.Serializable]
public class ToggleGUI : MonoBehaviour {
		public object visible;
		public object windowRect;
		public Texture2D PauseTexture;

		void Start ()
		{
				visible = false;
				windowRect = new Rect (0, 0, 1300, 900);
		}
    
		void OnTriggerEnter (Collider other)
		{
				visible = true;
		}
    
		void OnGUI ()
		{
				if (visible is bool && (bool)visible) {
						GUI.Box ((Rect)windowRect, PauseTexture);
				}
		}
	
	
		void Update ()
		{
				if (Input.GetKeyDown (KeyCode.P)) {
						// A null or non-bool value counts as hidden, so P then shows the picture.
						visible = !(visible is bool && (bool)visible);
				}
		}
	
		
}
