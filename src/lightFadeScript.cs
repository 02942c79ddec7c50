using UnityEngine;

public partial class lightFadeScript : MonoBehaviour {
	public Light valo;
	public float startFade;
	public bool fadeTotally;
	float seconds;
    public lightFadeScript() {
        startFade = 2.0f;
    }

	// Use this for initialization
	void Start () {
	}
	
	// Called at a fixed timestep
	void FixedUpdate () {
        seconds += Time.fixedDeltaTime;
		if(seconds > startFade){
			// Each step multiplies intensity by 0.95, which roughly halves it in 14 steps.
			valo.intensity *= 0.95f; 
			if(fadeTotally){
				// After 49.5 seconds past startFade this factor goes negative.
				valo.intensity *= 0.99f - (seconds-startFade)/50.0f;
			}
		}
	}
	
	// Update is called, but framerate dependent
	void Update(){
	}
}
