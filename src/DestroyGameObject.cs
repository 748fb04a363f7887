using UnityEngine;
[System.Serializable]
public class DestroyGameObject : MonoBehaviour {
	
	void Main () {
		// Removes this whole object three seconds after this call.
		Destroy (gameObject, 3);
	}
}
