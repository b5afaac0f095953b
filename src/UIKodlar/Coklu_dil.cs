/*
 * Shows the text for the language stored under DilAyari (1, 2 or 3) and plays the matching clip
 * plus two shared clips, but only when that value changes.
 */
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
    /// <summary>
    /// Last language value seen. It starts at -1 so that the first frame always counts as a change.
    /// </summary>
    private int calinanDil = -1;
    public virtual void Update()
    {
        // Example: with DilAyari 2, the first frame sets metinENG and plays sesENG, sesGlobal and
        // sesEfekt. Later frames only reassign the text, until another script writes 3 and the
        // next frame plays sesBRA with the shared clips.
        bool sesCal = PlayerPrefs.GetInt("DilAyari") != calinanDil;
        calinanDil = PlayerPrefs.GetInt("DilAyari");
        if (PlayerPrefs.GetInt("DilAyari") == 1)
        {
            uiTextDosyasi.text = metinTR;
            if (sesCal)
                GetComponent<AudioSource>().PlayOneShot(sesTR);
        }

        if (PlayerPrefs.GetInt("DilAyari") == 2)
        {
            uiTextDosyasi.text = metinENG;
            if (sesCal)
                GetComponent<AudioSource>().PlayOneShot(sesENG);
        }

        if (PlayerPrefs.GetInt("DilAyari") == 3)
        {
            uiTextDosyasi.text = metinBRA;
            if (sesCal)
                GetComponent<AudioSource>().PlayOneShot(sesBRA);
        }

        // A missing key reads as 0, which differs from -1, so the shared clips still play once
        // even though no language text is set.
        if (sesCal)
        {
            GetComponent<AudioSource>().PlayOneShot(sesGlobal);
            GetComponent<AudioSource>().PlayOneShot(sesEfekt);
        }
    }

    /// <summary>
    /// Resets the marker so that re-enabling the object plays the clips again.
    /// </summary>
    public virtual void OnDisable()
    {
        calinanDil = -1;
    }
}
