/*
 * Checks the menu-side scripts: the showroom camera that steps through six cars and gates them by
 * levels reached, and the garage camera that glides among five points. It also covers the level
 * picker and the per-level score digits. Showroom tests read three indicator sprites through
 * Sprites, garage tests call Camera_select's methods directly, and scene loads show in
 * Application.loadedLevelName.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 1 to 4: the car showroom, the garage camera, the level picker and the best scores.
public class MenuTests
{
    /// <summary>
    /// Returns the sprite names of the lock, select and unlock-level indicators, in that order. In
    /// the assertions a locked car shows lock, NONE and its unlock level, while an unlocked one
    /// shows only select_btn.
    /// </summary>
    static string[] Sprites() => new[] { "Lock", "select_s", "unlock_num" }.Select(Scenes.Sprite).ToArray();

    [Fact]
    public void Showroom_shows_locked_cars_and_selects_an_unlocked_one()
    {
        Save_score saves = Game.NewScene();
        Cam_script showroom = Scenes.Showroom(saves);
        // From car 1, two nexts reach car 3, which is locked until level 4.
        Player.Click("next_btn");
        Player.Click("next_btn");
        Assert.Equal(3, showroom.cam_pos);
        Assert.Equal(new[] { "lock", "NONE", "lvl4" }, Sprites());
        Player.Click("prev_btn");
        Assert.Equal(new[] { "NONE", "select_btn", "NONE" }, Sprites());
        // 150 frames let the camera turn to face the same way as pos2, within 0.01.
        Player.Frames(150);
        Assert.True(Vector3.Distance(Game.Forward(showroom.transform), Game.Forward(showroom.pos2)) < 0.01f);
        Player.Click("select_btn");
        Assert.Equal(2, saves.selected_car);
        Assert.Equal("level_selection", Application.loadedLevelName);
    }

    [Fact]
    public void Showroom_toggles_sound_and_opens_the_menu()
    {
        Save_score saves = Game.NewScene();
        Scenes.Showroom(saves);
        Player.Click("sound_btn");
        Assert.Equal(0, AudioListener.volume);
        Player.Click("sound_btn");
        Assert.Equal(1, AudioListener.volume);
        Player.Click("menu_btn");
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void Showroom_wraps_both_ways()
    {
        Cam_script showroom = Scenes.Showroom(Game.NewScene());
        // Prev from car 1 wraps to car 6, whose unlock level is 16.
        Player.Click("prev_btn");
        Assert.Equal(6, showroom.cam_pos);
        Assert.Equal(new[] { "lock", "NONE", "lvl16" }, Sprites());
        Player.Click("next_btn");
        Assert.Equal(1, showroom.cam_pos);
    }

    [Fact]
    public void Showroom_unlocks_cars_by_levels_reached_and_a_locked_select_loads_nothing()
    {
        Save_score saves = Game.NewScene();
        // With 9 levels reached, car 5 (unlock level 12) stays locked, so select keeps the
        // showroom and car 1. Car 4 one step back is open and selectable.
        saves.lvl_num = 9;
        Scenes.Showroom(saves);
        for (int i = 0; i < 4; i++)
            Player.Click("next_btn");
        Assert.Equal(new[] { "lock", "NONE", "lvl12" }, Sprites());
        Player.Click("select_btn");
        Assert.Equal(("showroom", 1), (Application.loadedLevelName, saves.selected_car));
        Player.Click("prev_btn");
        Assert.Equal(new[] { "NONE", "select_btn", "NONE" }, Sprites());
        Player.Click("select_btn");
        Assert.Equal(("level_selection", 4), (Application.loadedLevelName, saves.selected_car));
    }

    /// <summary>
    /// Makes a garage camera with a loading object and point1 to point5 at x 10 to 50, y 2, z 5,
    /// assigned by name through Scenes.Assign.
    /// </summary>
    static Camera_select Garage(Save_score saves)
    {
        Camera_select garage = Game.Script<Camera_select>("Main Camera", saves);
        garage.loading_ob = Scenes.Make("loading");
        for (int i = 1; i <= 5; i++)
            Scenes.Assign(garage, "point" + i, Scenes.Make("point" + i, 10 * i, 2, 5).transform);
        return garage;
    }

    [Fact]
    public void Garage_camera_glides_to_the_chosen_car_and_its_buttons_load_scenes()
    {
        Save_score saves = Game.NewScene();
        Camera_select garage = Garage(saves);
        Player.Frames(1);
        Assert.False(garage.loading_ob.activeSelf);
        garage.next_fun();
        Assert.Equal(2, saves.selected_car);
        Player.Frames(1000);
        // After 1000 frames the camera only has to be within 10 units of point2 at x 20.
        Assert.True(Vector3.Distance(garage.transform.position, garage.point2.position) < 10);
        garage.select_fun();
        Assert.Equal(("levels", true), (Application.loadedLevelName, garage.loading_ob.activeSelf));
        garage.back_fun();
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void Garage_cycles_cars_one_to_five()
    {
        Save_score saves = Game.NewScene();
        Camera_select garage = Garage(saves);
        garage.prev_fun();
        Assert.Equal(5, saves.selected_car);
        garage.next_fun();
        Assert.Equal(1, saves.selected_car);
    }

    [Fact]
    public void Garage_entered_late_glides_as_one_entered_at_once()
    {
        // Builds the garage twice; the second time a 600 frame runs before the garage exists.
        // After 50 frames both positions must match within 0.001 and have moved to positive x, so
        // time passed before the garage existed must not change the glide.
        Vector3[] moved = new Vector3[2];
        for (int visit = 0; visit < 2; visit++)
        {
            Save_score saves = Game.NewScene();
            PlayerLoop.Frame(600 * visit);
            Camera_select garage = Garage(saves);
            Player.Frames(50);
            moved[visit] = garage.transform.position;
        }
        Assert.True(Vector3.Distance(moved[0], moved[1]) < 0.001f);
        Assert.True(moved[0].x > 0);
    }

    [Fact]
    public void Level_picker_shows_only_the_current_level()
    {
        Save_score saves = Game.NewScene();
        saves.current_lvl = 4;
        Scenes.Levels(saves);
        Player.Frames(1);
        // With current_lvl 4, lvl4 must be the only active object among those Scenes.Active finds
        // for lvl.
        Assert.Equal(new[] { "lvl4" }, Scenes.Active("lvl"));
    }

    [Fact]
    public void Best_scores_show_four_digits_left_to_right()
    {
        Save_score saves = Game.NewScene();
        Highscore scores = Game.Script<Highscore>("scores", saves);
        // Each level's score is level × 101, set by field name, with four digit sprites per level.
        // Level 1 is then overwritten with 1234 so that all four digits differ.
        for (int level = 1; level <= 20; level++)
        {
            Scenes.Assign(saves, "lvl" + level + "_score", level * 101);
            for (int digit = 1; digit <= 4; digit++)
                Scenes.Make("lvl" + level + "_num" + digit).AddComponent<UISprite>();
        }
        saves.lvl1_score = 1234;
        Player.Frames(1);
        for (int level = 1; level <= 20; level++)
        {
            // Joins the sprites num1 to num4 with the 32outline_ prefix removed, so level 3's
            // score 303 must read 0303 and level 20's must read 2020.
            string shown = string.Concat(Enumerable.Range(1, 4).Select(digit =>
                GameObject.Find("lvl" + level + "_num" + digit).GetComponent<UISprite>().spriteName.Replace("32outline_", "")));
            Assert.Equal(level == 1 ? "1234" : (level * 101).ToString("0000"), shown);
        }
    }
}
