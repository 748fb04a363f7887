/*
 * Hides the system cursor and draws the crosshair texture centred on the mouse pointer.
 */
using UnityEngine;
[System.Serializable]
public class CrosshairScript : MonoBehaviour {
	public Texture2D Crosshair;
	public int CrosshairSizeX = 25;
	public int CrosshairSizeY = 25;

	void Start () {
		Screen.showCursor = false;
	}

	void OnGUI () {
		// Integer division halves the size, so with 25 the rectangle starts 12 pixels up and left
		// of the pointer.
		GUI.DrawTexture(new Rect(Event.current.mousePosition.x-CrosshairSizeX/2, Event.current.mousePosition.y-CrosshairSizeY/2, CrosshairSizeX, CrosshairSizeY), Crosshair);
	}
}
