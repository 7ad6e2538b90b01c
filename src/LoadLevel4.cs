using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

/// <summary>
/// A left click on any collider tagged Building4 within interactDistance of the camera loads the
/// scene named in loadlevel.
/// </summary>
public class LoadLevel4 : MonoBehaviour {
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
                if (hitData.collider.CompareTag("Building4")) {
                    SceneManager.LoadScene(loadlevel);
                }

                Debug.Log("B4 Goshujin-Sama");
            }
        }
    }
}
