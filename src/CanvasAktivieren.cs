/*
 * Activates the assigned gesVersuche object whenever VersucheAktivieren runs; nothing here
 * deactivates it.
 */
using UnityEngine;

public class CanvasAktivieren : MonoBehaviour
{
    public GameObject gesVersuche;
    public void VersucheAktivieren()
    {
        gesVersuche.SetActive(true);  
    }
}
