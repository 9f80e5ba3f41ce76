using UnityEngine;

/// <summary>
/// Holds only a Car reference and has no behaviour of its own.
/// </summary>
public class Angle : MonoBehaviour {

	public Transform Car;
    
    

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
    
}
