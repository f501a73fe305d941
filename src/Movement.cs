/*
 * Moves the player's Rigidbody every physics step with a constant forward force on z and sideways
 * velocity changes from the A/D or arrow keys. It calls SpielManager.EndGame once y drops below
 * -1.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{

    public Rigidbody rb;
    public float movementspeed = 2000f;
    public float lenken = 500f;

    void FixedUpdate()
    {
        // In FixedUpdate, Time.deltaTime is the fixed step: at 0.02 s, 2000 × 0.02 = 40 per step.
        rb.AddForce(0, 0, movementspeed * Time.deltaTime);

        if (Input.GetKey("d") || Input.GetKey(KeyCode.RightArrow))
        {
            rb.AddForce(lenken * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }

        if (Input.GetKey("a") || Input.GetKey(KeyCode.LeftArrow))
        {
            rb.AddForce(-lenken * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }


            

        if (rb.position.y < -1f)
        {
            FindObjectOfType<SpielManager>().EndGame();
               
        }

        if (Input.GetKey("r"))
        {
            Application.Quit();
        }
    }

}
