/*
 * Drives the in-game UI: pause, restart, exit to the Garage scene and scenario completion. Update
 * polls a static fail flag, clears it, and shows the fail panel and an interstitial ad one second
 * later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ui_Controller : MonoBehaviour {
    public GameObject PauseUi;
    public GameObject Gamefail_;
    public Transform CameraDetection;
    public int Cam2;
    public GameObject UiMobile;
    public GameObject Button;
    public GameObject PlayerDetection;
    void Start(){
        UiMobile.SetActive(false);
    }
    public void Restart(){
        Application.LoadLevel(Application.loadedLevel);
    }
    public void Pause(){
        PauseUi.SetActive(true);
    }
    public void Exit(){
        Application.LoadLevel("Garage");
    }
    void gameisfailed(){
        Gamefail_.SetActive(true);
        AdsTest._ShowAdmobIntertitial();
    }
    public void ScenerioComplete(){
        PlayerDetection=GameObject.FindGameObjectWithTag("Vehicle");
        // Takes the vehicle's first child as the camera to enable.
        CameraDetection = PlayerDetection.gameObject.transform.GetChild(0);
        CameraDetection.gameObject.SetActive(true);
        UiMobile.SetActive(true);
        Button.SetActive(false);
    }
    void Update(){
        if(GameFailled.GameFailPanel){
            Invoke("gameisfailed",1.0f);
            // Clearing the flag at once stops Invoke being scheduled again on later frames.
            GameFailled.GameFailPanel=false;
        }
    }
}
