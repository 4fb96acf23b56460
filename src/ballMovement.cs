/*
 * Pushes the rigidbody forward on every physics step, and sideways while A or D is held.
 */
using UnityEngine;

public class ballMovement : MonoBehaviour
{
  public Rigidbody rb;

    public float forwardForce;
    public float sidewaysForce;
    // Start is called before the first frame update
    
    void Start()
    {
        // Replaces any rigidbody assigned in the Inspector with this object's own Rigidbody.
        rb = GetComponent<Rigidbody>();
    }


    void FixedUpdate()
    {
        // Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so each push scales with
        // the physics step length.
        rb.AddForce(0, 0, forwardForce * Time.deltaTime);
        // If both keys are held, the two sideways forces cancel out.
        if (Input.GetKey("a"))
        {
            rb.AddForce(-sidewaysForce * Time.deltaTime, 0, 0);
        }
        if (Input.GetKey("d"))
        {
            rb.AddForce(sidewaysForce * Time.deltaTime, 0, 0);
        }
    }
}
