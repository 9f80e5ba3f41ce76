/*
 * Covers the level HUD built by Scenes.Levels: touch steering, the end panels, the HUD buttons,
 * and the AI car's checkpoint run that fails the level. Assertions read GameManager fields, the
 * shared Save_score, the loaded level name and console text captured by Game.Log.
 */
using UnityEngine;
using Xunit;

// Jobs 5 and 6: the level HUD and the race against the AI.
public class LevelTests
{
    /// <summary>
    /// One frame runs after building, so every test starts from the state after the HUD's first
    /// frame.
    /// </summary>
    static GameManager Hud(Save_score saves)
    {
        GameManager manager = Scenes.Levels(saves);
        Player.Frames(1);
        return manager;
    }

    /// <summary>
    /// Each iteration is one frame holding a stationary touch on the button. Game.Touch runs that
    /// frame itself and removes the touch after it, so the next Player.Frames call is a released
    /// frame.
    /// </summary>
    static void Steer(string button, int frames)
    {
        for (int i = 0; i < frames; i++)
            Game.Touch(GameObject.Find(button).transform.position, TouchPhase.Stationary);
    }

    [Fact]
    public void Steering_buttons_turn_the_car_and_released_it_eases_back()
    {
        GameManager manager = Hud(Game.NewScene());
        Steer("right_btn", 3);
        // Three held frames give 0.3, so steering moves 0.1 a frame. One released frame eases it
        // back to 0.2.
        Assert.Equal(0.3f, manager.direction, 3);
        Player.Frames(1);
        Assert.Equal(0.2f, manager.direction, 3);
        // The direct calls set full lock at once instead of stepping.
        manager.go_left();
        Assert.Equal(-1, manager.direction);
        manager.go_right();
        Assert.Equal(1, manager.direction);
    }

    [Fact]
    public void Steering_stops_at_full_lock_and_eases_back_to_exactly_zero()
    {
        GameManager manager = Hud(Game.NewScene());
        foreach (string button in new[] { "right_btn", "left_btn" })
        {
            // At 0.1 a frame, 25 frames would reach 2.5, yet direction must stop at full lock.
            // Twelve released frames would pass zero by 0.2, yet it must land on exactly 0 and
            // hold there. The left pass therefore starts from 0.
            Steer(button, 25);
            Assert.Equal(button == "right_btn" ? 1 : -1, manager.direction, 3);
            Player.Frames(12);
            Assert.Equal(0, manager.direction);
            Player.Frames(5);
            Assert.Equal(0, manager.direction);
        }
    }

    [Fact]
    public void End_panels_show_one_at_a_time()
    {
        GameManager manager = Hud(Game.NewScene());
        // The HUD starts with navigation and healthbar. Each init_ method must leave only its own
        // panel on, even when another end panel was showing.
        Assert.Equal(new[] { "navigation", "healthbar" }, Scenes.Panels(manager));
        manager.init_game_comp();
        Assert.Equal(new[] { "game_comp" }, Scenes.Panels(manager));
        manager.init_level_comp();
        Assert.Equal(new[] { "level_comp" }, Scenes.Panels(manager));
        manager.init_level_failed();
        Assert.Equal(new[] { "level_failed" }, Scenes.Panels(manager));
    }

    [Fact]
    public void Hud_buttons_load_scenes_cycle_cameras_and_ask_for_pages_and_ads()
    {
        Save_score saves = Game.NewScene();
        saves.more_games_url = "store-page";
        saves.level_comp = true;
        GameManager manager = Hud(saves);
        // Two changes reach view 3 and a third wraps to 1.
        manager.camera_change();
        manager.camera_change();
        Assert.Equal(3, saves.camera_view);
        manager.camera_change();
        Assert.Equal(1, saves.camera_view);
        manager.try_fun();
        Assert.Equal(("levels", true), (Application.loadedLevelName, manager.loading.activeSelf));
        // Hides loading again, so garage_fun must show it by itself.
        manager.loading.SetActive(false);
        manager.garage_fun();
        Assert.Equal(("garage", true), (Application.loadedLevelName, manager.loading.activeSelf));
        manager.menu_fun();
        Assert.Equal("menu", Application.loadedLevelName);
        // With level_comp set, next advances current_lvl to 2 and clears the flag.
        manager.next_fun();
        Assert.Equal(("levels", 2, false), (Application.loadedLevelName, saves.current_lvl, saves.level_comp));
        // Game.Log returns what each button printed: an ad call for skip, the more_games_url text
        // for more.
        Assert.Contains("VungleAd", Game.Log(manager.skip_fun));
        Assert.Contains("store-page", Game.Log(manager.more_fun));
    }

    [Fact]
    public void Next_level_stops_at_ten()
    {
        Save_score saves = Game.NewScene();
        saves.current_lvl = 10;
        GameManager manager = Hud(saves);
        // At level 10 next still loads levels, but current_lvl stays 10.
        manager.next_fun();
        Assert.Equal(("levels", 10), (Application.loadedLevelName, saves.current_lvl));
    }

    /// <summary>
    /// Sends the AI car one trigger per listed checkpoint, with a frame after each, and returns
    /// everything printed meanwhile.
    /// </summary>
    static string Trigger(params int[] checkpoints) => Game.Log(() =>
    {
        foreach (int checkpoint in checkpoints)
        {
            GameObject.Find("AI_car").SendMessage("OnTriggerEnter", GameObject.Find("Checkpoint" + checkpoint).GetComponent<BoxCollider>());
            Player.Frames(1);
        }
    });

    [Fact]
    public void Ai_car_through_all_checkpoints_fails_the_level()
    {
        Save_score saves = Game.NewScene();
        GameManager manager = Hud(saves);
        string log = Trigger(1, 2, 3, 4, 5, 6, 7);
        Assert.True(saves.level_failed);
        Assert.Equal(new[] { "level_failed" }, Scenes.Panels(manager));
        Assert.Contains("Level 1 / Lose", log);
        Assert.Contains("AdmobAd: interstitial", log);
        Assert.NotNull(GameObject.Find("housead(Clone)"));
    }

    [Fact]
    public void Checkpoints_out_of_order_are_ignored_and_the_failure_is_reported_once()
    {
        Save_score saves = Game.NewScene();
        Hud(saves);
        // The early 2, 7 and first 3 are out of order. In-order progress runs 1, then the second
        // 2, the second 3, 4, 5, 6, so lap_status ends at 7 and the level has not failed.
        Trigger(2, 7, 1, 3, 2, 7, 3, 4, 5, 6);
        Assert.False(saves.level_failed);
        Assert.Equal(7, GameObject.Find("AI_car").GetComponent<AIparking>().lap_status);
        // Only the first extra 7 prints a result; a second 7 prints nothing.
        Assert.Contains("Lose", Trigger(7));
        Assert.Equal("", Trigger(7));
    }
}
