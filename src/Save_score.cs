/*
 * Shared state for one run: level number, camera view and result flags.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {
	public int current_lvl;
	public int camera_view;
	public bool level_failed;
	public bool level_comp;
}
