using UnityEngine;

/// <summary>
/// Sits on level 6's finishing object: when it starts, level 6 counts as finished. The flag is
/// static so that it outlives the loading of the hub scene.
/// </summary>
public class Level6Complete : MonoBehaviour {
    public static bool completed;
    // Start is called before the first frame update
    void Start() {
        completed = true;
    }
}
