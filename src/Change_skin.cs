/*
 * At start, applies one of four track and loop material pairs, chosen at random, to the track and
 * loops renderers.
 */
using UnityEngine;

public class Change_skin : MonoBehaviour {
    public Material track1;
    public Material track2;
    public Material track3;
    public Material track4;
    public Material loop1;
    public Material loop2;
    public Material loop3;
    public Material loop4;
    public Transform track;
    public Transform loops;

	// Use this for initialization
	void Start () {
        int num;
        // Yields 1 to 4 inclusive. The one number picks both materials so they stay paired: 3
        // gives track3 with loop3.
        num = Random.Range(1, 5);
        if (num == 1)
        {
            track.renderer.material = track1;
            loops.renderer.material = loop1;
        }
        if (num == 2)
        {
            track.renderer.material = track2;
            loops.renderer.material = loop2;
        }
        if (num == 3)
        {
            track.renderer.material = track3;
            loops.renderer.material = loop3;
        }
        if (num == 4)
        {
            track.renderer.material = track4;
            loops.renderer.material = loop4;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
