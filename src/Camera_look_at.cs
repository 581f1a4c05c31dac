/*
 * Each frame aims this object at w1, w2 or w3 when saves.camera_view is 1, 2 or 3; any other value
 * keeps the previous target.
 */
using UnityEngine;

public class Camera_look_at : MonoBehaviour {
	public Save_score saves;
	public GameObject w1;
	public GameObject w2;
	public GameObject w3;
	public GameObject ta;
	private void Start() {
	}
	private void Update() {
		if (saves.camera_view == 1) {
			ta = w1;
		}
		if (saves.camera_view == 2) {
			ta = w2;
		}
		if (saves.camera_view == 3) {
			ta = w3;
		}
		transform.LookAt(ta.transform.position);
	}
}
