/*
 * Runs the gameplay screen's UI and steering input. Update raycasts each touch through the
 * UICamera onto the left and right buttons and ramps the shared direction value between -1 and 1.
 * The init_ methods choose which panel is visible, and the button handlers load scenes, cycle the
 * saved camera view in the shared Save_score object, or start an ad.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public Save_score saves;

	public GameObject game_comp;
	public GameObject healthbar;
	public GameObject level_comp;
	public GameObject level_failed;
	public GameObject loading;
	public GameObject navigation;

	public bool going_left;
	public bool going_right;
	public float direction;
	
	// Use this for initialization
	void Start () {
		game_comp.SetActive (false);
		level_comp.SetActive (false);
		level_failed.SetActive (false);
		loading.SetActive (false);
		navigation.SetActive (true);
		healthbar.SetActive (true);
		direction = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Found by name every frame; if no active object is named UICamera, Find returns null and
		// this line throws.
		Camera UICamera = GameObject.Find ("UICamera").camera;
		RaycastHit hit;
		for (int i = 0; i < Input.touchCount; ++i) {
			Touch touch = Input.GetTouch(i);
			Ray ray = UICamera.ScreenPointToRay(touch.position);
			if(Physics.Raycast(ray,out hit)){
				if(hit.transform.name == "left_btn"){
					going_left = true;
				}
				if(hit.transform.name == "right_btn"){
					going_right = true;
				}
			}
		}
		if(going_left){
			// The clamp applies a frame late: from -0.95 one step gives -1.05, and the next frame
			// sets -1.
			if(direction>-1f){
				direction-=0.1f;
			}else{
				direction = -1f;
			}
		}
		
		if(going_right){
			if(direction<1f){
				direction+=0.1f;
			}else{
				direction = 1f;
			}
		}

		// With both buttons held the two steps cancel out. With neither held, direction eases back
		// toward 0 by 0.1 per frame and comes to rest at 0 within half a step of it.
		if(!going_right &&!going_left){
			if(direction>0.05f)
				direction-=0.1f;
			else if(direction<-0.05f)
				direction+=0.1f;
			else
				direction = 0;
		}

		// Cleared every frame, so steering lasts only while a finger stays on a button.
		going_left = false;
		going_right = false;
	}

	public void init_game_comp(){
		game_comp.SetActive (true);
		level_comp.SetActive (false);
		level_failed.SetActive (false);
		loading.SetActive (false);
		navigation.SetActive (false);
		healthbar.SetActive (false);
	}

	public void init_level_comp(){
		game_comp.SetActive (false);
		level_comp.SetActive (true);
		level_failed.SetActive (false);
		loading.SetActive (false);
		navigation.SetActive (false);
		healthbar.SetActive (false);
	}

	public void init_level_failed(){
		game_comp.SetActive (false);
		level_comp.SetActive (false);
		level_failed.SetActive (true);
		loading.SetActive (false);
		navigation.SetActive (false);
		healthbar.SetActive (false);
	}

	public void garage_fun(){
		loading.SetActive (true);
		Application.LoadLevel("garage");
	}

	public void camera_change(){
		// Cycles 1, 2, 3, 1; any value of 3 or more returns to 1.
		if(saves.camera_view<3)
			saves.camera_view++;
		else
			saves.camera_view = 1;
	}

	public void go_left(){
		direction = -1f;
	}

	public void go_right(){
		direction = 1f;
	}

	public void menu_fun(){
		loading.SetActive (true);
		Application.LoadLevel("menu");
	}

	public void more_fun(){
		saves.more_games_fun ();
	}

	public void next_fun(){
		loading.SetActive (true);
		// At level 10 or above the loading panel shows but no scene loads; timeScale is reset
		// since it persists across scene loads.
		if(saves.current_lvl<10){
			Time.timeScale = 1f;
			saves.level_comp = false;
			saves.current_lvl++;
			Application.LoadLevel ("levels");
		}
	}

	public void try_fun(){
		loading.SetActive (true);
		Application.LoadLevelAsync (Application.loadedLevelName);
	}

	public void skip_fun(){
		loading.SetActive (true);
		VungleAd.Instance().PlayInterstitialAd();
	}
}
