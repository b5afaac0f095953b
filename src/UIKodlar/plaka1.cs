/*
 * Skips the name-entry screen once girisekrani is 1. Otherwise it mirrors the stored name into two
 * labels every frame, and Baslatma saves a new name, sets the flag and loads AnaMenu.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class plaka1 : UnityEngine.MonoBehaviour
{
    public Text gostermelik_plaka;
    public Text gostermelik_plaka2;
    public Text plaka;
    public GameObject kapatilacak;
    public virtual void Start()
    {
        Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
        // The flag is only ever written as exactly 1f, so the exact comparison matches. A missing
        // key reads as 0 and keeps this screen.
        if (PlayerPrefs.GetFloat("girisekrani") == 1f)
        {
            kapatilacak.SetActive(true);
            Application.LoadLevel("AnaMenu");
        }
    }

    public virtual void Update()
    {
        // Re-reading each frame means a name saved by another script appears here within one
        // frame.
        gostermelik_plaka.text = PlayerPrefs.GetString("kullaniciadi");
        gostermelik_plaka2.text = PlayerPrefs.GetString("kullaniciadi");
    }

    public virtual void Baslatma()
    {
        kapatilacak.SetActive(true);
        PlayerPrefs.SetString("kullaniciadi", this.plaka.text);
        PlayerPrefs.SetFloat("girisekrani", 1f);
        Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
        Application.LoadLevel("AnaMenu");
    }
}
