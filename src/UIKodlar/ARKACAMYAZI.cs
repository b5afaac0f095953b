/*
 * Shows the text stored under ArkaCam in two labels on Start, and Baslatma saves the input label's
 * text under that key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class ARKACAMYAZI : UnityEngine.MonoBehaviour
{
    public Text gostermelik_arkacam;
    public Text gostermelik_arkacam2;
    public Text arkacamTextInput;
    public virtual void Start()
    {
        gostermelik_arkacam.text = PlayerPrefs.GetString("ArkaCam");
        gostermelik_arkacam2.text = PlayerPrefs.GetString("ArkaCam");
    }

    public virtual void Baslatma()
    {
        PlayerPrefs.SetString("ArkaCam", arkacamTextInput.text);
        // Also sets girisekrani to 1, the same flag that plaka1.Start checks to skip straight to
        // AnaMenu.
        PlayerPrefs.SetFloat("girisekrani", 1f);
        Debug.Log(PlayerPrefs.GetString("ArkaCam"));
    }
}
