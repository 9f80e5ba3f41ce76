/*
 * Each frame finds the object named "Car1Prefab", deactivates all 21 cameras and reactivates only
 * the one nearest to it. This switches cameras automatically as the car moves.
 */
using UnityEngine;

public class Cams_engine : MonoBehaviour {
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    public GameObject cam4;
    public GameObject cam5;
    public GameObject cam6;
    public GameObject cam7;
    public GameObject cam8;
    public GameObject cam9;
    public GameObject cam10;
    public GameObject cam11;
    public GameObject cam12;
    public GameObject cam13;
    public GameObject cam14;
    public GameObject cam15;
    public GameObject cam16;
    public GameObject cam17;
    public GameObject cam18;
    public GameObject cam19;
    public GameObject cam20;
    public GameObject cam21;
    public GameObject temp;
    public GameObject target;
    public GameObject prev_cam;
    public GameObject cam_selected;

    public float Dist;
    public float newDist;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        target = GameObject.Find("Car1Prefab");
        for (int i = 1; i <= 21; i++)
        {
            // The cameras are read by reflection through the names "cam1" to "cam21". A renamed
            // field returns null from GetField and fails here.
            temp = (GameObject)GetType().GetField("cam" + i).GetValue(this);            
            temp.SetActive(false);
            Dist = Vector3.Distance(temp.transform.position, target.transform.position);
            // A newDist of 0 means no candidate yet, so cam1 always becomes the first candidate.
            if (Dist < newDist || newDist == 0)
            {
                newDist = Dist;              
                cam_selected = (GameObject)GetType().GetField("cam" + i).GetValue(this);
            }            
        }

        // Reset so the next frame searches afresh. Otherwise an old minimum would keep any farther
        // camera from being chosen.
        newDist = 0;
        prev_cam = cam_selected;
        cam_selected.SetActive(true);
	}
}
