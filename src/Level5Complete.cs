using UnityEngine;

/// <summary>
/// Sits on level 5's finishing object: when it starts, level 5 counts as finished. The flag is
/// static so that it outlives the loading of the hub scene.
/// </summary>
public class Level5Complete : MonoBehaviour {
    public static bool completed;
    // Start is called before the first frame update
    void Start() {
        completed = true;
    }
}
