/*
 * Drives the object from the Vertical and Horizontal input axes, moving it forward or back and
 * turning it about its up axis.
 */
using UnityEngine;

public class TankController : MonoBehaviour
{
    public float speed = 10f;
    public float rotationSpeed = 100f;

    void Update()
    {
        float moveVertical = Input.GetAxis("Vertical");
        float rotateHorizontal = Input.GetAxis("Horizontal");

        // Scaled by deltaTime, so full input at speed 10 moves 10 units per second whatever the
        // frame rate.
        float move = moveVertical * speed * Time.deltaTime;
        float rotate = rotateHorizontal * rotationSpeed * Time.deltaTime;

        transform.Translate(Vector3.forward * move);
        transform.Rotate(Vector3.up * rotate);
    }
}
