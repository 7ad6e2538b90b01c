using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

/// <summary>
/// A BoxCollider is required because clicks are found by raycast, and only colliders can be hit.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class LoadLevel1 : MonoBehaviour {
    public string loadlevel;            //Creates a string to contain the name of the loadlevel scene
    public float interactDistance = 10f;    //How close the player needs to be to interact
    void Start() {
    }

    void Update() {
        //If the left mouse buton is down
        if (Input.GetMouseButtonDown(0)) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitData;

            // Hits farther than interactDistance from the camera are ignored, so by default the
            // building must be within 10 units.
            if (Physics.Raycast(ray, out hitData, interactDistance)) {
                // The tag decides the level: any collider tagged Building1 loads loadlevel.
                if (hitData.collider.CompareTag("Building1")) {
                    SceneManager.LoadScene(loadlevel);
                }

                Debug.Log("2 UP Goshujin-Sama");
            }
        }
    }
}
