/*
 * Hides a collectible gem at start if its saved flag is already 1, and on any collision sets that
 * flag to 1 and hides it; gem_type, 1 to 4, picks which flag.
 */
using UnityEngine;
using AdmobAdLib; //namepsace used to Admob implemetation

public class Gem_script : MonoBehaviour {

	public int gem_type;

	public Save_score saves;

	// Use this for initialization
	void Start () {
		if (gem_type == 1 && saves.gem1 == 1) {
			gameObject.SetActive(false);
		}
		if (gem_type == 2 && saves.gem2 == 1) {
			gameObject.SetActive(false);
		}
		if (gem_type == 3 && saves.gem3 == 1) {
			gameObject.SetActive(false);
		}
		if (gem_type == 4 && saves.gem4 == 1) {
			gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Any colliding object counts; a gem_type outside 1 to 4 only logs the name and stays active.
	/// </summary>
	void OnCollisionEnter(Collision other){
		Debug.Log (other.transform.name);

		if(gem_type ==1)
		{
			saves.gem1 = 1;

			gameObject.SetActive(false);
		}

		if(gem_type ==2){
			saves.gem2 = 1;
			gameObject.SetActive(false);
		}

		if(gem_type ==3){
			saves.gem3 = 1;
			gameObject.SetActive(false);
		}

		if(gem_type ==4){
			saves.gem4 = 1;
			gameObject.SetActive(false);
		}
	}
}
