/*
 * When any collider enters this trigger, tells the assigned SpielManager the level is complete.
 */
using UnityEngine;

public class EndTrigger : MonoBehaviour
{
    public SpielManager spielManager;
    void OnTriggerEnter()
    {
        spielManager.CompleteLevel();
    }
}
