using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class Coklu_dil : UnityEngine.MonoBehaviour
{
    public Text uiTextDosyasi;
    [Multiline]
    public string metinTR;
    public AudioClip sesTR;
    [Multiline]
    public string metinENG;
    public AudioClip sesENG;
    [Multiline]
    public string metinBRA;
    public AudioClip sesBRA;
    public AudioClip sesGlobal;
    public AudioClip sesEfekt;
    public virtual void Update()
    {
        if (PlayerPrefs.GetInt("DilAyari") == 1)
        {
            uiTextDosyasi.text = metinTR;
            GetComponent<AudioSource>().PlayOneShot(sesTR);
        }

        if (PlayerPrefs.GetInt("DilAyari") == 2)
        {
            uiTextDosyasi.text = metinENG;
            GetComponent<AudioSource>().PlayOneShot(sesENG);
        }

        if (PlayerPrefs.GetInt("DilAyari") == 3)
        {
            uiTextDosyasi.text = metinBRA;
            GetComponent<AudioSource>().PlayOneShot(sesBRA);
        }

        GetComponent<AudioSource>().PlayOneShot(sesGlobal);
        GetComponent<AudioSource>().PlayOneShot(sesEfekt);
    }
}
