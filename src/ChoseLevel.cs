/*
 * On start, resets the time scale to normal and activates only the one of ten level objects that
 * matches saves.current_lvl.
 */
using UnityEngine;

public class ChoseLevel : MonoBehaviour {
	public Save_score saves;
	public GameObject lvl1;
	public GameObject lvl2;
	public GameObject lvl3;
	public GameObject lvl4;
	public GameObject lvl5;
	public GameObject lvl6;
	public GameObject lvl7;
	public GameObject lvl8;
	public GameObject lvl9;
	public GameObject lvl10;
	private void Start() {
		// A timeScale of 1 runs time-based updates and physics at real-time speed, while 0 would
		// freeze them.
		Time.timeScale = 1;
		// All ten are hidden first, so at most one is visible afterwards even if several were left
		// active in the scene.
		lvl1.SetActive(false);
		lvl2.SetActive(false);
		lvl3.SetActive(false);
		lvl4.SetActive(false);
		lvl5.SetActive(false);
		lvl6.SetActive(false);
		lvl7.SetActive(false);
		lvl8.SetActive(false);
		lvl9.SetActive(false);
		lvl10.SetActive(false);
		// A value outside 1 to 10 leaves every level hidden; for example, current_lvl 4 activates
		// only lvl4.
		if (saves.current_lvl == 1) {
			lvl1.SetActive(true);
		}
		if (saves.current_lvl == 2) {
			lvl2.SetActive(true);
		}
		if (saves.current_lvl == 3) {
			lvl3.SetActive(true);
		}
		if (saves.current_lvl == 4) {
			lvl4.SetActive(true);
		}
		if (saves.current_lvl == 5) {
			lvl5.SetActive(true);
		}
		if (saves.current_lvl == 6) {
			lvl6.SetActive(true);
		}
		if (saves.current_lvl == 7) {
			lvl7.SetActive(true);
		}
		if (saves.current_lvl == 8) {
			lvl8.SetActive(true);
		}
		if (saves.current_lvl == 9) {
			lvl9.SetActive(true);
		}
		if (saves.current_lvl == 10) {
			lvl10.SetActive(true);
		}
	}
	private void Update() {
	}
}
