/*
 * Runs the drift, follow, examine, letter and gem scripts frame by frame in a fresh scene. Each
 * script gets the Save_score from Game.NewScene through Game.Script. Time moves forward by plain
 * frames, timed PlayerLoop frames, held buttons or clicks. Each test then checks the shared flags
 * and which objects are shown or hidden.
 */
using UnityEngine;
using Xunit;

// Jobs 7 to 11: the drift, follow, examine and letter challenges, and the gems.
public class ChallengeTests
{
    /// <summary>
    /// Builds a drift scene with the counter label the assertions read, a hidden parking spot and a
    /// goal of 21. Drifting is switched on, so counting begins with the next frame.
    /// </summary>
    static Drift_script Drift(Save_score saves)
    {
        Scenes.Make("drift_counter").AddComponent<UILabel>();
        Drift_script drift = Game.Script<Drift_script>("drift", saves);
        drift.parking_spot = Scenes.Make("parking_spot");
        drift.parking_spot.SetActive(false);
        drift.drifting_goal = 21;
        saves.drifting = true;
        return drift;
    }

    [Fact]
    public void Drifting_counts_to_the_goal_then_shows_the_parking_spot()
    {
        Drift_script drift = Drift(Game.NewScene());
        // Five frames are expected to read 10, so the count rises by two a frame. Fifteen frames
        // at that rate would reach 30, so the second check shows the count stops at the goal of
        // 21.
        Player.Frames(5);
        Assert.Equal("10 / 21", GameObject.Find("drift_counter").GetComponent<UILabel>().text);
        Player.Frames(10);
        Assert.Equal("21 / 21", GameObject.Find("drift_counter").GetComponent<UILabel>().text);
        Assert.True(drift.parking_spot.activeSelf);
    }

    [Fact]
    public void A_failed_level_stops_the_drift_counter()
    {
        Save_score saves = Game.NewScene();
        Drift_script drift = Drift(saves);
        // Three frames at two a frame give 6. Once level_failed is set, the count must stay at 6
        // through twenty more frames, and the parking spot must stay hidden.
        Player.Frames(3);
        saves.level_failed = true;
        Player.Frames(20);
        Assert.Equal(6, drift.drifting_current);
        Assert.False(drift.parking_spot.activeSelf);
    }

    /// <summary>
    /// Builds the follow scene. The guy gets a Renderer whose colour the tests read, his two
    /// waypoints lie at z 10 and z 20, and the hidden parking is expected to appear when he is
    /// done.
    /// </summary>
    static Follow_script Follow(Save_score saves)
    {
        Follow_script guy = Game.Script<Follow_script>("guy", saves);
        guy.guy = guy.transform;
        guy.gameObject.AddComponent<Renderer>();
        guy.w1 = Scenes.Make("w1", 0, 0, 10).transform;
        guy.w2 = Scenes.Make("w2", 0, 0, 20).transform;
        guy.Car = Scenes.Make("Car1Prefab");
        guy.parking = Scenes.Make("parking");
        guy.parking.SetActive(false);
        return guy;
    }

    [Fact]
    public void Following_the_guy_to_his_second_point_shows_the_parking()
    {
        Save_score saves = Game.NewScene();
        Follow_script guy = Follow(saves);
        // Keeps the car 8 units behind the guy on every 0.1 s frame, and the guy must read green
        // throughout. The loop ends once he deactivates, with 100 frames as a ceiling.
        for (int frame = 0; frame < 100 && guy.gameObject.activeSelf; frame++)
        {
            guy.Car.transform.position = guy.transform.position - new Vector3(0, 0, 8);
            PlayerLoop.Frame(0.1f);
            Assert.Equal(Color.green, guy.guy.renderer.material.color);
        }
        Assert.False(guy.gameObject.activeSelf);
        Assert.True(guy.parking.activeSelf);
        Assert.False(saves.level_failed);
    }

    /// <summary>
    /// The cases straddle limits near 5 and 15 units behind. At 4.5 and 15.5 the level fails and
    /// the guy stays white. At 5.5 and 14.5 it passes but shows yellow, so yellow marks the edges
    /// of the allowed gap.
    /// </summary>
    [Theory]
    [InlineData(4.5f, true)]
    [InlineData(5.5f, false)]
    [InlineData(14.5f, false)]
    [InlineData(15.5f, true)]
    public void Following_too_close_or_too_far_fails_and_near_the_bands_shows_yellow(float behind, bool fails)
    {
        Save_score saves = Game.NewScene();
        Follow_script guy = Follow(saves);
        guy.Car.transform.position = new Vector3(0, 0, -behind);
        PlayerLoop.Frame(0.02f);
        Assert.Equal(fails, saves.level_failed);
        Assert.Equal(fails ? Color.white : Color.yellow, guy.guy.renderer.material.color);
    }

    /// <summary>
    /// Builds the examine scene: the UIexamine camera, and three look buttons at x 100, 300 and 500
    /// (y 100) for Game.Hold to press. It also adds Cam1 and a tagged person at z 20 with a 2-unit
    /// box collider and a Renderer.
    /// </summary>
    static GameObject Examine(Save_score saves, string tag)
    {
        Scenes.Make("UIexamine").AddComponent<Camera>();
        Examine_UI examine = Game.Script<Examine_UI>("examine_ui", saves);
        examine.examineUI = examine.gameObject;
        string[] buttons = { "right_look", "left_look", "examine_look" };
        for (int i = 0; i < buttons.Length; i++)
            Scenes.Button(buttons[i], 100 + 200 * i, 100);
        Scenes.Make("Cam1");
        GameObject person = Scenes.Make("person", 0, 0, 20);
        person.tag = tag;
        person.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
        person.AddComponent<Renderer>();
        return person;
    }

    [Fact]
    public void Examining_an_enemy_marks_it_red_and_completes_the_level()
    {
        Save_score saves = Game.NewScene();
        GameObject enemy = Examine(saves, "Enemy");
        Game.Hold("right_look", 20);
        Transform cam = GameObject.Find("Cam1").transform;
        // Twenty frames of right_look are expected to turn Cam1 by one degree. At that angle the
        // forward vector's x, its sine, matches the angle in radians to four places, about 0.0175.
        Assert.Equal(1f * Mathf.Deg2Rad, Game.Forward(cam).x, 4);
        Game.Hold("left_look", 20);
        Assert.Equal(0, Game.Forward(cam).x, 4);
        Game.Hold("examine_look", 1);
        Assert.Equal(Color.red, enemy.renderer.material.color);
        // Completion is expected between 90 and 110 frames after the examine press, after which
        // examine_ui no longer exists.
        Player.Frames(90);
        Assert.False(saves.level_comp);
        Player.Frames(20);
        Assert.True(saves.level_comp);
        Assert.Null(GameObject.Find("examine_ui"));
    }

    [Fact]
    public void Examining_a_friend_marks_it_green_and_completes_nothing()
    {
        Save_score saves = Game.NewScene();
        GameObject friend = Examine(saves, "Friend");
        Game.Hold("examine_look", 1);
        // Even 150 frames, more than the enemy case needs, leave level_comp false for a friend.
        Player.Frames(150);
        Assert.Equal(Color.green, friend.renderer.material.color);
        Assert.False(saves.level_comp);
    }

    /// <summary>
    /// Builds the letter scene with buttons a to d. The tests pair letter 3 with c and letter 1
    /// with a. hitNow says whether the press falls inside the time window.
    /// </summary>
    static Save_score Letters(int letter, bool hitNow)
    {
        Save_score saves = Game.NewScene();
        Scenes.Make("flight_cam").AddComponent<Camera>();
        Game.Script<Flight_Cam>("flight", saves);
        foreach (char button in "abcd")
            Scenes.Button(button + "_btn", 200 + 200 * (button - 'a'), 100);
        saves.Letter = letter;
        saves.hit_now = hitNow;
        return saves;
    }

    [Fact]
    public void The_right_letter_in_time_explodes_and_jumps_on()
    {
        Save_score saves = Letters(3, true);
        Player.Click("c_btn");
        Assert.Equal((false, true, true, false), (saves.hit_now, saves.explode, saves.jump_next, saves.level_failed));
    }

    [Theory]
    [InlineData(2, true)]
    [InlineData(1, false)]
    public void A_wrong_letter_or_a_press_out_of_time_fails(int letter, bool hitNow)
    {
        Save_score saves = Letters(letter, hitNow);
        Player.Click("a_btn");
        Assert.Equal((true, false), (saves.level_failed, saves.explode));
    }

    [Fact]
    public void A_touched_gem_is_recorded_and_stays_gone_when_the_level_loads_again()
    {
        Save_score saves = Game.NewScene();
        Gem_script gem = Game.Script<Gem_script>("gem", saves);
        gem.gem_type = 3;
        // One frame runs first. The touch then arrives as an OnCollisionEnter message carrying the
        // transform of an object named Car1Prefab.
        Player.Frames(1);
        gem.SendMessage("OnCollisionEnter", new Collision { transform = Scenes.Make("Car1Prefab").transform });
        Assert.Equal((1, false), (saves.gem3, gem.gameObject.activeSelf));

        // Clearing the scene removes the objects, but the test keeps its Save_score reference,
        // which acts like saved data carried into a reloaded level. A type 3 gem must hide itself
        // within one frame because gem3 is set, while a type 2 gem stays.
        PlayerLoop.Clear();
        Gem_script again = Game.Script<Gem_script>("gem", saves);
        again.gem_type = 3;
        Gem_script other = Game.Script<Gem_script>("gem", saves);
        other.gem_type = 2;
        Player.Frames(1);
        Assert.Equal((false, true), (again.gameObject.activeSelf, other.gameObject.activeSelf));
    }
}
