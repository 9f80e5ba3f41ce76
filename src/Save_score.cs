/*
 * Holds plain public fields that other scripts read and write directly; its two methods act on
 * engine-wide state, one toggling the global audio volume and one opening the stored
 * more_games_url.
 */
using UnityEngine;

/// <summary>
/// The game's progress and switches. One object of the game holds it, and every scene's scripts
/// share it through their saves field.
/// </summary>
public class Save_score : MonoBehaviour {
    /// <summary>
    /// Level, car and camera view counters start at 1.
    /// </summary>
    public int current_lvl = 1;
    public int lvl_num = 1;
    public int selected_car = 1;
    public int camera_view = 1;
    public int Letter;
    public int gem1;
    public int gem2;
    public int gem3;
    public int gem4;
    public int lvl1_score;
    public int lvl2_score;
    public int lvl3_score;
    public int lvl4_score;
    public int lvl5_score;
    public int lvl6_score;
    public int lvl7_score;
    public int lvl8_score;
    public int lvl9_score;
    public int lvl10_score;
    public int lvl11_score;
    public int lvl12_score;
    public int lvl13_score;
    public int lvl14_score;
    public int lvl15_score;
    public int lvl16_score;
    public int lvl17_score;
    public int lvl18_score;
    public int lvl19_score;
    public int lvl20_score;
    public bool level_comp;
    public bool level_failed;
    public bool drifting;
    public bool hit_now;
    public bool explode;
    public bool jump_next;
    public string more_games_url;

    /// <summary>
    /// Any volume above zero mutes, and zero or below restores full volume 1, so a volume of 0.4
    /// goes to 0 and then to 1, not back to 0.4.
    /// </summary>
    public void sound_fun()
    {
        if (AudioListener.volume > 0)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }

    public void more_games_fun()
    {
        Application.OpenURL(more_games_url);
    }
}
