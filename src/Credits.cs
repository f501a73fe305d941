/*
 * Logs "Quit" and asks Unity to close the application, which the Editor ignores.
 */
using UnityEngine;

public class Credits : MonoBehaviour
{
    public void Quit()
    {
        Debug.Log("Quit");
        Application.Quit();
    }
}
