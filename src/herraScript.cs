using UnityEngine;

public partial class herraScript : MonoBehaviour {
	public float herraEnter;
	public Vector3 toPosition;
	Vector3 fromPosition;
	float seconds;
    public herraScript() {
        herraEnter = 2.0f;
    }

	// Use this for initialization
	void Start () {
        fromPosition = transform.position;
	}
	
	// Called at a fixed timestep
	void FixedUpdate () {
        seconds += Time.fixedDeltaTime;
        if (seconds > herraEnter) {
            // Slerp's fraction is clamped to 1, so the glide takes two seconds after herraEnter
            // and then holds at toPosition.
            transform.position = Vector3.Slerp(fromPosition, toPosition, (seconds-herraEnter)/2.0f);
        }
	}

    // Update is called, but framerate dependent
    void Update(){
	}
}
