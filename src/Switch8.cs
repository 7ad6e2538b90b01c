/*
 * Reflects the static Level8Complete.completed flag in six scene objects. Start shows the red
 * light and red up arrow, and Update replaces them with the green light and green up arrow once
 * the flag is true.
 */
using UnityEngine;

public class Switch8 : MonoBehaviour {
    Level2Complete Complete;
    public GameObject RedLight;
    public GameObject GreenLight;
    public GameObject RedarrowDown;
    public GameObject GreenarrowUp;
    public GameObject RedarrowUp;
    public GameObject GreenarrowDown;
    // Start is called before the first frame update
    void Start() {
        // Initial red state: only RedLight, RedarrowUp and GreenarrowDown start active; Update
        // later hides RedLight and RedarrowUp.
        RedLight.SetActive(true);
        GreenLight.SetActive(false);
        RedarrowDown.SetActive(false);
        GreenarrowUp.SetActive(false);
        RedarrowUp.SetActive(true);
        GreenarrowDown.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        if (Level8Complete.completed == true) {
            RedLight.SetActive(false);
            GreenLight.SetActive(true);
            RedarrowDown.SetActive(false);
            GreenarrowUp.SetActive(true);
            RedarrowUp.SetActive(false);
            GreenarrowDown.SetActive(true);
        }
    }
}
