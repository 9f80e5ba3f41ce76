/*
 * Each frame turns this object to face one of three targets chosen by saves.camera_view, from 1 to
 * 3. Any other value keeps the previous target.
 */
using UnityEngine;

public class Camera_look_at : MonoBehaviour {
    public Save_score saves;
    public GameObject w1;
    public GameObject w2;
    public GameObject w3;

    public GameObject ta;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (saves.camera_view == 1)
        {
            ta = w1;
        }
        if (saves.camera_view == 2)
        {
            ta = w2;
        }
        if (saves.camera_view == 3)
        {
            ta = w3;
        }

        transform.LookAt(ta.transform.position);
	}
}
