/*
 * Ends the run when the player hits a collider tagged "Hinderniss": movement stops, then
 * SpielManager.EndGame runs.
 */
using UnityEngine;

public class PlayerCollision : MonoBehaviour
{
    public Movement movement;

    private void OnCollisionEnter(Collision collisionInfo)
    {
        if(collisionInfo.collider.tag == "Hinderniss")
        {
            movement.enabled = false;
            FindObjectOfType<SpielManager>().EndGame();
        }
    }
}
