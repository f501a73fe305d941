// The start does the Unity player's part: it loads the scenes and builds their objects as their files
// would. A line naming a public method of a script is that button's click, any other line one frame.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Spielstart
{
    static Spielstart()
    {
        // Every load that Laufzeit.Nachladen completes raises sceneLoaded, so each scene's objects
        // are built right after the old ones are dropped. The static constructor runs before
        // Starten, so the first load is already caught.
        SceneManager.sceneLoaded += (szene, modus) => Bauen(szene.name);
    }

    public static void Main()
    {
        Starten();
        string zeile;
        while (!Laufzeit.beendet && (zeile = Console.ReadLine()) != null)
            Console.WriteLine(Eingabe(zeile));
    }

    public static void Starten()
    {
        Laufzeit.Neu();
        // LoadScene only schedules index 0. Nachladen then makes it active and raises sceneLoaded,
        // which runs Bauen; until then aktiveSzene is -1 and no scene name can be read.
        SceneManager.LoadScene(0);
        Laufzeit.Nachladen();
    }

    public static string Eingabe(string zeile)
    {
        // Takes the first active script, in object then component order, that itself declares a
        // public instance method named by the trimmed line. It is invoked with no arguments.
        var klick = Laufzeit.Aktive<MonoBehaviour>().Select(skript => (skript, methode: skript.GetType().GetMethod(zeile.Trim(),
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))).FirstOrDefault(k => k.methode != null);
        // Otherwise the words of the line are the keys held for one frame, so "a d" holds both and
        // an empty line is a frame with no key.
        if (klick.methode != null)
            klick.methode.Invoke(klick.skript, null);
        else
            Laufzeit.Frame(zeile.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        Laufzeit.Nachladen();
        var texte = Laufzeit.Aktive<Text>().Select(t => t.gameObject.name + "=" + t.text);
        // The status is the scene name, the player's position if a Movement is active, each active
        // Text as name=text, and "Pause" while time stands still. A player at its start prints
        // "(0.00, 1.00, 0.00)", since Objekt sets every y to 1.
        return string.Join(" ", new[] { SceneManager.GetActiveScene().name, MonoBehaviour.FindObjectOfType<Movement>()?.transform.position.ToString() }
            .Concat(texte).Append(Time.timeScale == 0 ? "Pause" : null).Where(teil => teil != null));
    }

    static GameObject Objekt(string name, float x = 0, float z = 0, float breite = 1, float tiefe = 1, bool trigger = false)
    {
        var objekt = new GameObject(name);
        objekt.transform.position = new Vector3(x, 1, z);
        var collider = objekt.AddComponent<Collider>();
        collider.size = new Vector3(breite, 1, tiefe);
        collider.isTrigger = trigger;
        return objekt;
    }

    static Text TextAuf(GameObject objekt, string text)
    {
        var anzeige = objekt.AddComponent<Text>();
        anzeige.text = text;
        return anzeige;
    }

    // Every scene has its buttons; each level has the same layout.
    static void Bauen(string szene)
    {
        var knöpfe = new GameObject("Knöpfe");
        knöpfe.AddComponent<LevelAuswahll>();
        if (szene == "Menü")
            knöpfe.AddComponent<Menue>();
        if (szene == "Credits")
            knöpfe.AddComponent<Credits>();
        // Menus, LevelMenue02 included, get only their buttons.
        if (!szene.StartsWith("Level") || szene.StartsWith("LevelMenue"))
            return;

        var spieler = Objekt("Player");
        var movement = spieler.AddComponent<Movement>();
        // These references are set after AddComponent has already sent Awake, so scripts can use
        // them from Start, on the first frame, onward.
        movement.rb = spieler.AddComponent<Rigidbody>();
        spieler.AddComponent<PlayerCollision>().movement = movement;
        var kamera = new GameObject("Main Camera").AddComponent<FolgeSpieler>();
        kamera.playerPosition = spieler.transform;
        kamera.offset = new Vector3(0, 1, -5);
        var score = new GameObject("Score").AddComponent<Score>();
        score.player = spieler.transform;
        score.scoreText = TextAuf(score.gameObject, "0");

        var spielManager = new GameObject("SpielManager").AddComponent<SpielManager>();
        spielManager.levelCompleteUI = new GameObject("LevelComplete");
        spielManager.levelCompleteUI.AddComponent<LevelComplete>();
        TextAuf(spielManager.levelCompleteUI, "Level geschafft");
        spielManager.levelCompleteUI.SetActive(false);
        Objekt("Hinderniss", 0, 20).tag = "Hinderniss";
        Objekt("JumpPad", -2, 20).AddComponent<JumpPadScript>();
        // The side triggers at x -5 and 5 are 100 deep around z 50. A player of width 1 touches
        // one once its x passes 4 or -4, since the boxes must be closer than (1+1)/2.
        foreach (var x in new[] { -5, 5 })
            Objekt("Seite", x, 50, 1, 100, true).AddComponent<SeiterTrigger>().spielManager = spielManager;
        // The goal is 12 wide and 2 deep, so the player enters it once its z passes 60 - (1+2)/2 =
        // 58.5.
        Objekt("Ziel", 0, 60, 12, 2, true).AddComponent<EndTrigger>().spielManager = spielManager;

        var pauseMenü = new GameObject("PauseMenü");
        pauseMenü.SetActive(false);
        new GameObject("Pause").AddComponent<PauseScript>().canvas = pauseMenü.transform;
        var versuche = new GameObject("Versuche").AddComponent<MomentaneVersuche>();
        versuche.versuchsText = TextAuf(versuche.gameObject, "0");

        // The total attempts stay alive across loads, so they are built once.
        var gesamt = MonoBehaviour.FindObjectOfType<VersuchsCounterScript>();
        if (gesamt == null)
        {
            gesamt = new GameObject("VersuchsCounter").AddComponent<VersuchsCounterScript>();
            gesamt.gameObject.AddComponent<StayAliveScript>();
            var gesVersuche = new GameObject("GesVersuche");
            gesVersuche.transform.parent = gesamt.transform;
            gesVersuche.SetActive(false);
            gesamt.gesammteversuche = TextAuf(gesVersuche, "0");
        }
        // Each level load builds a new Canvas, but points it at the one persistent total, whose
        // text stays out of the status while its object is inactive.
        new GameObject("Canvas").AddComponent<CanvasAktivieren>().gesVersuche = gesamt.gesammteversuche.gameObject;
    }
}
