/*
 * Sets this object's material to one of eight random colours once, at start, and logs the number
 * drawn.
 */
using UnityEngine;

public class Carcolor : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		int color_num;
		// The integer overload excludes the upper bound, so the values are 1 to 8, one for each
		// branch below.
		color_num = Random.Range(1, 9);
		if (color_num == 1){
			transform.renderer.material.color = Color.red;
		} 
		if (color_num == 2){
			transform.renderer.material.color = Color.black;
		}
		if (color_num == 3){
			transform.renderer.material.color = Color.blue;
		}
		if (color_num == 4){
			transform.renderer.material.color = Color.yellow;
		}
		if (color_num == 5){
			transform.renderer.material.color = Color.white;
		}
		if (color_num == 6){
			transform.renderer.material.color = Color.cyan;
		}
		if (color_num == 7){
			transform.renderer.material.color = Color.magenta;
		}
		if (color_num == 8){
			transform.renderer.material.color = Color.grey;
		}
		Debug.Log(color_num);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
