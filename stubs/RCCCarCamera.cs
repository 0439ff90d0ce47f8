// Plain stand-in for the third-party car camera: holds the car it follows.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour
{
    public Transform playerCar;
}
