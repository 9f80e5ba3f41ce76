/*
 * Lets the player turn the "Cam1" camera while holding buttons seen through the "UIexamine"
 * camera, and examine what it faces within 50 units. An "Enemy" turns red and, two seconds later,
 * completes the level and hides the examine UI. A "Friend" turns green.
 */
using UnityEngine;
using System.Collections;

public class Examine_UI : MonoBehaviour {
    public Save_score saves;
    public GameObject game_cam;
    public GameObject examineUI;

	// Use this for initialization
	void Start () {
        game_cam = GameObject.Find("Cam1");
	}
	
	// Update is called once per frame
	void Update () {

        Camera cam = GameObject.Find("UIexamine").camera;
        RaycastHit hit;
        Ray ray = cam.ScreenPointToRay(Input.mousePosition);
        // GetMouseButton stays true while the button is held, so rotation repeats at 0.05 degrees
        // per frame and examining runs every frame.
        if (Input.GetMouseButton(0))
        {
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.transform.name == "right_look")
                {
                    game_cam.transform.Rotate(0, 0.05f, 0);
                }
                if (hit.transform.name == "left_look")
                {
                    game_cam.transform.Rotate(0, -0.05f, 0);
                }
                if (hit.transform.name == "examine_look")
                {
                    examine_person();
                }
            }
        }
	}

    public void examine_person()
    {
        RaycastHit hit;
        Vector3 fwd = game_cam.transform.TransformDirection(Vector3.forward);
        Debug.DrawRay(game_cam.transform.position, fwd * 50, Color.green);

        // The ray follows the camera's forward direction and is capped at 50 units. The DrawRay
        // above only shows in the scene view.
        if (Physics.Raycast(game_cam.transform.position, fwd, out hit, 50))
        {
            if (hit.transform.tag == "Enemy")
            {
                hit.transform.renderer.material.color = Color.red;
                // Every call that hits an enemy starts its own coroutine.
                StartCoroutine(complete_after_highlight());
            }
            if (hit.transform.tag == "Friend")
            {
                hit.transform.renderer.material.color = Color.green;
            }
            Debug.Log(hit.transform.tag);
        }
    }

    IEnumerator complete_after_highlight()
    {
        // The delay keeps the red highlight on screen before the UI is hidden and the level is
        // marked complete.
        yield return new WaitForSeconds(2);
        saves.level_comp = true;
        examineUI.SetActive(false);
    }
}
