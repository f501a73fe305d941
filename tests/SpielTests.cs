/*
 * The tests play the game through Spielstart as the console would. Spielen restarts the runtime,
 * loads scene 0 and returns the status after each line, so every call starts fresh, even the
 * persistent attempt total. Lines naming a script method are clicks; other lines are frames with
 * those keys held.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the tests run one after another: the engine's stand-in keeps static state.
public class SpielTests
{
    /// <summary>
    /// Each empty line is one frame with no key held.
    /// </summary>
    static string[] Leer(int anzahl) => Enumerable.Repeat("", anzahl).ToArray();

    static string[] Spielen(params string[] zeilen)
    {
        Spielstart.Starten();
        return zeilen.Select(Spielstart.Eingabe).ToArray();
    }

    /// <summary>
    /// Menu scenes have no Movement, so this works only inside a level.
    /// </summary>
    static Vector3 Würfel => MonoBehaviour.FindObjectOfType<Movement>().transform.position;

    [Fact]
    public void StartGameLädtLevel01() => Assert.StartsWith("Level01 ", Spielen("StartGame")[0]);

    [Fact]
    public void MenüsLadenIhreSzene()
    {
        var status = Spielen("LevelPicken", "LevelLaden07", "LevelMenü02Laden", "BackToLevelMenü01", "Back",
            "OptionenLaden", "HauptmenüÖffnen", "SteuerungÖffnen");
        Assert.Equal(["LevelMenue", "Level07", "LevelMenue02", "LevelMenue", "Menü", "Optionen", "Menü", "Steuerung"],
            status.Select(s => s.Split(' ')[0]));
    }

    [Fact]
    public void WürfelFährtLenktUndKameraFolgt()
    {
        var status = Spielen(["StartGame", .. Leer(20)]);
        Assert.True(Würfel.z > 3);
        // The score text is the cube's z rounded to whole units. The trailing space is the
        // separator before the next part.
        Assert.Contains($"Score={Würfel.z:0} ", status[^1]);
        var kamera = MonoBehaviour.FindObjectOfType<FolgeSpieler>();
        // The camera sits at the cube's z plus the offset of -5 set in Bauen.
        Assert.Equal(Würfel.z + kamera.offset.z, kamera.transform.position.z);
        Spielstart.Eingabe("d");
        Assert.True(Würfel.x > 0);
        Spielen("StartGame", "LeftArrow");
        Assert.True(Würfel.x < 0);
    }

    [Fact]
    public void LaufEndetUndLevelStartetNeu()
    {
        // Counts the statuses with the cube back at the start of Level01, less the first, which
        // follows the initial StartGame.
        static int Neustarts(string[] status) => status.Count(s => s.StartsWith("Level01 (0.00, 1.00, 0.00)")) - 1;
        Assert.Equal(1, Neustarts(Spielen(["StartGame", .. Leer(60)])));
        Assert.Equal(1, Neustarts(Spielen(["StartGame", "d", .. Leer(25)])));
        // The stand-in has no gravity: the cube is set where falling would take it.
        MonoBehaviour.FindObjectOfType<Movement>().rb.position = new Vector3(0, -2, 5);
        // Below -1 the run ends in that frame, and the reloaded level shows the cube at its start.
        Assert.StartsWith("Level01 (0.00, 1.00, 0.00)", Spielstart.Eingabe(""));
    }

    [Fact]
    public void ZielZeigtLevelCompleteUndLädtNächstesLevel()
    {
        // Over the jump pad in the left lane, which ends no run.
        Assert.Contains("LevelComplete=", Spielen(["StartGame", "a", .. Leer(9), "d", .. Leer(85)])[^1]);
        Assert.StartsWith("Level02 ", Spielstart.Eingabe("LoadNextLevel"));
        // After Level12 the next level is the Credits scene, whose status is only its name.
        Assert.Equal("Credits", Spielen(["LevelLaden12", "d", .. Leer(9), "a", .. Leer(85), "LoadNextLevel"])[^1]);
        Spielstart.Eingabe("Quit");
        Assert.True(Laufzeit.beendet);
    }

    [Fact]
    public void PauseHältDieZeitAn()
    {
        var status = Spielen("StartGame", "", "Escape", "", "");
        Assert.EndsWith(" Pause", status[^1]);
        // While paused no physics step runs, so two frames give the same status.
        Assert.Equal(status[^2], status[^1]);
        Assert.DoesNotContain("Pause", Spielstart.Eingabe("Escape"));
        Assert.NotEqual(status[^1], Spielstart.Eingabe(""));
        Assert.EndsWith(" Pause", Spielstart.Eingabe("Escape"));
        Assert.DoesNotContain("Pause", Spielstart.Eingabe("GameFrotsetzen"));
        // Going to another menu while paused and then starting again must leave time running, so
        // the cube moves.
        Spielen("StartGame", "Escape", "Steuerung", "Back", "StartGame", "");
        Assert.True(Würfel.z > 0);
        Spielen("StartGame", "Escape", "OptionenÖffnen", "Back", "StartGame", "");
        Assert.True(Würfel.z > 0);
    }

    [Fact]
    public void VersucheWerdenGezählt()
    {
        var status = Spielen(["StartGame", "", "VersuchCounter", "VersuchCounter", "InsgesammteVersuche", "VersucheAktivieren",
            "d", .. Leer(25), "InsgesammteVersuche"]);
        // status[5] is taken after VersucheAktivieren, with two counted clicks in the level and
        // one in the total.
        Assert.Contains(" Versuche=2", status[5]);
        Assert.Contains(" GesVersuche=1", status[5]);
        // After the restart the level's count starts again; the total stays.
        Assert.Contains(" Versuche=0", status[^1]);
        Assert.Contains(" GesVersuche=2", status[^1]);
    }

    [Fact]
    public void RBeendetDasSpiel()
    {
        Spielen("StartGame", "r");
        Assert.True(Laufzeit.beendet);
    }
}
