using UnityEngine;
using UnityEngine.SceneManagement;

public class SpielManager : MonoBehaviour
{
    bool spielBeendet = false;
    public GameObject levelCompleteUI;

    public void CompleteLevel()
    {
        levelCompleteUI.SetActive(true);
    }

    public void EndGame()
    {
        // Movement calls this on every physics step while the player is below -1, so the run ends once.
        if (spielBeendet == false)
        {
            spielBeendet = true;
            Debug.Log("GAME OVER");
            SeiteRestart();
        }
    }

    public void SeiteRestart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
