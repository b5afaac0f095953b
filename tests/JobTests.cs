/*
 * Tests the game's scripts one at a time against the stub engine. Each test builds a script with
 * Wired and calls its Start, Update and button methods directly instead of running frames. It then
 * asserts on PlayerPrefs, the requested scene, which linked objects are active, Time,
 * AudioListener and the clips recorded by AudioSource. xUnit makes a new instance per test, so
 * EngineTest's constructor runs before each one. The "Engine" collection runs both test classes
 * one after another, so no two tests touch the static state at once.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

/// <summary>The engine's state is static: the tests run in one collection and each starts from a clean engine.</summary>
public abstract class EngineTest
{
    /// <summary>
    /// Each value goes back to what the stub starts with, so a test that pauses time, mutes sound
    /// or saves a setting can't shape the next test; after DeleteAll every key reads as missing.
    /// </summary>
    protected EngineTest()
    {
        PlayerPrefs.DeleteAll();
        SceneManager.requestedScene = null;
        Application.quitRequested = false;
        Application.openedURL = null;
        AudioSource.played.Clear();
        AudioListener.volume = 1f;
        Time.timeScale = 1f;
        Time.deltaTime = 0f;
        QualitySettings.currentLevel = QualityLevel.Fastest;
    }

    /// <summary>Puts the script on a GameObject of its own and links each public GameObject, Text and AudioClip
    /// field to a new one, as its scene would; the linked objects start active or not.</summary>
    protected static T Wired<T>(bool active = true) where T : Component, new()
    {
        // Only public fields are seen; fields of other types, such as floats or strings, stay at
        // their defaults for the test to set. The flag goes to every linked GameObject but not to
        // the script's own object, which stays active. Wired<plaka1>(active: false), for one,
        // starts kapatilacak hidden so that Baslatma showing it can be checked.
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields())
        {
            // The type must match exactly, so a field declared as a subclass or as Component is
            // not linked.
            if (field.FieldType == typeof(GameObject))
            {
                var linked = new GameObject(field.Name);
                linked.SetActive(active);
                field.SetValue(script, linked);
            }
            else if (field.FieldType == typeof(Text)) field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
            else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
        }
        return script;
    }

    /// <summary>
    /// Each object's name is passed as the message, so a failure says which panel was wrong.
    /// </summary>
    protected static void OnlyActive(GameObject shown, params GameObject[] hidden)
    {
        Assert.True(shown.activeSelf, shown.name);
        Assert.All(hidden, panel => Assert.False(panel.activeSelf, panel.name));
    }
}

[Collection("Engine")]
public class JobTests : EngineTest
{
    [Fact]
    public void Splash_waits_three_seconds_then_loads_the_language_screen()
    {
        // Start is stepped by hand: the first MoveNext runs up to the yield and the second runs
        // the rest at once, so the three seconds are read but never waited.
        IEnumerator start = Wired<SplashEkran>().Start();
        Assert.True(start.MoveNext());
        Assert.Equal(3f, ((WaitForSeconds)start.Current).seconds);
        Assert.Null(SceneManager.requestedScene);
        start.MoveNext();
        Assert.Equal("ilkEkran", SceneManager.requestedScene);
    }

    [Fact]
    public void Choosing_English_saves_DilAyari_2_and_goes_to_the_plate_screen()
    {
        Wired<dilsecimi>().IngilizceButon();
        Assert.Equal(2, PlayerPrefs.GetInt("DilAyari"));
        Assert.Equal("plaka_girmeEkrani", SceneManager.requestedScene);
    }

    [Fact]
    public void Language_from_settings_saves_DilAyari()
    {
        Wired<dilsecimi_ayarlardan>().BrazilButon();
        Assert.Equal(3, PlayerPrefs.GetInt("DilAyari"));
    }

    [Fact]
    public void Localised_text_shows_the_saved_language_and_plays_its_clip()
    {
        var metin = Wired<Coklu_dil>();
        metin.gameObject.AddComponent<AudioSource>();
        metin.metinTR = "Merhaba";
        metin.metinENG = "Hello";
        PlayerPrefs.SetInt("DilAyari", 2);
        metin.Update();
        // After two Updates at language 2, exactly three clips are expected. One Update after
        // switching to 1 brings the count to 6. After OnDisable, the next Update is expected to
        // play again, with sesTR first at index 6.
        metin.Update();
        Assert.Equal("Hello", metin.uiTextDosyasi.text);
        Assert.Equal(new[] { metin.sesENG, metin.sesGlobal, metin.sesEfekt }, AudioSource.played);
        PlayerPrefs.SetInt("DilAyari", 1);
        metin.Update();
        Assert.Equal("Merhaba", metin.uiTextDosyasi.text);
        Assert.Equal(6, AudioSource.played.Count);
        metin.OnDisable();
        metin.Update();
        Assert.Equal(metin.sesTR, AudioSource.played[6]);
    }

    [Fact]
    public void First_run_plate_is_saved_and_shown_then_the_main_menu_loads()
    {
        var giris = Wired<plaka1>(active: false);
        giris.plaka.text = "34 ABC 34";
        giris.Baslatma();
        Assert.True(giris.kapatilacak.activeSelf);
        Assert.Equal("34 ABC 34", PlayerPrefs.GetString("kullaniciadi"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("girisekrani"));
        Assert.Equal("AnaMenu", SceneManager.requestedScene);
        // Showing the plate is left to Update, which copies the saved plate into both display
        // labels.
        giris.Update();
        Assert.Equal("34 ABC 34", giris.gostermelik_plaka.text);
        Assert.Equal("34 ABC 34", giris.gostermelik_plaka2.text);
    }

    [Fact]
    public void Plate_change_shows_the_saved_plate_and_saves_the_new_one()
    {
        PlayerPrefs.SetString("kullaniciadi", "06 XY 06");
        var degis = Wired<plaka>();
        degis.Start();
        Assert.Equal("06 XY 06", degis.gostermelik_plaka.text);
        Assert.Equal("06 XY 06", degis.gostermelik_plaka2.text);
        degis.plakaInput.text = "35 KL 35";
        degis.Baslatma();
        Assert.Equal("35 KL 35", PlayerPrefs.GetString("kullaniciadi"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("girisekrani"));
        Assert.Equal("AnaMenu", SceneManager.requestedScene);
    }

    [Fact]
    public void Rear_window_text_shows_the_saved_text_and_saves_the_typed_one()
    {
        PlayerPrefs.SetString("ArkaCam", "Yavas gel");
        var yazi = Wired<ARKACAMYAZI>();
        yazi.Start();
        Assert.Equal("Yavas gel", yazi.gostermelik_arkacam.text);
        Assert.Equal("Yavas gel", yazi.gostermelik_arkacam2.text);
        yazi.arkacamTextInput.text = "Beni sollama";
        yazi.Baslatma();
        Assert.Equal("Beni sollama", PlayerPrefs.GetString("ArkaCam"));
    }

    [Fact]
    public void Drift_main_menu_opens_on_its_main_panel_and_starts_drift_mode()
    {
        // Time is nearly stopped and sound muted first, so Start putting both back to 1 can be
        // seen; kontrol 2 should light DireksiyonKontrolSecili alone.
        Time.timeScale = 0.000001f;
        AudioListener.volume = 0f;
        PlayerPrefs.SetInt("kontrol", 2);
        var menu = Wired<AnaMenuKod>();
        menu.gameObject.AddComponent<AudioSource>();
        menu.Start();
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(1f, Time.timeScale);
        OnlyActive(menu.AnaMenu, menu.Ayarlar, menu.Hakkinda, menu.Modifiye);
        OnlyActive(menu.DireksiyonKontrolSecili, menu.NormalKontrolSecili, menu.SensorKontrolSecili);
        menu.hakkinda2();
        OnlyActive(menu.Hakkinda, menu.AnaMenu, menu.Ayarlar, menu.Modifiye);
        menu.SensorKontol();
        Assert.Equal(3, PlayerPrefs.GetInt("kontrol"));
        OnlyActive(menu.SensorKontrolSecili, menu.NormalKontrolSecili, menu.DireksiyonKontrolSecili);
        menu.ButonSesi();
        // Single also proves that no earlier call in this test played a clip.
        Assert.Same(menu.sesEfekt, Assert.Single(AudioSource.played));
        // Wired left it active, so it is hidden first to see BaslaButonu open it.
        menu.ModSecimi.SetActive(false);
        menu.BaslaButonu();
        Assert.True(menu.ModSecimi.activeSelf);
        menu.reklamoyun();
        Assert.Contains("parkgame", Application.openedURL);
        menu.DriftModu();
        Assert.Equal(1, PlayerPrefs.GetInt("driftmodu"));
        Assert.True(menu.yukleniyore.activeSelf);
        Assert.Equal("drift", SceneManager.requestedScene);
    }

    [Fact]
    public void Car_main_menu_opens_on_its_main_panel_and_sets_panels_quality_and_controls()
    {
        var menu = Wired<AnaMenuKod1>();
        menu.gameObject.AddComponent<AudioSource>();
        menu.Start();
        // Every linked panel starts active, so Start must hide all but AnaMenu.
        OnlyActive(menu.AnaMenu, menu.ZamanaKarsi, menu.Yaris, menu.SonsuzYol, menu.Modifiye, menu.JetonAl, menu.Hakkinda, menu.Ayarlar);
        menu.Modifiye1();
        OnlyActive(menu.Modifiye, menu.AnaMenu, menu.ZamanaKarsi, menu.Yaris, menu.SonsuzYol, menu.JetonAl, menu.Hakkinda, menu.Ayarlar);
        menu.AnaMenu1();
        Assert.All(new[] { "Jant", "Renk", "Cikartma", "Ruzgarlik" }, secim => Assert.Equal(1, PlayerPrefs.GetInt(secim + "SecimiModifiye")));
        // AnaMenu1 is expected to reset the four modify choices to 1 and to hide their lists as
        // well as the Modifiye panel.
        OnlyActive(menu.AnaMenu, menu.Modifiye, menu.SahinJantListesi, menu.TipoArabaRengi, menu.TempraCikartmalar, menu.TempraRuzgarlik);
        menu.KaliteYuksek();
        Assert.Equal(3, PlayerPrefs.GetInt("grafikayari"));
        Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
        menu.DokunmatikKontrol();
        Assert.Equal(2, PlayerPrefs.GetInt("kontrol"));
        PlayerPrefs.SetString("kullaniciadi", "34 ABC 34");
        // The indicators are checked after Update, not after the presses: grafikayari 3 should
        // light YuksekSecili and kontrol 2 DokunmatikSecili.
        menu.Update();
        Assert.Equal("34 ABC 34", menu.OyuncuAdiGoster.text);
        OnlyActive(menu.YuksekSecili, menu.OrtaSecili, menu.DusukSecili);
        OnlyActive(menu.DokunmatikSecili, menu.SensorSecili, menu.DireksiyonSecili);
        menu.faceboook();
        Assert.Contains("facebook.com", Application.openedURL);
        menu.Cikis();
        Assert.True(Application.quitRequested);
        // Six of the calls above are expected to play the menu click, counted among all recorded
        // clips.
        Assert.Equal(6, AudioSource.played.Count(clip => clip == menu.MenuButonClickSes));
    }

    [Fact]
    public void Settings_show_the_record_and_save_the_quality()
    {
        PlayerPrefs.SetFloat("PuanMap1Rekor", 12.5f);
        var ayarlar = Wired<AyarlarMenu>();
        ayarlar.Start();
        Assert.Equal("12.5", ayarlar.Rekor.text);
        ayarlar.Orta();
        Assert.Equal(2, PlayerPrefs.GetInt("kalite"));
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
        OnlyActive(ayarlar.OrtaKaliteSecili, ayarlar.DusukKaliteSecili, ayarlar.YuksekKaliteSecili);
    }

    [Fact]
    public void Drift_mode_start_enables_the_counter_and_waits_for_a_touch()
    {
        PlayerPrefs.SetInt("driftmodu", 1);
        // Panels start hidden, and the counter is added disabled to the starter's DriftModu
        // object, so Start enabling it and showing the panels is visible; driftmodu 1 selects this
        // path.
        var baslat = Wired<DriftModeStarter>(active: false);
        var sayac = baslat.DriftModu.AddComponent<DriftSayaci>();
        sayac.enabled = false;
        baslat.Start();
        Assert.True(sayac.enabled);
        Assert.True(baslat.DriftModuPanelleri.activeSelf);
        Assert.True(baslat.BaslangicPaneli.activeSelf);
        // Start holds time at 0.000001 rather than 0 until DokunveBasla sets it back to 1.
        Assert.Equal(0.000001f, Time.timeScale);
        baslat.DokunveBasla();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(baslat.BaslangicPaneli.activeSelf);
    }

    [Fact]
    public void Drift_score_grows_while_drifting_and_a_higher_score_becomes_the_record()
    {
        PlayerPrefs.SetFloat("PuanMap1Rekor", 0.5f);
        // Trace with a record of 0.5, a 1-second countdown and 0.5-second frames while drifting.
        // The first Update brings the score to 0.5 with 0.5 seconds left. The second brings it to
        // 1 with none left, which finishes the run. Since 1 beats 0.5, it is saved as the new
        // record and RekorGecildi shows. Time is then held at 0.000001 and volume goes to 0.
        var sayac = Wired<DriftSayaci>(active: false);
        // The counter's own object is its DriftModu, so TekrarDeneButon re-enabling it shows up in
        // sayac.enabled.
        sayac.DriftModu = sayac.gameObject;
        sayac.GeriSure = 1f;
        sayac.Start();
        Assert.Equal("0.5", sayac.Rekor2.text);
        PlayerPrefs.SetInt("driftyapiyormu", 1);
        Time.deltaTime = 0.5f;
        sayac.Update();
        Assert.Equal("0.5", sayac.SkorTEXT.text);
        Assert.False(sayac.FinishPaneli.activeSelf);
        sayac.Update();
        Assert.True(sayac.FinishPaneli.activeSelf);
        Assert.Equal(1f, PlayerPrefs.GetFloat("PuanMap1SonSkor"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("PuanMap1Rekor"));
        Assert.True(sayac.RekorGecildi.activeSelf);
        Assert.Equal("1", sayac.Rekor.text);
        Assert.Equal("1", sayac.SonSkor.text);
        Assert.Equal(0.000001f, Time.timeScale);
        Assert.Equal(0f, AudioListener.volume);
        // With driftmodu 1 saved again, retrying should reload "drift" and switch the counter and
        // its panels back on.
        PlayerPrefs.SetInt("driftmodu", 1);
        sayac.enabled = false;
        sayac.TekrarDeneButon();
        Assert.Equal("drift", SceneManager.requestedScene);
        Assert.True(sayac.enabled);
        Assert.True(sayac.DriftModuPanelleri.activeSelf);
    }

    [Fact]
    public void Pause_menu_pauses_resumes_restarts_and_returns_to_the_main_menu()
    {
        var menu = Wired<OyuniciMenu>(active: false);
        menu.mapadi = "drift";
        menu.DuraklatmaMenusu();
        Assert.True(menu.DuraklatmaMenusuu.activeSelf);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0.000001f, Time.timeScale);
        menu.DevamEt();
        Assert.False(menu.DuraklatmaMenusuu.activeSelf);
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(1f, Time.timeScale);
        // YenidenBaslat should reload the scene named by mapadi with the loading panel shown, and
        // AnaMenu should leave time running at 1.
        menu.YenidenBaslat();
        Assert.Equal("drift", SceneManager.requestedScene);
        Assert.True(menu.yukleniyor.activeSelf);
        menu.AnaMenu();
        Assert.Equal("AnaMenu", SceneManager.requestedScene);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Car_colour_is_painted_saved_and_painted_again_at_start()
    {
        var boya = Wired<renkdeneme>();
        // Wired adds no Renderer, so the test puts one on tipo; mavi paints it, and renk repaints
        // it from the saved value at Start.
        var araba = boya.tipo.AddComponent<Renderer>();
        boya.mavi();
        Assert.Equal(Color.blue, araba.material.color);
        Assert.Equal(6, PlayerPrefs.GetInt("renk"));
        Assert.Equal(1, PlayerPrefs.GetInt("renkgecis"));
        var yukle = Wired<renk>();
        yukle.tipo.AddComponent<Renderer>();
        yukle.Start();
        Assert.Equal(Color.blue, yukle.tipo.GetComponent<Renderer>().material.color);
    }

    [Fact]
    public void Colour_cycling_fades_between_colours_and_is_switched_on_by_its_toggle()
    {
        // Trace with 0.5-second frames: the first Update paints halfway from the start colour to
        // the end colour. The second completes the fade, resets lerpProgress to 0 and makes the
        // reached colour the new start.
        var araba = new GameObject("araba");
        var boya = araba.AddComponent<Renderer>();
        var gecis = araba.AddComponent<renkgecisi>();
        gecis.Start();
        Color ilk = gecis.colourStart, son = gecis.colourEnd;
        Time.deltaTime = 0.5f;
        gecis.Update();
        Assert.Equal(Color.Lerp(ilk, son, 0.5f), boya.material.color);
        gecis.Update();
        Assert.Equal(0f, gecis.lerpProgress);
        Assert.Equal(boya.material.color, gecis.colourStart);

        var toggle = Wired<ColorCycleToggle>();
        // Wired's own RenkDegisecekObje is swapped for the car, and the cycling is disabled first.
        // That way the toggle's Update can be seen turning it on after RenkGecisAcik saves
        // renkgecis 2.
        toggle.RenkDegisecekObje = araba;
        gecis.enabled = false;
        toggle.RenkGecisAcik();
        Assert.Equal(2, PlayerPrefs.GetInt("renkgecis"));
        toggle.Update();
        Assert.True(gecis.enabled);
    }

    [Fact]
    public void Camera_effects_are_switched_one_by_one()
    {
        var toggles = Wired<CameraEffectToggles>();
        // The four effects sit on kamera, where the toggles find them by class name; after each
        // call only that call's effect should have changed.
        MonoBehaviour[] effects =
        {
            toggles.kamera.AddComponent<TonemappingColorGrading>(), toggles.kamera.AddComponent<SunShafts>(),
            toggles.kamera.AddComponent<BloomAndFlares>(), toggles.kamera.AddComponent<MotionBlur>(),
        };
        bool[] Enabled() => effects.Select(effect => effect.enabled).ToArray();
        toggles.tonekapat();
        Assert.Equal(new[] { false, true, true, true }, Enabled());
        toggles.SunKapat();
        Assert.Equal(new[] { false, false, true, true }, Enabled());
        toggles.bloomkapat();
        Assert.Equal(new[] { false, false, false, true }, Enabled());
        toggles.blurkapa();
        Assert.Equal(new[] { false, false, false, false }, Enabled());
        toggles.toneact();
        Assert.Equal(new[] { true, false, false, false }, Enabled());
        toggles.SunAc();
        Assert.Equal(new[] { true, true, false, false }, Enabled());
        toggles.bloomac();
        Assert.Equal(new[] { true, true, true, false }, Enabled());
        toggles.blurac();
        Assert.Equal(new[] { true, true, true, true }, Enabled());
    }

    [Fact]
    public void Modify_tabs_show_one_tab_at_a_time()
    {
        var tabs = Wired<PanelTabSwitcher>();
        tabs.arkacam();
        OnlyActive(tabs.ArkaCamYazi, tabs.PlakaDegis, tabs.Renk);
        tabs.reknler();
        OnlyActive(tabs.Renk, tabs.PlakaDegis, tabs.ArkaCamYazi);
        tabs.plaka();
        OnlyActive(tabs.PlakaDegis, tabs.ArkaCamYazi, tabs.Renk);
    }

    [Fact]
    public void Main_menu_ad_panel_shows_then_hides_after_three_seconds()
    {
        // The panel starts hidden so that Start showing it is visible; stepping past the 3-second
        // yield hides it again.
        var reklam = Wired<anamenureklamkapatma>(active: false);
        IEnumerator start = reklam.Start();
        start.MoveNext();
        Assert.True(reklam.panel.activeSelf);
        Assert.Equal(3f, ((WaitForSeconds)start.Current).seconds);
        start.MoveNext();
        Assert.False(reklam.panel.activeSelf);
    }

    [Fact]
    public void Objects_turn_about_x_and_about_y_by_their_speed()
    {
        // At 50 degrees per second, two 0.5-second frames turn 50 about x and none about y; for
        // the other script, 90 × 0.5 gives 45 about y.
        Time.deltaTime = 0.5f;
        var spinner = Wired<AxisSpinner>();
        spinner.hiz = 50f;
        spinner.Update();
        spinner.Update();
        Assert.Equal(50f, spinner.transform.eulerAngles.x);
        Assert.Equal(0f, spinner.transform.eulerAngles.y);
        var gezegen = Wired<gezegen_donmesi>();
        gezegen.hiz = 90f;
        gezegen.Update();
        Assert.Equal(45f, gezegen.transform.eulerAngles.y);
    }
}
