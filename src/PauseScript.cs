using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseScript : MonoBehaviour
{
    public Transform canvas;
    // Update is called once per frame
    void Update()
    {
        // Escape toggles pause; timeScale 0 also stops FixedUpdate, so movement and physics
        // freeze.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (!canvas.gameObject.activeInHierarchy)
            {
                canvas.gameObject.SetActive(true);
                Time.timeScale = 0;
            }
            else if (canvas.gameObject.activeInHierarchy)
            {
                canvas.gameObject.SetActive(false);
                Time.timeScale = 1;
            }

        }
    }

    /// <summary>
    /// Resume button: must restore timeScale 1, otherwise the game stays frozen.
    /// </summary>
    public void GameFrotsetzen()
    {
        canvas.gameObject.SetActive(false);
        Time.timeScale = 1;
    }

    public void Steuerung()
    {
        // Needs a LevelAuswahll in the scene, otherwise FindObjectOfType returns null and this
        // throws; timeScale carries over to the loaded scene, so time runs again first.
        Time.timeScale = 1;
        FindObjectOfType<LevelAuswahll>().SteuerungÖffnen();
    }

    public void OptionenÖffnen()
    {
        Time.timeScale = 1;
        FindObjectOfType<LevelAuswahll>().OptionenLaden();
    }
}
