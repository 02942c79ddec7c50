using UnityEngine;

/// <summary>
/// Holds only empty Start and Update methods, so attaching it adds no behaviour.
/// </summary>
public class numberScript : MonoBehaviour {

	// Use this for initialization
	void Start (){
	}

	// Update is called, but framerate dependent
	void Update(){
	}
}
