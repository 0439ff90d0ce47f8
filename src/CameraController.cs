using UnityEngine;

/// <summary>
/// Points the car camera at the selected vehicle
/// </summary>
public class CameraController : MonoBehaviour {

    public GameObject[] Vehicls; //contains the vehicle prefabs
    private RCCCarCamera MainCamera;
    private int CurrentVehicle;
    // Use this for initialization
    void Start () {
        // Restores normal game speed in case time was left scaled or paused.
        Time.timeScale = 1f;
        // A missing key yields 0, the first vehicle; the stored index must be below
        // Vehicls.Length.
        CurrentVehicle = PlayerPrefs.GetInt("Truck");
        MainCamera = GetComponent<RCCCarCamera>();

        //set the new target for the camera to focus on
        MainCamera.playerCar = Vehicls[CurrentVehicle].transform;

        //activate the target vehicle
        Vehicls[CurrentVehicle].SetActive(true);

    }
}
