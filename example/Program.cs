using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the scenes in code, takes the clicks from standard input,
/// runs the frames and loads the scenes that the scripts ask for.
/// </summary>
public static class Program {
    // The scripts of the loaded scene.
    public static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    static readonly string[] parts = { "RedLight", "GreenLight", "RedarrowDown", "GreenarrowUp", "RedarrowUp", "GreenarrowDown" };

    public static void Main() {
        Load("Hub");
        Lights().ForEach(Console.WriteLine);
        string line;
        while ((line = Console.ReadLine()) != null) {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 3 && words[0] == "click" && int.TryParse(words[1], out int x) && int.TryParse(words[2], out int y)) {
                Frame(new Vector3(x, y, 0));
            } else if (words.Length == 2 && words[0] == "load") {
                Load(words[1]);
            } else {
                Console.WriteLine("commands: click X Y, load SCENE");
                continue;
            }
            Lights().ForEach(Console.WriteLine);
        }
    }

    // One frame, then each scene that the scripts asked for is loaded.
    public static List<string> Frame(Vector3? press) {
        var scenes = Engine.RunFrame(press);
        foreach (var scene in scenes) {
            Console.WriteLine("LoadScene " + scene);
            Load(scene);
        }
        return scenes;
    }

    // Ends the objects of the scene before, builds the new one and runs its first frame. Hub holds
    // the camera, the buildings and the switches; LevelN one object with LevelNComplete.
    public static void Load(string scene) {
        var complete = Script(scene + "Complete");
        if (scene != "Hub" && scene != "Level1" && complete == null) {
            Console.WriteLine("Scene '" + scene + "' couldn't be loaded");
            return;
        }
        Engine.Clear();
        scripts.Clear();
        Console.WriteLine("Scene " + scene);
        if (complete != null) {
            Add(new GameObject(scene + " finish"), complete);
        } else if (scene == "Hub") {
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
            // Six buildings in a row, their fronts about 7 to 9 units from the camera.
            for (int n = 1; n <= 6; n++) {
                var building = new GameObject("Building" + n) { tag = "Building" + n };
                var box = building.AddComponent<BoxCollider>();
                box.center = new Vector3(2 * n - 7, 0, 8);
                box.size = new Vector3(1.5f, 3, 1.5f);
                Set(Add(building, Script("LoadLevel" + n)), "loadlevel", "Level" + n);
            }
            for (int n = 3; n <= 9; n++) {
                var light = Add(new GameObject("Switch" + n), Script("Switch" + n));
                foreach (var part in parts) {
                    Set(light, part, new GameObject(part));
                }
            }
        }
        Frame(null);
    }

    // A line a switch: which of its six objects are on.
    public static List<string> Lights() {
        return scripts.Where(s => s.GetType().Name.StartsWith("Switch"))
            .Select(s => s.GetType().Name + ":" + string.Concat(parts.Where(p => ((GameObject)s.GetType().GetField(p).GetValue(s)).activeSelf).Select(p => " " + p)))
            .ToList();
    }

    static Type Script(string name) {
        return typeof(Switch3).Assembly.GetType(name);
    }

    static MonoBehaviour Add(GameObject gameObject, Type script) {
        var behaviour = (MonoBehaviour)gameObject.AddComponent(script);
        scripts.Add(behaviour);
        return behaviour;
    }

    // As the Inspector sets a script's field.
    static void Set(MonoBehaviour script, string field, object value) {
        script.GetType().GetField(field).SetValue(script, value);
    }
}
