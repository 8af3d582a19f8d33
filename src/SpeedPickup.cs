using UnityEngine;

/// <summary>
/// Both Unity callbacks here are empty, so it has no effect in play.
/// </summary>
public class SpeedPickup : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
