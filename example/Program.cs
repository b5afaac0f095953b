// Plays the Unity engine's part: starts the game at its splash, builds in code each scene that a script asks for,
// wired as the scene would wire it, calls Start and Update as the engine does, and presses the buttons a player
// would: the language and the plate given on the command line, then drift mode. The car is the engine's, so the
// host reports what it does through PlayerPrefs "driftyapiyormu" and "Nos".
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs the game's scripts from the console, one scene per pass of Main's loop. From "splash" on,
/// Play builds a scene's objects, wires them into the scripts' fields, calls StartScene, then
/// presses buttons or runs Frame. Whichever scene a script requested becomes the next pass. Main
/// first clears the shared script and coroutine lists and the request, so a pass that requests
/// nothing ends the run. Add must come before StartScene and Frame, which only reach scripts
/// already listed.
/// </summary>
static class Program
{
    /// <summary>
    /// Unscaled seconds per frame; at a timeScale of 1, four frames make one second.
    /// </summary>
    const float FrameSeconds = 0.25f;
    /// <summary>
    /// Scripts of the current scene in Add order, which is also the order their Start and Update
    /// are invoked in.
    /// </summary>
    static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    /// <summary>
    /// Suspended coroutines with the scaled seconds each still waits; a wait of 0 resumes on the
    /// next Frame.
    /// </summary>
    static readonly List<(IEnumerator routine, float wait)> coroutines = new List<(IEnumerator, float)>();

    /// <summary>
    /// Only the argument count and the language code are checked; the plate is passed on as given.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length != 2 || Array.IndexOf(new[] { "tr", "en", "br" }, args[0]) < 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- tr|en|br <plate>");
            return 1;
        }
        for (string scene = "splash"; scene != null; scene = SceneManager.requestedScene)
        {
            Console.WriteLine("== scene " + scene);
            // Scripts and coroutines of the last scene must not be updated or resumed in the new
            // one.
            scripts.Clear();
            coroutines.Clear();
            SceneManager.requestedScene = null;
            Play(scene, args[0], args[1]);
        }
        return 0;
    }

    /// <summary>
    /// A name with no case runs nothing, so nothing is requested and Main stops.
    /// </summary>
    static void Play(string scene, string language, string plate)
    {
        switch (scene)
        {
            case "splash":
                Add<SplashEkran>().loading_resim = Panel("loading_resim", true);
                // StartScene runs the splash coroutine to its first yield, and frames then run
                // until a scene is requested; a 3-second wait at timeScale 1 resumes on the 12th
                // frame, since 3 − 12 × 0.25 = 0 is no longer above 0.
                StartScene();
                while (SceneManager.requestedScene == null) Frame();
                break;
            case "ilkEkran":
                var dil = Add<dilsecimi>();
                dil.kapatilacak = Panel("kapatilacak", false);
                StartScene();
                // The button is pressed straight after Start, with no frame between, and the
                // button itself requests the next scene.
                if (language == "tr") dil.TurkceButon();
                if (language == "en") dil.IngilizceButon();
                if (language == "br") dil.BrazilButon();
                break;
            case "plaka_girmeEkrani":
                var giris = Add<plaka1>();
                giris.gostermelik_plaka = Label();
                giris.gostermelik_plaka2 = Label();
                giris.plaka = Label();
                giris.kapatilacak = Panel("kapatilacak", false);
                StartScene();
                // The plate is typed only after Start, and one Frame lets Update fill the display
                // label that is printed.
                giris.plaka.text = plate;
                giris.Baslatma();
                Frame();
                Console.WriteLine("plate: " + giris.gostermelik_plaka.text);
                break;
            case "AnaMenu":
                var menu = Add<AnaMenuKod>();
                // The menu plays its button clip through an AudioSource on its own object.
                menu.gameObject.AddComponent<AudioSource>();
                menu.sesEfekt = new AudioClip { name = "sesEfekt" };
                menu.yukleniyore = Panel("yukleniyor", false);
                menu.AnaMenu = Panel("AnaMenu", true);
                menu.Ayarlar = Panel("Ayarlar", false);
                menu.Modifiye = Panel("Modifiye", false);
                menu.Hakkinda = Panel("Hakkinda", false);
                menu.ModSecimi = Panel("ModSecimi", false);
                menu.NormalKontrolSecili = Panel("NormalKontrolSecili", false);
                menu.DireksiyonKontrolSecili = Panel("DireksiyonKontrolSecili", false);
                menu.SensorKontrolSecili = Panel("SensorKontrolSecili", false);
                StartScene();
                menu.BaslaButonu();
                menu.DriftModu();
                break;
            case "drift":
                var sayac = Add<DriftSayaci>();
                var paneller = Panel("DriftModuPanelleri", false);
                sayac.SkorTEXT = Label();
                sayac.SaniyeText = Label();
                sayac.Rekor = Label();
                sayac.Rekor2 = Label();
                sayac.SonSkor = Label();
                sayac.NitroPuan = Panel("NitroPuan", false);
                sayac.RekorGecildi = Panel("RekorGecildi", false);
                sayac.FinishPaneli = Panel("FinishPaneli", false);
                sayac.DriftModuPanelleri = paneller;
                // The starter gets the counter's object as DriftModu so its Start can switch the
                // counter on or off; the two share one panels object.
                sayac.DriftModu = sayac.gameObject;
                sayac.GeriSure = 10f;
                var baslat = Add<DriftModeStarter>();
                baslat.DriftModu = sayac.gameObject;
                baslat.DriftModuPanelleri = paneller;
                baslat.BaslangicPaneli = Panel("BaslangicPaneli", false);
                var oyunici = Add<OyuniciMenu>();
                oyunici.DuraklatmaMenusuu = Panel("DuraklatmaMenusu", false);
                oyunici.yukleniyor = Panel("yukleniyor", false);
                oyunici.mapadi = "drift";
                StartScene();
                // Start leaves time nearly stopped until this touch sets timeScale back to 1, so
                // the ten-second countdown then takes 40 frames.
                baslat.DokunveBasla();
                for (int frame = 0; !sayac.FinishPaneli.activeSelf; frame++)
                {
                    // Plays the car's part: drifting on frames 0–5 of every 8, nitro on frames
                    // 20–27; frame 22 gives 22 % 8 = 6, so there is no drift although nitro is
                    // still set.
                    PlayerPrefs.SetInt("driftyapiyormu", frame % 8 < 6 ? 1 : 0);
                    PlayerPrefs.SetInt("Nos", frame >= 20 && frame < 28 ? 1 : 0);
                    Frame();
                }
                Console.WriteLine("score: " + sayac.SkorTEXT.text);
                Console.WriteLine("finish panel shown: " + sayac.FinishPaneli.activeSelf);
                Console.WriteLine("last score: " + sayac.SonSkor.text);
                Console.WriteLine("record: " + sayac.Rekor.text);
                Console.WriteLine("record beaten (RekorGecildi shown): " + sayac.RekorGecildi.activeSelf);
                break;
        }
    }

    static T Add<T>() where T : MonoBehaviour, new()
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        scripts.Add(script);
        return script;
    }

    static GameObject Panel(string name, bool active)
    {
        var panel = new GameObject(name);
        panel.SetActive(active);
        return panel;
    }

    static Text Label() => new GameObject("Text").AddComponent<Text>();

    /// <summary>
    /// Disabled scripts and scripts on inactive objects get neither Start nor Update.
    /// </summary>
    static bool Running(MonoBehaviour script) => script.enabled && script.gameObject.activeSelf;

    static void StartScene()
    {
        // GetMethod finds only a public Start. A Start that returns an IEnumerator runs to its
        // first yield here and Frame resumes the rest, while a void Start gives null and is not
        // kept.
        foreach (var script in scripts)
            if (Running(script) && script.GetType().GetMethod("Start")?.Invoke(script, null) is IEnumerator routine) Resume(routine);
    }

    static void Resume(IEnumerator routine)
    {
        // A finished routine is dropped; any yield but WaitForSeconds, null included, waits 0 and
        // resumes on the next Frame.
        if (routine.MoveNext()) coroutines.Add((routine, (routine.Current as WaitForSeconds)?.seconds ?? 0f));
    }

    /// <summary>One frame: Update on each running script, then the coroutines whose wait is over, in scaled time.</summary>
    static void Frame()
    {
        // At the paused timeScale of 0.000001 a frame is 0.00000025 seconds, so waits and
        // countdowns barely move.
        Time.deltaTime = FrameSeconds * Time.timeScale;
        foreach (var script in scripts)
            if (Running(script)) script.GetType().GetMethod("Update")?.Invoke(script, null);
        // A copy is walked because Resume adds to the list; a routine that yields again here keeps
        // its whole new wait until the next frame.
        var waiting = coroutines.ToArray();
        coroutines.Clear();
        foreach (var (routine, wait) in waiting)
        {
            float left = wait - Time.deltaTime;
            if (left > 0f) coroutines.Add((routine, left));
            else Resume(routine);
        }
    }
}
