/*
 * Loads a fixed scene by name for each menu or level choice. The LevelLaden methods cover Level01
 * to Level12, and the rest open the level menus, options, controls and main menu. Scene names must
 * match scenes in the build settings, or Unity logs an error and stays in the current scene.
 * PauseScript looks up an instance of this class to open the controls and options scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelAuswahll : MonoBehaviour
{
    public Score score;



    //Die Methods für Verschiedene Button Scripts und für verschiedene Levels
    public void LevelPicken()
    {
        Debug.Log("Taste wurde gedrückt");
        SceneManager.LoadScene("LevelMenue");
    }

    /// <summary>
    /// LevelLaden01 to LevelLaden12 differ only in the two-digit scene number they load.
    /// </summary>
    public void LevelLaden01()
    {
        Debug.Log("Level 1 laden");
        SceneManager.LoadScene("Level01");
    }

    public void LevelLaden02()
    {
        SceneManager.LoadScene("Level02");
    }

    public void LevelLaden03()
    {
        SceneManager.LoadScene("Level03");
    }

    public void LevelLaden04()
    {
        SceneManager.LoadScene("Level04");
    }

    public void LevelLaden05()
    {
        SceneManager.LoadScene("Level05");
    }
    public void LevelLaden06()
    {
        SceneManager.LoadScene("Level06");
    }
    public void LevelLaden07()
    {
        SceneManager.LoadScene("Level07");
    }
    public void LevelLaden08()
    {
        SceneManager.LoadScene("Level08");
    }
    public void LevelLaden09()
    {
        SceneManager.LoadScene("Level09");
    }
    public void LevelLaden10()
    {
        SceneManager.LoadScene("Level10");
    }
    public void LevelLaden11()
    {
        SceneManager.LoadScene("Level11");
    }
    public void LevelLaden12()
    {
        SceneManager.LoadScene("Level12");
    }


    /// <summary>
    /// Same target scene as HauptmenüÖffnen, so either method returns to the main menu.
    /// </summary>
    public void Back()
    {
        Debug.Log("zurück zum Hauptmenü");
        SceneManager.LoadScene("Menü");
    }

    public void OptionenLaden()
    {
        Debug.Log("Optionen werden geladen");
        SceneManager.LoadScene("Optionen");
    }

    public void SteuerungÖffnen()
    {
        Debug.Log("Steuerungs Szene öffnen");
        SceneManager.LoadScene("Steuerung");
    }

    public void HauptmenüÖffnen()
    {
        Debug.Log("Hauptmenü wird geöffnet");
        SceneManager.LoadScene("Menü");
    }

    /// <summary>
    /// Opens the second level menu page; BackToLevelMenü01 and LevelPicken both lead back to the
    /// first.
    /// </summary>
    public void LevelMenü02Laden()
    {
        Debug.Log("Leve Menü02 wird geöffnet");
        SceneManager.LoadScene("LevelMenue02");
    }

    public void BackToLevelMenü01()
    {
        Debug.Log("Zurück zur Level Auswahl Nr.1");
        SceneManager.LoadScene("LevelMenue");
    }
}
