using UnityEngine;

public class TurretCode : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Deactivating the whole object also stops its Update and hides its children.
    /// </summary>
    public void done() {
        gameObject.SetActive(false);
    }
}
