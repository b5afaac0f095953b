/*
 * Covers branches JobTests leaves out: nitro scoring, a finish below the record, and screens that
 * skip themselves once their setting is saved. It also covers free mode, indicators read from
 * saved settings and turning colour cycling off. It shares EngineTest's reset and the "Engine"
 * collection, so it runs one test at a time alongside JobTests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[Collection("Engine")]
public class RuleTests : EngineTest
{
    [Fact]
    public void Drift_score_is_four_times_faster_with_nitro_and_stops_when_not_drifting()
    {
        // Trace with 0.5-second frames: drifting with nitro adds 4 × 0.5 = 2, and without nitro
        // 0.5 more makes 2.5. Not drifting adds nothing and hides NitroPuan even after it is shown
        // by hand. The countdown still falls to 100 − 3 × 0.5 = 98.5.
        var sayac = Wired<DriftSayaci>(active: false);
        sayac.GeriSure = 100f;
        Time.deltaTime = 0.5f;
        PlayerPrefs.SetInt("driftyapiyormu", 1);
        PlayerPrefs.SetInt("Nos", 1);
        sayac.Update();
        Assert.Equal(2f, sayac.sayac);
        Assert.True(sayac.NitroPuan.activeSelf);
        PlayerPrefs.SetInt("Nos", 0);
        sayac.Update();
        Assert.Equal(2.5f, sayac.sayac);
        Assert.False(sayac.NitroPuan.activeSelf);
        PlayerPrefs.SetInt("driftyapiyormu", 0);
        sayac.NitroPuan.SetActive(true);
        sayac.Update();
        Assert.Equal(2.5f, sayac.sayac);
        Assert.False(sayac.NitroPuan.activeSelf);
        Assert.Equal("98.5", sayac.SaniyeText.text);
        Assert.False(sayac.FinishPaneli.activeSelf);
    }

    [Fact]
    public void A_finish_below_the_record_keeps_the_record_and_hides_RekorGecildi()
    {
        PlayerPrefs.SetFloat("PuanMap1Rekor", 10f);
        var sayac = Wired<DriftSayaci>(active: false);
        // A score of 3 meets a record of 10, and one 0.5-second frame takes the 0.25 countdown
        // below 0, so the first Update finishes the run.
        sayac.sayac = 3f;
        sayac.GeriSure = 0.25f;
        Time.deltaTime = 0.5f;
        sayac.Update();
        Assert.True(sayac.FinishPaneli.activeSelf);
        Assert.Equal(10f, PlayerPrefs.GetFloat("PuanMap1Rekor"));
        Assert.False(sayac.RekorGecildi.activeSelf);
        Assert.Equal("10", sayac.Rekor.text);
        Assert.Equal("3", sayac.SonSkor.text);
    }

    [Fact]
    public void Language_and_plate_screens_go_on_by_themselves_once_their_setting_is_saved()
    {
        var dil = Wired<dilsecimi>(active: false);
        dil.Update();
        Assert.Null(SceneManager.requestedScene);
        PlayerPrefs.SetInt("DilAyari", 1);
        dil.Update();
        Assert.True(dil.kapatilacak.activeSelf);
        Assert.Equal("plaka_girmeEkrani", SceneManager.requestedScene);

        // requestedScene is static, so the first half's request is cleared before the plate screen
        // is checked.
        SceneManager.requestedScene = null;
        var giris = Wired<plaka1>(active: false);
        giris.Start();
        Assert.Null(SceneManager.requestedScene);
        PlayerPrefs.SetFloat("girisekrani", 1f);
        giris.Start();
        Assert.True(giris.kapatilacak.activeSelf);
        Assert.Equal("AnaMenu", SceneManager.requestedScene);
    }

    [Fact]
    public void Free_mode_disables_the_drift_counter_and_runs_at_full_time()
    {
        // SerbestMod saves driftmodu 0. With the panels starting active and time nearly stopped,
        // Start must disable the counter, hide the panels and restore timeScale 1.
        Wired<AnaMenuKod>().SerbestMod();
        Assert.Equal(0, PlayerPrefs.GetInt("driftmodu"));
        Assert.Equal("drift", SceneManager.requestedScene);
        Time.timeScale = 0.000001f;
        var baslat = Wired<DriftModeStarter>();
        var sayac = baslat.DriftModu.AddComponent<DriftSayaci>();
        baslat.Start();
        Assert.False(sayac.enabled);
        Assert.False(baslat.DriftModuPanelleri.activeSelf);
        Assert.False(baslat.BaslangicPaneli.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Menu_indicators_follow_the_saved_setting_at_start()
    {
        // AnaMenuKod is checked after Start, while AnaMenuKod1 and AyarlarMenu are checked after
        // Update. Kontrol 1 and 3, grafikayari 1 and kalite 3 should each light exactly one
        // indicator.
        PlayerPrefs.SetInt("kontrol", 1);
        var drift = Wired<AnaMenuKod>();
        drift.Start();
        OnlyActive(drift.NormalKontrolSecili, drift.DireksiyonKontrolSecili, drift.SensorKontrolSecili);

        PlayerPrefs.SetInt("kontrol", 3);
        PlayerPrefs.SetInt("grafikayari", 1);
        var araba = Wired<AnaMenuKod1>();
        araba.Update();
        OnlyActive(araba.SensorSecili, araba.DokunmatikSecili, araba.DireksiyonSecili);
        OnlyActive(araba.DusukSecili, araba.OrtaSecili, araba.YuksekSecili);

        PlayerPrefs.SetInt("kalite", 3);
        var ayarlar = Wired<AyarlarMenu>();
        ayarlar.Update();
        OnlyActive(ayarlar.YuksekKaliteSecili, ayarlar.DusukKaliteSecili, ayarlar.OrtaKaliteSecili);
    }

    [Fact]
    public void Colour_cycle_toggle_turns_the_cycling_off_again()
    {
        var toggle = Wired<ColorCycleToggle>();
        // The cycler is added to the toggle's own linked object and starts enabled, so Update
        // turning it off after RenkGecisKapali saves 1 is visible.
        var gecis = toggle.RenkDegisecekObje.AddComponent<renkgecisi>();
        toggle.RenkGecisKapali();
        Assert.Equal(1, PlayerPrefs.GetInt("renkgecis"));
        toggle.Update();
        Assert.False(gecis.enabled);
    }
}
