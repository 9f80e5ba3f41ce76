/*
 * Handles four answer buttons clicked through the "flight_cam" camera. The a, b, c and d buttons
 * stand for 1 to 4. Pressing the one that matches saves.Letter while saves.hit_now is set consumes
 * the hit and sets explode and jump_next. Any other press on these buttons sets level_failed.
 */
using UnityEngine;

public class Flight_Cam : MonoBehaviour {
    public Save_score saves;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        Camera cam = GameObject.Find("flight_cam").camera;
        RaycastHit hit;
        Ray ray = cam.ScreenPointToRay(Input.mousePosition);
        // Only the press frame counts, so holding a button gives one answer.
        if (Input.GetMouseButtonDown(0))
        {
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.transform.name == "a_btn")
                {
                    // Both conditions must hold. The right button pressed while hit_now is false
                    // fails the level, and so does a second click after a correct answer, because
                    // hit_now has already been cleared.
                    if (saves.Letter == 1 && saves.hit_now)
                    {
                        saves.hit_now = false;
                        saves.explode = true;
                        saves.jump_next = true;
                    }
                    else
                    {
                        // Only the flag is set here, and it is never cleared in this code.
                        saves.level_failed = true;
                    }
                }
                if (hit.transform.name == "b_btn")
                {
                    if (saves.Letter == 2 && saves.hit_now)
                    {

                        saves.hit_now = false;
                        saves.explode = true;
                        saves.jump_next = true;
                    }
                    else
                    {
                        saves.level_failed = true;
                    }
                }
                if (hit.transform.name == "c_btn")
                {
                    if (saves.Letter == 3 && saves.hit_now)
                    {
                     
                        saves.hit_now = false;
                        saves.explode = true;
                        saves.jump_next = true;
                    }
                    else
                    {
                        saves.level_failed = true;
                    }
                }
                if (hit.transform.name == "d_btn")
                {
                    if (saves.Letter == 4 && saves.hit_now)
                    {

                        saves.hit_now = false;
                        saves.explode = true;
                        saves.jump_next = true;
                    }
                    else
                    {
                        saves.level_failed = true;
                    }
                }
            }
        }
	}
}
