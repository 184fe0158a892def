/*
 * Slides the object toward camerapositions[1] while movenowup is set and toward camerapositions[0]
 * while movenowdown is set, clearing each flag on arrival.
 */
using UnityEngine;

public class CameraViewController : MonoBehaviour
{
    public Vector3[] camerapositions;
    public float speed;
    public bool movenowup;
    public bool movenowdown;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		if(movenowup == true)
        {
            // speed is a distance per frame, not scaled by Time.deltaTime, so the glide rate
            // follows the frame rate.
            transform.position = Vector3.MoveTowards(this.gameObject.transform.position, camerapositions[1], speed);
            if(transform.position == camerapositions[1])
            {
                movenowup = false;
            }
        }

        if (movenowdown == true)
        {
            transform.position = Vector3.MoveTowards(this.gameObject.transform.position, camerapositions[0], speed);
            if (transform.position == camerapositions[0])
            {
                movenowdown = false;
            }
        }
    }
}
