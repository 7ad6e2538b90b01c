using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

/// <summary>
/// A left click on any collider tagged Building3 within interactDistance of the camera loads the
/// scene named in loadlevel.
/// </summary>
public class LoadLevel3 : MonoBehaviour {
    public string loadlevel;            //Creates a string to contain the name of the loadlevel scene
    public float interactDistance = 10f;    //How close the player needs to be to interact
    void Start() {
    }

    void Update() {
        //If the left mouse buton is down
        if (Input.GetMouseButtonDown(0)) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitData;

            // The log below runs for any hit, not only the tagged building.
            if (Physics.Raycast(ray, out hitData, interactDistance)) {
                if (hitData.collider.CompareTag("Building3")) {
                    SceneManager.LoadScene(loadlevel);
                }

                Debug.Log("B3 Goshujin-Sama");
            }
        }
    }
}
