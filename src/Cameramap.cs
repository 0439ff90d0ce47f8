/*
 * Turns this object to face Target each frame, after Update movement.
 */
using UnityEngine;

public class Cameramap : MonoBehaviour {
    public Transform Target;

    void Start () {
    
    }

    void LateUpdate()
    {

        transform.LookAt(Target);
    
    }
}
