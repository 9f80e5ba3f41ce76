/*
 * Each test gets a Save_score from Game.NewScene, adds the script under test with Game.Script,
 * sets its fields as the inspector would, runs Player.Frames and asserts on what the script
 * changed. The colour and skin tests rebuild the scene many times so that more than one outcome is
 * checked, and the wheel tests feed touches through Game.Touch.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 12 to 16: the nearest camera, the look-at camera, the car colour, the track skin and the
// steering wheel.
public class CameraTests
{
    [Fact]
    public void Only_the_camera_nearest_the_car_is_active()
    {
        Cams_engine cams = Game.Script<Cams_engine>("cams", Game.NewScene());
        // Cameras stand on the x axis at x = 10, 20, … 210, so cam i sits at 10·i.
        for (int i = 1; i <= 21; i++)
            Scenes.Assign(cams, "cam" + i, Scenes.Make("cam" + i, 10 * i, 0, 0));
        // From (72, 3, 0), cam7 at 70 is about 3.6 away and cam8 at 80 about 8.5, so cam7 is
        // nearest; at x = 151 below, cam15 is 1 away against 9 for cam16.
        GameObject car = Scenes.Make("Car1Prefab", 72, 3, 0);
        Player.Frames(1);
        // Scenes.Active finds active objects only, so this also proves the other twenty cameras
        // were switched off.
        Assert.Equal(new[] { "cam7" }, Scenes.Active("cam", 21));
        car.transform.position = new Vector3(151, 0, 0);
        Player.Frames(1);
        Assert.Equal(new[] { "cam15" }, Scenes.Active("cam", 21));
    }

    [Fact]
    public void The_camera_looks_at_the_target_of_the_chosen_view()
    {
        Save_score saves = Game.NewScene();
        Camera_look_at look = Game.Script<Camera_look_at>("camera", saves);
        look.w1 = Scenes.Make("w1", 10, 0, 0);
        look.w2 = Scenes.Make("w2", 0, 6, 8);
        look.w3 = Scenes.Make("w3", 0, 0, -10);
        saves.camera_view = 2;
        Player.Frames(1);
        // Seen from the origin, w2 at (0, 6, 8) is 10 away, giving the unit forward (0, 0.6, 0.8);
        // w3 gives (0, 0, -1).
        Assert.True(Vector3.Distance(Game.Forward(look.transform), new Vector3(0, 0.6f, 0.8f)) < 0.001f);
        saves.camera_view = 3;
        Player.Frames(1);
        Assert.True(Vector3.Distance(Game.Forward(look.transform), new Vector3(0, 0, -1)) < 0.001f);
    }

    [Fact]
    public void A_car_gets_one_of_eight_colours()
    {
        Color[] colours = { Color.red, Color.black, Color.blue, Color.yellow, Color.white, Color.cyan, Color.magenta, Color.grey };
        Color[] got = Enumerable.Range(0, 40).Select(_ =>
        {
            Carcolor car = Game.Script<Carcolor>("car", Game.NewScene());
            // This starting colour is none of the eight, so the Assert.All below also shows that
            // the script replaced it.
            car.gameObject.AddComponent<Renderer>().material.color = new Color(0.1f, 0.2f, 0.3f);
            Player.Frames(1);
            return car.renderer.material.color;
        }).ToArray();
        Assert.All(got, colour => Assert.Contains(colour, colours));
        Assert.True(got.Distinct().Count() > 1);
    }

    [Fact]
    public void Track_and_loops_get_the_same_numbered_skin()
    {
        for (int load = 0; load < 20; load++)
        {
            Change_skin skin = Game.Script<Change_skin>("skin", Game.NewScene());
            Material[] tracks = new Material[4], loops = new Material[4];
            for (int i = 0; i < 4; i++)
            {
                Scenes.Assign(skin, "track" + (i + 1), tracks[i] = new Material());
                Scenes.Assign(skin, "loop" + (i + 1), loops[i] = new Material());
            }
            skin.track = Scenes.Make("track").transform;
            skin.loops = Scenes.Make("loops").transform;
            skin.track.gameObject.AddComponent<Renderer>();
            skin.loops.gameObject.AddComponent<Renderer>();
            Player.Frames(1);
            // IndexOf compares the Material objects by reference and gives -1 when the track holds
            // none of the four, which InRange rejects.
            int number = System.Array.IndexOf(tracks, skin.track.renderer.material);
            Assert.InRange(number, 0, 3);
            Assert.Same(loops[number], skin.loops.renderer.material);
        }
    }

    // The wheel sits 20 pixels in from the bottom-left corner of a 1280 by 800 screen, 390 pixels
    // across, so its centre is at (215, 215) on the screen.
    static RotatableGuiItem Wheel()
    {
        RotatableGuiItem wheel = Game.Script<RotatableGuiItem>("wheel", Game.NewScene());
        wheel.wheel = wheel.gameObject.AddComponent<GUITexture>();
        wheel.wheel.pixelInset = new Rect(20, 20, 390, 390);
        Player.Frames(1);
        return wheel;
    }

    // A point 100 pixels from the centre, turned clockwise on the screen by the given degrees.
    static Vector2 At(float degrees) =>
        new Vector2(215 + 100 * (float)System.Math.Cos(degrees * Mathf.Deg2Rad), 215 - 100 * (float)System.Math.Sin(degrees * Mathf.Deg2Rad));

    [Fact]
    public void Dragging_the_wheel_steers_and_lifting_on_it_resets()
    {
        RotatableGuiItem wheel = Wheel();
        Game.Touch(At(0), TouchPhase.Began);
        Game.Touch(At(35), TouchPhase.Moved);
        // A 35-degree turn gives rotateAngle 35 / 70 = 0.5 and jangle 35.
        Assert.Equal(0.5f, wheel.rotateAngle, 3);
        Assert.Equal(35, wheel.jangle, 2);
        Game.Touch(At(35), TouchPhase.Ended);
        Assert.Equal((0f, 0f), (wheel.rotateAngle, wheel.jangle));
    }

    [Fact]
    public void A_drag_across_the_left_side_steers_and_lifting_it_off_the_wheel_resets()
    {
        RotatableGuiItem wheel = Wheel();
        Game.Touch(At(170), TouchPhase.Began);
        Game.Touch(At(190), TouchPhase.Moved);
        // At(170) to At(190) crosses the screen's left side, where the angle passes 180; the drag
        // still counts as 20 degrees.
        Assert.Equal(20, wheel.jangle, 2);
        // A second finger lifting at (900, 400), outside the wheel's 20 to 410 square, must not
        // reset the wheel while the first stays on it.
        Input.touches = new[] { new Touch { position = At(190), phase = TouchPhase.Stationary }, new Touch { fingerId = 1, position = new Vector2(900, 400), phase = TouchPhase.Ended } };
        Player.Frames(1);
        Assert.Equal(20, wheel.jangle, 2);
        Game.Touch(new Vector2(900, 400), TouchPhase.Ended);
        Player.Frames(4);
        Assert.Equal((0f, 0f, 0f), (wheel.rotateAngle, wheel.jangle, wheel.SrotateAngle));
    }

    [Fact]
    public void The_wheel_ignores_turns_past_seventy_degrees_and_eases_back_when_released()
    {
        RotatableGuiItem wheel = Wheel();
        Game.Touch(At(0), TouchPhase.Began);
        Game.Touch(At(-35), TouchPhase.Moved);
        Game.Touch(At(-80), TouchPhase.Moved);
        // rotateAngle keeps -0.5 from the -35 step, while SrotateAngle follows the full -80 turn:
        // -80 / 70 ≈ -1.143.
        Assert.Equal(-0.5f, wheel.rotateAngle, 3);
        Assert.Equal(-80f / 70, wheel.SrotateAngle, 3);
        Player.Frames(5);
        Assert.Equal(-80f / 70, wheel.SrotateAngle, 3);
        Game.Touch(At(-80), TouchPhase.Ended);
        Player.Frames(3);
        // Three frames after release it stands at one eighth, about -0.143, and one more frame
        // brings it to exactly 0.
        Assert.Equal(-80f / 70 / 8, wheel.SrotateAngle, 3);
        Player.Frames(1);
        Assert.Equal(0, wheel.SrotateAngle);
    }
}
