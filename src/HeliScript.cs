/*
 * Moves this object in a circle around a fixed world point for 30 seconds, then holds it still for
 * 5 seconds, and repeats.
 */
using UnityEngine;

public class HeliScript : MonoBehaviour {
    private bool stop;
    public GameObject movearoundobject;
    float timer = 30;
    float stoptimer = 5;
	void Start () {
		
	}
	
	
	void Update () {
        if (stop)
        {
            if (stoptimer >= 0)
            {
                stoptimer -= Time.deltaTime;
            }

            if (stoptimer <= 0)
            {
                stop = false;
                stoptimer = 5;
            }
        }
        else
        {
            // Turns the object 2 degrees per second about the downward axis through the world
            // point (184, 20, 200).
            transform.RotateAround(new Vector3(184, 20, 200), Vector3.down, 2 * Time.deltaTime);

            if (timer >= 0)
            {
                timer -= Time.deltaTime;
            }

            if (timer <= 0)
            {
                stop = true;
                timer = 30;
            }
        }
    }
}
