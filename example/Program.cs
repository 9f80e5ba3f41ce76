// The start: does Unity's part for the game's scripts. It loads the car showroom and then the
// levels scene as Unity would, builds the objects that each scene holds from the real scripts,
// sets their fields as the inspector would, and plays frames, clicking as a player would.
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Save_score saves = new GameObject("saves").AddComponent<Save_score>();

        Cam_script showroom = Scenes.Showroom(saves);
        Player.Frames(1);
        Show("showroom loaded", showroom, saves);
        Player.Click("next_btn");
        Player.Click("next_btn");
        Show("next twice", showroom, saves);
        Player.Click("select_btn");
        Show("select on a locked car", showroom, saves);
        Player.Click("prev_btn");
        Show("prev", showroom, saves);
        Player.Click("select_btn");
        Show("select", showroom, saves);

        GameManager manager = Scenes.Levels(saves);
        Player.Frames(1);
        System.Console.WriteLine($"levels loaded: level {saves.current_lvl} shown as {string.Join(", ", Scenes.Active("lvl"))}; panels {Panels(manager)}");
        AIparking ai = GameObject.Find("AI_car").GetComponent<AIparking>();
        foreach (string checkpoint in Enumerable.Range(1, 7).Select(i => "Checkpoint" + i).Append("Checkpoint7"))
        {
            ai.SendMessage("OnTriggerEnter", GameObject.Find(checkpoint).GetComponent<BoxCollider>());
            Player.Frames(1);
        }
        System.Console.WriteLine($"AI car through Checkpoint1 to Checkpoint7, and Checkpoint7 again: level failed {saves.level_failed}; panels {Panels(manager)}; house ad shown {GameObject.Find("housead(Clone)") != null}");
    }

    static void Show(string step, Cam_script showroom, Save_score saves) =>
        System.Console.WriteLine($"{step}: car {showroom.cam_pos}; Lock {Scenes.Sprite("Lock")}, select_s {Scenes.Sprite("select_s")}, unlock_num {Scenes.Sprite("unlock_num")}; " +
            $"selected car {saves.selected_car}; level {Application.loadedLevelName}");

    static string Panels(GameManager manager) => string.Join(", ", Scenes.Panels(manager));
}

// The scenes' objects, made in code as the scene files would hold them.
public static class Scenes
{
    public static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
    {
        GameObject made = new GameObject(name);
        made.transform.position = new Vector3(x, y, z);
        return made;
    }

    // A UI button: a box that the UI camera's rays hit at its screen position.
    public static GameObject Button(string name, float x, float y)
    {
        GameObject button = Make(name, x, y, 10);
        button.AddComponent<BoxCollider>().size = new Vector3(100, 60, 1);
        return button;
    }

    // Sets a script's field as the inspector does.
    public static void Assign(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

    // Which of prefix1 to prefixN are active.
    public static string[] Active(string prefix, int count = 10) =>
        Enumerable.Range(1, count).Select(i => prefix + i).Where(name => GameObject.Find(name) != null).ToArray();

    public static string Sprite(string name) => GameObject.Find(name).GetComponent<UISprite>().spriteName;

    public static string[] Panels(GameManager manager) =>
        new[] { manager.game_comp, manager.level_comp, manager.level_failed, manager.loading, manager.navigation, manager.healthbar }
            .Where(panel => panel.activeSelf).Select(panel => panel.name).ToArray();

    // Loads a level as Unity does: the old scene goes, and the new one starts with its UI camera.
    static void Load(string level)
    {
        PlayerLoop.Clear();
        Application.LoadLevel(level);
        Make("UICamera").AddComponent<Camera>();
    }

    public static Cam_script Showroom(Save_score saves)
    {
        Load("showroom");
        Button("prev_btn", 100, 400);
        Button("next_btn", 1180, 400);
        Button("select_btn", 640, 100);
        Button("menu_btn", 100, 740);
        Button("sound_btn", 1180, 740);
        foreach (string sprite in new[] { "Lock", "select_s", "unlock_num" })
            Make(sprite).AddComponent<UISprite>();
        Cam_script showroom = Make("Main Camera").AddComponent<Cam_script>();
        showroom.saves = saves;
        for (int i = 1; i <= 6; i++)
        {
            Transform pos = Make("pos" + i).transform;
            pos.rotation = Quaternion.Euler(0, 60 * (i - 1), 0);
            Assign(showroom, "pos" + i, pos);
        }
        return showroom;
    }

    public static GameManager Levels(Save_score saves)
    {
        Load("levels");
        Button("left_btn", 100, 100);
        Button("right_btn", 300, 100);
        ChoseLevel picker = Make("level_picker").AddComponent<ChoseLevel>();
        picker.saves = saves;
        for (int i = 1; i <= 10; i++)
            Assign(picker, "lvl" + i, Make("lvl" + i));
        GameManager manager = Make("GameManager").AddComponent<GameManager>();
        manager.saves = saves;
        foreach (string panel in new[] { "game_comp", "healthbar", "level_comp", "level_failed", "loading", "navigation" })
            Assign(manager, panel, Make(panel));
        AIparking ai = Make("AI_car").AddComponent<AIparking>();
        ai.saves = saves;
        ai.manager = manager;
        for (int i = 1; i <= 7; i++)
            Make("Checkpoint" + i, 0, 0, 50 * i).AddComponent<BoxCollider>();
        return manager;
    }
}

// What a player does: frames pass, and a click is a press and a release over a button.
public static class Player
{
    public const float FrameTime = 0.02f;

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            PlayerLoop.Frame(FrameTime);
    }

    public static void Click(string button)
    {
        Input.mousePosition = GameObject.Find(button).transform.position;
        Input.mouseHeld = true;
        Frames(1);
        Input.mouseHeld = false;
        Frames(1);
    }
}
