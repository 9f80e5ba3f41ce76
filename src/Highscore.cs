/*
 * Shows the saved per-level scores as four-digit sprite readouts. Start calls get_scores once. For
 * each level block, get_scores copies a score from Save_score into current_score and splits it
 * into ones, tens, hundreds and thousands digits in num1 to num4. It then finds the four scene
 * objects named for that level and sets each UISprite's spriteName to the outline sprite for one
 * digit. The fields are shared scratch state overwritten by every block, so only the last values
 * remain after Start.
 */
using UnityEngine;

public class Highscore : MonoBehaviour {

	public Save_score saves;
	/// <summary>
	/// Scratch reference reassigned before every GetComponent call; its value only matters between
	/// a Find and the lookup that follows it.
	/// </summary>
	private GameObject UI_target;
	/// <summary>
	/// Overwritten on each lookup, so a sprite assigned in the Inspector is replaced; after Start
	/// it holds the sprite of lvl20_num4.
	/// </summary>
	public UISprite yourSprite;
	/// <summary>
	/// Ones digit of current_score; num2, num3 and num4 hold the tens, hundreds and thousands
	/// digits.
	/// </summary>
	public int num1;
	public int num2;
	public int num3;
	public int num4;
	/// <summary>
	/// Score of the block being processed; after Start it equals saves.lvl20_score.
	/// </summary>
	public int current_score;

	// Use this for initialization
	void Start () {
		// Runs once, so the readouts show the scores as they were when this component started;
		// later changes in saves are not redrawn.
		get_scores ();
	}

	/// <summary>
	/// Each block below repeats the same steps for one saved score, and blocks don't depend on each
	/// other, so their order only decides which values the fields keep.
	/// </summary>
	void get_scores(){
		current_score = saves.lvl1_score;
		num1 = current_score%10;
		// Subtracting num1 doesn't change the result, since integer division truncates anyway: (25
		// - 5) / 10 = 2 for 3725.
		num2 = ((current_score%100)-num1)/10;
		// num2 is subtracted unscaled, but 100 * hundreds + 9 * num2 stays below the next hundred,
		// so the division still gives the hundreds digit: (725 - 5 - 2) / 100 = 7.
		num3 = ((current_score%1000)-num1-num2)/100;
		// Only the lowest four digits survive the % 10000, so 12345 shows as 2345; for 3725, (3725
		// - 14) / 1000 = 3.
		num4 = ((current_score%10000)-num1-num2-num3)/1000;

		// Object suffixes count from the left, so lvl1_num1 takes the thousands digit num4 and
		// lvl1_num4 takes the ones digit num1.
		UI_target = GameObject.Find("lvl1_num1");
		// GameObject.Find returns null when no active object has this name, and then GetComponent
		// throws, stopping every later block.
		yourSprite = UI_target.GetComponent<UISprite> ();
		// Digits 0 to 9 pick one of ten sprite names, so 3725 gives 32outline_3, 32outline_7,
		// 32outline_2 and 32outline_5 from left to right.
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl1_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl1_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl1_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;

		// Leading zeros are kept: 407 gives num4 = 0, num3 = 4, num2 = 0, num1 = 7, so the readout
		// shows 0407.
		current_score = saves.lvl2_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		// The same left-to-right mapping holds for every level: suffix 1 gets num4 and suffix 4
		// gets num1.
		UI_target = GameObject.Find("lvl2_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl2_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl2_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl2_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// The largest score shown in full is 9999, which gives 9, 9, 9, 9; for 9999, num3 = (999 -
		// 9 - 9) / 100 = 9.
		current_score = saves.lvl3_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		// Because the object name carries the level number, renaming a readout object in the scene
		// breaks this block's lookup and, through the exception, every block after it.
		UI_target = GameObject.Find("lvl3_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl3_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl3_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl3_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// A score of 0 gives num1 to num4 all 0 and four 32outline_0 sprites.
		current_score = saves.lvl4_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl4_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl4_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl4_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl4_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 58: num1 = 8, num2 = (58 - 8) / 10 = 5, num3 = num4 = 0, shown as 0058.
		current_score = saves.lvl5_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		// Each Find scans the active objects by name, and every block makes four such lookups.
		UI_target = GameObject.Find("lvl5_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl5_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl5_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl5_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// A negative score gives negative remainders in C#, so -5 yields num1 = -5 and the name
		// 32outline_-5.
		current_score = saves.lvl6_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl6_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl6_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl6_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl6_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 1200: num1 = 0, num2 = 0, num3 = (200 - 0 - 0) / 100 = 2, num4 = (1200 - 2) / 1000 =
		// 1.
		current_score = saves.lvl7_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl7_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl7_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl7_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl7_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 10000 the % 10000 leaves 0, so the readout shows 0000 rather than a five-digit
		// value.
		current_score = saves.lvl8_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl8_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl8_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl8_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl8_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 909: num1 = 9, num2 = 0, num3 = (909 - 9 - 0) / 100 = 9, num4 = 0, giving 0909.
		current_score = saves.lvl9_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl9_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl9_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl9_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl9_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// Level numbers in the object names go past 9, so lvl10_num1 and lvl1_num1 are different
		// names and Find matches the whole name.
		current_score = saves.lvl10_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl10_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl10_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl10_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl10_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 6001: num1 = 1, num2 = 0, num3 = 0, num4 = (6001 - 1) / 1000 = 6.
		current_score = saves.lvl11_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl11_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl11_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl11_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl11_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// The digit fields are overwritten here, so nothing computed for lvl11 is kept.
		current_score = saves.lvl12_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl12_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl12_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl12_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl12_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 4321, num1 to num4 become 1, 2, 3, 4, and lvl13_num1 to lvl13_num4 show 4, 3, 2, 1
		// in that order.
		current_score = saves.lvl13_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl13_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl13_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl13_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl13_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 99: num1 = 9, num2 = (99 - 9) / 10 = 9, and the hundreds and thousands digits are 0.
		current_score = saves.lvl14_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl14_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl14_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl14_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl14_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 5050: num1 = 0, num2 = 5, num3 = (50 - 0 - 5) / 100 = 0, num4 = (5050 - 5) / 1000 =
		// 5.
		current_score = saves.lvl15_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl15_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl15_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl15_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl15_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 8888, num3 = (888 - 8 - 8) / 100 = 8 and num4 = (8888 - 24) / 1000 = 8.
		current_score = saves.lvl16_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl16_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl16_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl16_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl16_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 100: num3 = (100 - 0 - 0) / 100 = 1, others 0, shown as 0100.
		current_score = saves.lvl17_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl17_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl17_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl17_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl17_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 7777, the subtracted digits total 21 and (7777 - 21) / 1000 = 7.
		current_score = saves.lvl18_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl18_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl18_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl18_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl18_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// For 305: num1 = 5, num2 = 0, num3 = (305 - 5) / 100 = 3, shown as 0305.
		current_score = saves.lvl19_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl19_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl19_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl19_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl19_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// Reads lvl19_score again into the same four lvl19 objects, so they end with the same
		// sprite names the block above set.
		current_score = saves.lvl19_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl19_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl19_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl19_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl19_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;
		
		// Last block; its values for current_score, num1 to num4, UI_target and yourSprite are the
		// ones left in the fields after Start.
		current_score = saves.lvl20_score;
		num1 = current_score%10;
		num2 = ((current_score%100)-num1)/10;
		num3 = ((current_score%1000)-num1-num2)/100;
		num4 = ((current_score%10000)-num1-num2-num3)/1000;
		
		// If this Find fails, the exception comes after all earlier blocks have already set their
		// sprites.
		UI_target = GameObject.Find("lvl20_num1");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num4;
		UI_target = GameObject.Find("lvl20_num2");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num3;
		UI_target = GameObject.Find("lvl20_num3");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num2;
		UI_target = GameObject.Find("lvl20_num4");
		yourSprite = UI_target.GetComponent<UISprite> ();
		yourSprite.spriteName = "32outline_"+num1;

	}
	// Update is called once per frame
	void Update () {
		
	}
}
