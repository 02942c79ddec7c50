/*
 * Oscillates the object sinusoidally around its start position, with a separate rate, phase and
 * amplitude on each axis, and spins it about z. Start fixes the anchor and places the first
 * sample, and each FixedUpdate advances the phase, shrinks the x amplitude and repositions.
 */
using UnityEngine;

public partial class laserGunScript : MonoBehaviour {
	public Vector3 oscillateRate;
	public Vector3 oscillatePhase;
	public Vector3 oscillateSize;
	public float rotate;
	Vector3 startPos;
	/// <summary>
	/// Per-axis phase in radians, accumulated as step time times rate.
	/// </summary>
	Vector3 seconds;

	// Use this for initialization
	void Start () {
	    startPos = transform.position;
		seconds += new Vector3(Time.fixedDeltaTime*oscillateRate.x,Time.fixedDeltaTime*oscillateRate.y,Time.fixedDeltaTime*oscillateRate.z);
			transform.position = startPos + new Vector3
			(
				(Mathf.Sin((seconds.x)+oscillatePhase.x))*oscillateSize.x,
				(Mathf.Sin((seconds.y)+oscillatePhase.y))*oscillateSize.y,
				(Mathf.Sin((seconds.z)+oscillatePhase.z))*oscillateSize.z
			);
	}
	
	// Called at a fixed timestep
	void FixedUpdate () {
	
		// Shrinks x until it reaches 4 or less (4.02 becomes 3.99), and copies it to y only during
		// that time.
		if(oscillateSize.x > 4.0f){
			oscillateSize.x -= 0.03f;
			oscillateSize.y = oscillateSize.x;
		}
		
		//alter transform position using sinusoidal oscillation
		seconds += new Vector3(Time.fixedDeltaTime*oscillateRate.x,Time.fixedDeltaTime*oscillateRate.y,Time.fixedDeltaTime*oscillateRate.z);
			transform.position = startPos + new Vector3
			(
				(Mathf.Sin((seconds.x)+oscillatePhase.x))*oscillateSize.x,
				(Mathf.Sin((seconds.y)+oscillatePhase.y))*oscillateSize.y,
				(Mathf.Sin((seconds.z)+oscillatePhase.z))*oscillateSize.z
			);
		// Rotates by rotate degrees per physics step.
		transform.Rotate(0,0,rotate);
	}
	
	// Update is called, but framerate dependent
	void Update(){
	
	}
}
