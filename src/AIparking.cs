/*
 * Counts seven named checkpoints that must be passed in order. On the seventh it fails the level
 * through the shared Save_score and GameManager, then loads an interstitial ad and spawns a
 * house-ad prefab.
 */
using UnityEngine;

public class AIparking : MonoBehaviour {
    public Save_score saves;
	public int lap_status;
	public GameManager manager;

    // Use this for initialization
    void Start()
    {
		// Starting at 1 means only "Checkpoint1" is accepted first. Touching "Checkpoint3" while
		// the counter is 1 changes nothing.
		lap_status = 1;
    }

	// Update is called once per frame
	void Update () {
        
    }

	void OnTriggerEnter(Collider other)
	{
		if (other.name == "Checkpoint1" && lap_status == 1){
			lap_status ++;
		}
		if (other.name == "Checkpoint2" && lap_status == 2){
			lap_status ++;
		}
		if (other.name == "Checkpoint3" && lap_status == 3){
			lap_status ++;
		}
		if (other.name == "Checkpoint4" && lap_status == 4){
			lap_status ++;
		}
		if (other.name == "Checkpoint5" && lap_status == 5){
			lap_status ++;
		}
		if (other.name == "Checkpoint6" && lap_status == 6){
			lap_status ++;
		}
		if (other.name == "Checkpoint7" && lap_status == 7){
            // This guard stops a second failure event and a second ad if the level has already
            // ended either way.
            if (!saves.level_failed && !saves.level_comp)
            {
                saves.level_failed = true;
                Analytics.gua.sendEventHit("Level "+saves.current_lvl, "Lose", null, -1);
                manager.init_level_failed();
                level_fin();
            }
		}
	}

    void level_fin()
    {
        AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        AdmobAd.Instance().LoadInterstitialAd();
        Instantiate(Resources.Load("housead"));
    }
}
