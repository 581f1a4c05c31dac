/*
 * Turns on the assigned level-failed menu object when init_level_failed is called.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public GameObject level_failed_menu;
	public void init_level_failed() {
		level_failed_menu.SetActive(true);
	}
}
