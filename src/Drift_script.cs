/*
 * While saves.drifting is set and the level is still running, counts drift progress. At the goal
 * it activates the parking spot, and every frame it writes "current / goal" to the drift_counter
 * label.
 */
using UnityEngine;

public class Drift_script : MonoBehaviour {
    public Save_score saves;
    private GameObject UI_target;
    public GameObject parking_spot;
    public UILabel yourText;
    public int drifting_current;
    public int drifting_goal = 1000;
    public bool level_comp;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (saves.drifting && !level_comp && !saves.level_comp && !saves.level_failed)
        {
            // Adds 2 per frame, not per second, so a goal of 1000 takes 500 drifting frames.
            drifting_current+= 2; 
        }
        if (drifting_current >= drifting_goal)
        {
            level_comp = true;
            parking_spot.SetActive(true);
            // Clamps any overshoot so the label never shows more than the goal.
            drifting_current = drifting_goal;
        }
        UI_target = GameObject.Find("drift_counter");
        yourText = UI_target.GetComponent<UILabel>();
        yourText.text = drifting_current+" / "+drifting_goal;
	}
}
