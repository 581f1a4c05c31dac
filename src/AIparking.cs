/*
 * Advances a counter through seven named trigger checkpoints in order; reaching the seventh before
 * the level ends marks the level failed, logs a loss, runs the manager's failure flow and shows an
 * ad.
 */
using UnityEngine;

public class AIparking : MonoBehaviour {
	public Save_score saves;
	public int lap_status;
	public GameManager manager;
	private void Start() {
		lap_status = 1;
	}
	private void Update() {
	}
	private void OnTriggerEnter(Collider other) {
		// A checkpoint counts only when lap_status equals its number, so repeated and out-of-order
		// hits are ignored.
		if (other.name == "Checkpoint1" && lap_status == 1) {
			lap_status++;
		}
		if (other.name == "Checkpoint2" && lap_status == 2) {
			lap_status++;
		}
		if (other.name == "Checkpoint3" && lap_status == 3) {
			lap_status++;
		}
		if (other.name == "Checkpoint4" && lap_status == 4) {
			lap_status++;
		}
		if (other.name == "Checkpoint5" && lap_status == 5) {
			lap_status++;
		}
		if (other.name == "Checkpoint6" && lap_status == 6) {
			lap_status++;
		}
		if (other.name == "Checkpoint7" && lap_status == 7 && !saves.level_failed && !saves.level_comp) {
			saves.level_failed = true;
			Analytics.gua.sendEventHit("Level " + saves.current_lvl, "Lose", null, -1);
			manager.init_level_failed();
			level_fin();
		}
	}
	private void level_fin() {
		// Shows a preloaded AppLovin interstitial; otherwise it only starts loading an AdMob one
		// without showing it.
		if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
		} else {
			AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
			AdmobAd.Instance().LoadInterstitialAd();
		}
		Object.Instantiate(Resources.Load("housead"));
	}
}
