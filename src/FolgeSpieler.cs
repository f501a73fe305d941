using UnityEngine;

public class FolgeSpieler : MonoBehaviour
{
    public Transform playerPosition;
    public Vector3 offset;

    // Update is called once per frame
    void Update()
    {
        // Set every frame from the player's position plus a fixed offset, so the camera keeps the
        // same distance and does not rotate.
        transform.position = playerPosition.position + offset;

    }
}
