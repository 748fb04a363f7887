using UnityEngine;
[System.Serializable]
public class ChangeGun : MonoBehaviour {
	public Sprite Weapon1;
	public Sprite Weapon2;
  public SpriteRenderer sprite;

	// Use this for initialization
	void Start () {
	   sprite = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
	}
	
	// Update is called once per frame
	void Update () {
	
      if (Input.GetKey( KeyCode.Alpha2)){
		   sprite.sprite = Weapon1;}
	       // Key 2 shows Weapon1 and key 1 shows Weapon2; holding both ends on Weapon2.
	       if (Input.GetKey( KeyCode.Alpha1)){
		   sprite.sprite = Weapon2;}
	}
}
