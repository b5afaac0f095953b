/*
 * Controls a main menu of eight panels, exactly one of which is active after Start or any panel
 * handler. The buttons also store graphics quality under grafikayari and the control scheme under
 * kontrol, and Update re-reads those keys every frame to light the matching indicators and show
 * the stored player name. Every handler plays the click sound through the AudioSource on this
 * GameObject, so one must be present. AnaMenu1 also resets the four modify-selection keys and
 * hides the twelve per-car customization lists.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class AnaMenuKod1 : UnityEngine.MonoBehaviour
{
    public AudioClip MenuButonClickSes;
    public GameObject ZamanaKarsi;
    public GameObject Yaris;
    public GameObject SonsuzYol;
    public GameObject Modifiye;
    public GameObject AnaMenu;
    public GameObject JetonAl;
    public GameObject Hakkinda;
    public GameObject Ayarlar;
    public GameObject Yukleniyor;
    public GameObject DokunmatikSecili;
    public GameObject SensorSecili;
    public GameObject DireksiyonSecili;
    public GameObject YuksekSecili;
    public GameObject OrtaSecili;
    public GameObject DusukSecili;
    public Text OyuncuAdiGoster;
    public GameObject SahinJantListesi;
    public GameObject SahinArabaRengi;
    public GameObject SahinCikartmalar;
    public GameObject SahinRuzgarlik;
    public GameObject TipoJantListesi;
    public GameObject TipoArabaRengi;
    public GameObject TipoCikartmalar;
    public GameObject TipoRuzgarlik;
    public GameObject TempraJantListesi;
    public GameObject TempraArabaRengi;
    public GameObject TempraCikartmalar;
    public GameObject TempraRuzgarlik;
    public virtual void KaliteDusuk()
    {
        // The three quality handlers store 1, 2 or 3 under grafikayari and apply Fastest, Good or
        // Fantastic immediately. Update then lights the matching indicator from the stored value.
        PlayerPrefs.SetInt("grafikayari", 1);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        QualitySettings.currentLevel = QualityLevel.Fastest;
    }

    public virtual void KaliteOrta()
    {
        PlayerPrefs.SetInt("grafikayari", 2);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        QualitySettings.currentLevel = QualityLevel.Good;
    }

    public virtual void KaliteYuksek()
    {
        PlayerPrefs.SetInt("grafikayari", 3);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        QualitySettings.currentLevel = QualityLevel.Fantastic;
    }

    /// <summary>
    /// Stores 1 for this handler. Update maps 1 to DireksiyonSecili, 2 to DokunmatikSecili and 3 to
    /// SensorSecili.
    /// </summary>
    public virtual void DireksiyonKontrol()
    {
        PlayerPrefs.SetInt("kontrol", 1);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
    }

    public virtual void DokunmatikKontrol()
    {
        PlayerPrefs.SetInt("kontrol", 2);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
    }

    public virtual void SensorKontol()
    {
        PlayerPrefs.SetInt("kontrol", 3);
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
    }

    /// <summary>
    /// Runs every frame and re-reads the name and both settings from PlayerPrefs. Any write to
    /// these keys, including one made by another script, therefore shows up in the indicators
    /// within one frame.
    /// </summary>
    public virtual void Update()
    {
        OyuncuAdiGoster.text = PlayerPrefs.GetString("kullaniciadi");
        // A missing key reads as 0, which matches no branch, so the indicators keep their scene
        // state until a choice is stored.
        if (PlayerPrefs.GetInt("grafikayari") == 1)
        {
            YuksekSecili.SetActive(false);
            OrtaSecili.SetActive(false);
            DusukSecili.SetActive(true);
        }

        if (PlayerPrefs.GetInt("grafikayari") == 2)
        {
            YuksekSecili.SetActive(false);
            OrtaSecili.SetActive(true);
            DusukSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("grafikayari") == 3)
        {
            YuksekSecili.SetActive(true);
            OrtaSecili.SetActive(false);
            DusukSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kontrol") == 1)
        {
            DokunmatikSecili.SetActive(false);
            SensorSecili.SetActive(false);
            DireksiyonSecili.SetActive(true);
        }

        if (PlayerPrefs.GetInt("kontrol") == 2)
        {
            DokunmatikSecili.SetActive(true);
            SensorSecili.SetActive(false);
            DireksiyonSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kontrol") == 3)
        {
            DokunmatikSecili.SetActive(false);
            SensorSecili.SetActive(true);
            DireksiyonSecili.SetActive(false);
        }
    }

    /// <summary>
    /// Opens on AnaMenu with the seven other panels hidden.
    /// </summary>
    public virtual void Start()
    {
        AnaMenu.SetActive(true);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    /// <summary>
    /// Before returning to the main panel, sets all four modify-selection keys to 1 and hides the
    /// Sahin, Tipo and Tempra list panels, four for each car. The next visit to Modifiye then
    /// begins with every key at 1 and no list open.
    /// </summary>
    public virtual void AnaMenu1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        PlayerPrefs.SetInt("JantSecimiModifiye", 1);
        PlayerPrefs.SetInt("RenkSecimiModifiye", 1);
        PlayerPrefs.SetInt("CikartmaSecimiModifiye", 1);
        PlayerPrefs.SetInt("RuzgarlikSecimiModifiye", 1);
        SahinJantListesi.SetActive(false);
        SahinArabaRengi.SetActive(false);
        SahinCikartmalar.SetActive(false);
        SahinRuzgarlik.SetActive(false);
        TipoJantListesi.SetActive(false);
        TipoArabaRengi.SetActive(false);
        TipoCikartmalar.SetActive(false);
        TipoRuzgarlik.SetActive(false);
        TempraJantListesi.SetActive(false);
        TempraArabaRengi.SetActive(false);
        TempraCikartmalar.SetActive(false);
        TempraRuzgarlik.SetActive(false);
        AnaMenu.SetActive(true);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    /// <summary>
    /// Each panel handler from here on plays the click, shows its own panel and hides the other
    /// seven. Adding a panel means adding a line to every handler, to AnaMenu1 and to Start.
    /// </summary>
    public virtual void ZamanaKarsi1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(true);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    public virtual void Yaris1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(true);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    public virtual void SonsuzYol1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(true);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    public virtual void Modifiye1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(true);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    public virtual void JetonAl2()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(true);
    }

    public virtual void Hakkinda1()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(true);
        Ayarlar.SetActive(false);
        JetonAl.SetActive(false);
    }

    public virtual void Ayarlar11()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        AnaMenu.SetActive(false);
        ZamanaKarsi.SetActive(false);
        Yaris.SetActive(false);
        SonsuzYol.SetActive(false);
        Modifiye.SetActive(false);
        Hakkinda.SetActive(false);
        Ayarlar.SetActive(true);
        JetonAl.SetActive(false);
    }

    public virtual void Cikis()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        // Application.Quit has no effect in the editor, and the click sound may be cut off when
        // the player exits.
        Application.Quit();
    }

    public virtual void faceboook()
    {
        GetComponent<AudioSource>().PlayOneShot(MenuButonClickSes);
        // Opens a fixed web address once the click sound has started.
        Application.OpenURL("http://facebook.com/examplestudio");
    }
}
