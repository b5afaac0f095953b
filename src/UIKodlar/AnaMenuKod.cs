/*
 * Drives a main menu with four panels, a mode-choice window and three control indicators. Each
 * panel handler activates one of AnaMenu, Ayarlar, Hakkinda and Modifiye and hides the other
 * three, while ModSecimi is opened and closed on its own. The control handlers store 1, 2 or 3
 * under kontrol and light the matching indicator, the same mapping Start uses to restore it. The
 * two mode handlers load the drift scene and record under driftmodu whether drift mode was chosen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class AnaMenuKod : UnityEngine.MonoBehaviour
{
    public AudioClip sesEfekt;
    public GameObject yukleniyore;
    public GameObject AnaMenu;
    public GameObject Ayarlar;
    public GameObject Modifiye;
    public GameObject Hakkinda;
    public GameObject ModSecimi;
    public GameObject NormalKontrolSecili;
    public GameObject DireksiyonKontrolSecili;
    public GameObject SensorKontrolSecili;
    public virtual void Start()
    {
        // Volume and time scale are global settings that persist across scene loads, so they are
        // reset here. Otherwise a muted or paused earlier scene would carry over into the menu.
        AudioListener.volume = 1f;
        Time.timeScale = 1f;
        AnaMenu.SetActive(true);
        Ayarlar.SetActive(false);
        Hakkinda.SetActive(false);
        Modifiye.SetActive(false);
        // PlayerPrefs.GetInt returns 0 for a missing key, so on first run none of these branches
        // match and the indicators keep their scene state.
        if (PlayerPrefs.GetInt("kontrol") == 1)
        {
            NormalKontrolSecili.SetActive(true);
            DireksiyonKontrolSecili.SetActive(false);
            SensorKontrolSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kontrol") == 2)
        {
            NormalKontrolSecili.SetActive(false);
            DireksiyonKontrolSecili.SetActive(true);
            SensorKontrolSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kontrol") == 3)
        {
            NormalKontrolSecili.SetActive(false);
            DireksiyonKontrolSecili.SetActive(false);
            SensorKontrolSecili.SetActive(true);
        }
    }

    /// <summary>
    /// Stores 1 and lights NormalKontrolSecili, which is the pairing Start restores for value 1, so
    /// both places must change together.
    /// </summary>
    public virtual void DireksiyonKontrol()
    {
        PlayerPrefs.SetInt("kontrol", 1);
        NormalKontrolSecili.SetActive(true);
        DireksiyonKontrolSecili.SetActive(false);
        SensorKontrolSecili.SetActive(false);
    }

    public virtual void DokunmatikKontrol()
    {
        PlayerPrefs.SetInt("kontrol", 2);
        NormalKontrolSecili.SetActive(false);
        DireksiyonKontrolSecili.SetActive(true);
        SensorKontrolSecili.SetActive(false);
    }

    public virtual void SensorKontol()
    {
        PlayerPrefs.SetInt("kontrol", 3);
        NormalKontrolSecili.SetActive(false);
        DireksiyonKontrolSecili.SetActive(false);
        SensorKontrolSecili.SetActive(true);
    }

    public virtual void BaslaButonu()
    {
        ModSecimi.SetActive(true);
    }

    public virtual void DriftModu()
    {
        // LoadLevel returns to this method, so the driftmodu write and the loading overlay still
        // happen. Here 1 marks drift mode, while SerbestMod writes 0.
        Application.LoadLevel("drift");
        PlayerPrefs.SetInt("driftmodu", 1);
        yukleniyore.SetActive(true);
    }

    public virtual void SerbestMod()
    {
        Application.LoadLevel("drift");
        PlayerPrefs.SetInt("driftmodu", 0);
        yukleniyore.SetActive(true);
    }

    public virtual void ModSecimiPencereKapat()
    {
        ModSecimi.SetActive(false);
    }

    public virtual void ayarlarr()
    {
        AnaMenu.SetActive(false);
        Ayarlar.SetActive(true);
        Hakkinda.SetActive(false);
        Modifiye.SetActive(false);
    }

    public virtual void modifiye1()
    {
        AnaMenu.SetActive(false);
        Ayarlar.SetActive(false);
        Hakkinda.SetActive(false);
        Modifiye.SetActive(true);
    }

    public virtual void hakkinda2()
    {
        AnaMenu.SetActive(false);
        Ayarlar.SetActive(false);
        Hakkinda.SetActive(true);
        Modifiye.SetActive(false);
    }

    public virtual void anamenudon()
    {
        AnaMenu.SetActive(true);
        Ayarlar.SetActive(false);
        Hakkinda.SetActive(false);
        Modifiye.SetActive(false);
    }

    public virtual void Cikis()
    {
        Application.Quit();
    }

    public virtual void ButonSesi()
    {
        // Needs an AudioSource on this same GameObject. PlayOneShot lets repeated clicks overlap
        // instead of restarting one clip.
        GetComponent<AudioSource>().PlayOneShot(sesEfekt);
    }

    public virtual void faceboook()
    {
        // Both link handlers pass a fixed web address to the operating system to open.
        Application.OpenURL("http://facebook.com/examplestudiogames");
    }

    public virtual void reklamoyun()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkgame");
    }
}
