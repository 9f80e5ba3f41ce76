/*
 * Moves this object to two waypoints in turn while watching its distance to the car. Over 15 or
 * under 5 sets level_failed, and guy's colour shows how close the car is to the middle band. After
 * the second waypoint it deactivates itself and enables the parking object.
 */
using UnityEngine;

public class Follow_script : MonoBehaviour {
    public Save_score saves;
	public Transform w1;
	public Transform w2;
	public float speed = 5;
	private Transform target;
	public GameObject parking;
	int waypoint = 1;
	public GameObject Car;
	public bool failed;
	public Transform guy;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Measured before this frame's move.
		float dis_to_car = Vector3.Distance(transform.position, Car.transform.position);
		Debug.Log(dis_to_car);
		if (waypoint == 1)
		{
			target = w1;
		}
		if (waypoint == 2)
		{
			target = w2;
		}

		transform.LookAt(target);
		float step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, target.position, step);

		// Remaining distance to the current waypoint
		float dis_to_target = Vector3.Distance(transform.position,target.transform.position);
		
		// Within 1 unit counts as reached. MoveTowards never overshoots, so this distance is
		// always reached.
		if (dis_to_target < 1)
		{
			waypoint_reached(waypoint);
		}

		if (!failed)
		{

			if (dis_to_car > 15)
			{
                saves.level_failed = true;
			}
			// Exactly 15, 9, 7 or 5 match no branch and leave the colour unchanged. For example, 8
			// gives green and 6 gives yellow.
			if (dis_to_car < 15 && dis_to_car > 9)
			{
				guy.renderer.material.color = Color.yellow;
			}
			if (dis_to_car < 9 && dis_to_car > 7)
			{
				guy.renderer.material.color = Color.green;
			}
			if (dis_to_car < 7 && dis_to_car > 5)
			{
				guy.renderer.material.color = Color.yellow;
			}
			if (dis_to_car < 5)
			{
                saves.level_failed = true;
			}
		}
	}

	void waypoint_reached(int num)
	{
		if (num == 1)
		{
			waypoint = 2;
		}
		if (num == 2)
		{
			// Deactivating stops Update, so the distance checks end at the second waypoint.
			gameObject.SetActive(false);
			parking.SetActive(true);
		}
	}
}
