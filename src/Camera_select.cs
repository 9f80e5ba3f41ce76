using UnityEngine;

public class Camera_select : MonoBehaviour {
    public Save_score saves;
    public Transform point1;
    public Transform point2;
    public Transform point3;
    public Transform point4;
    public Transform point5;
    public Transform car_target;
    public GameObject loading_ob;
    public float speed = 0.1F;
    private Transform startMarker;
    private Transform endMarker;
    private float startTime;
    private float journeyLength;
    private float distCovered;
    private float fracJourney;

    // Use this for initialization
    void Start()
    {
        // Resets timeScale, which a previous scene may have left paused.
        Time.timeScale = 1;
        startTime = Time.time;
        loading_ob.SetActive(false);
    }

	// Update is called once per frame
	void Update () {
        // selected_car cycles 1 to 5 here through next_fun and prev_fun. Other values keep the old
        // car_target.
        if (saves.selected_car == 1)
        {
            car_target = point1;
        }
        if (saves.selected_car == 2)
        {
            car_target = point2;
        }
        if (saves.selected_car == 3)
        {
            car_target = point3;
        }
        if (saves.selected_car == 4)
        {
            car_target = point4;
        }
        if (saves.selected_car == 5)
        {
            car_target = point5;
        }

        // Distance moved = time * speed.
        journeyLength = Vector3.Distance(transform.position, car_target.position);
        // startTime is set when the scene starts. The lerp fraction therefore grows with time since
        // the garage opened multiplied by frame time, making the move speed up the longer it is open.
        distCovered = (Time.time - startTime) * speed*Time.deltaTime;

        fracJourney = distCovered / journeyLength;
        // Lerping from the current position makes this an ease-in that slows as the camera nears
        // the point.
        transform.position = Vector3.Lerp(transform.position, car_target.position, fracJourney);
        transform.rotation = Quaternion.Slerp(transform.rotation, car_target.rotation, 2 * Time.deltaTime);
	}

    public void next_fun()
    {
        if (saves.selected_car == 5)
        {
            saves.selected_car = 1;
        }
        else
        {
            saves.selected_car += 1;
        }
    }

    public void prev_fun()
    {
        if (saves.selected_car == 1)
        {
            saves.selected_car = 5;
        }
        else
        {
            saves.selected_car -= 1;
        }
    }

    public void select_fun()
    {
        loading_ob.SetActive(true);
        Application.LoadLevel("levels");
    }

    public void back_fun()
    {
        loading_ob.SetActive(true);
        Application.LoadLevel("menu");
    }
}
