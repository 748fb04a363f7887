/*
 * Removes its own game object three seconds after it starts.
 */
using UnityEngine;
[System.Serializable]
public class DestroyGameObject : MonoBehaviour {
	
	void Start () {
		Destroy (gameObject, 3);
	}
}
