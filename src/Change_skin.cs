using UnityEngine;

public class Change_skin : MonoBehaviour {
	public Material track1;
	public Material track2;
	public Material track3;
	public Material track4;
	public Material loop1;
	public Material loop2;
	public Material loop3;
	public Material loop4;
	public Transform track;
	public Transform loops;
	private void Start() {
		// Integer Random.Range excludes the upper bound, so skin is 1 to 4, and the track and loops
		// always get materials with the same number.
		int skin = Random.Range(1, 5);
		if (skin == 1) {
			track.renderer.material = track1;
			loops.renderer.material = loop1;
		}
		if (skin == 2) {
			track.renderer.material = track2;
			loops.renderer.material = loop2;
		}
		if (skin == 3) {
			track.renderer.material = track3;
			loops.renderer.material = loop3;
		}
		if (skin == 4) {
			track.renderer.material = track4;
			loops.renderer.material = loop4;
		}
	}
	private void Update() {
	}
}
