using UnityEngine;

public partial class starGeneratorScript : MonoBehaviour {
	public GameObject star;
	public float interval;
	public int howManyStars;
	float seconds;
    public starGeneratorScript() {
        howManyStars = 12;
    }

    // Start is called before the first frame update
    void Start() {
    }

    // Called at a fixed timestep
    void FixedUpdate() {
		seconds += Time.fixedDeltaTime;
        // At most one star per fixed step, and spawning stops once howManyStars reaches zero.
        if (seconds > interval && howManyStars > 0) {
            // Subtracting the interval, not resetting to zero, keeps leftover time so spawns stay
            // evenly spaced.
            seconds -= interval;
            // spawn new star
            Instantiate(star, transform.position, Quaternion.identity);
            howManyStars--;
        }
    }

    // Update is called, but framerate dependent
    void Update()
    {
    }
}
