/*
 * Shows the name stored under kullaniciadi in two labels on Start. Baslatma saves the input
 * label's text under that key, sets the girisekrani flag and loads AnaMenu.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class plaka : UnityEngine.MonoBehaviour
{
    public Text gostermelik_plaka;
    public Text gostermelik_plaka2;
    public Text plakaInput;
    public virtual void Start()
    {
        gostermelik_plaka.text = PlayerPrefs.GetString("kullaniciadi");
        gostermelik_plaka2.text = PlayerPrefs.GetString("kullaniciadi");
        Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
    }

    public virtual void Baslatma()
    {
        PlayerPrefs.SetString("kullaniciadi", plakaInput.text);
        // plaka1.Start reads this flag and sends later launches straight to AnaMenu.
        PlayerPrefs.SetFloat("girisekrani", 1f);
        Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
        Application.LoadLevel("AnaMenu");
    }
}
