/*
 * Shows the language choice only until DilAyari exists. Each button stores 1, 2 or 3 and loads
 * plaka_girmeEkrani.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class dilsecimi : UnityEngine.MonoBehaviour
{
    public GameObject kapatilacak;
    public virtual void Update()
    {
        // Checked every frame, so once a language is stored this scene moves on without waiting
        // for a button.
        if (PlayerPrefs.HasKey("DilAyari"))
        {
            kapatilacak.SetActive(true);
            Application.LoadLevel("plaka_girmeEkrani");
        }
    }

    public virtual void TurkceButon()
    {
        PlayerPrefs.SetInt("DilAyari", 1);
        Application.LoadLevel("plaka_girmeEkrani");
    }

    public virtual void IngilizceButon()
    {
        PlayerPrefs.SetInt("DilAyari", 2);
        Application.LoadLevel("plaka_girmeEkrani");
    }

    public virtual void BrazilButon()
    {
        PlayerPrefs.SetInt("DilAyari", 3);
        Application.LoadLevel("plaka_girmeEkrani");
    }
}
