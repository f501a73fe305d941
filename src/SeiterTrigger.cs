/*
 * Any collider entering this trigger makes the assigned SpielManager run SeiteRestart.
 */
using UnityEngine;

public class SeiterTrigger : MonoBehaviour
{
    public SpielManager spielManager;
    public void OnTriggerEnter()
    {
        spielManager.SeiteRestart();
    }
}
