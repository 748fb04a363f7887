using UnityEngine;
[System.Serializable]
public class ChangeGunGUI : MonoBehaviour {
		public Sprite Weapon1;
		public Sprite Weapon2;
		public SpriteRenderer sprite;

		// Use this for initialization
		void Start ()
		{
				sprite = (SpriteRenderer)GetComponent (typeof(SpriteRenderer));
		}
	
		// Update is called once per frame
		void Update ()
		{
	
				if (Input.GetKey (KeyCode.Alpha2)) {
						sprite.sprite = Weapon1;
				}
				// Checked last, so holding both keys leaves Weapon2; it reassigns every frame
				// while held.
				if (Input.GetKey (KeyCode.Alpha1)) {
						sprite.sprite = Weapon2;
				}
		}
}
