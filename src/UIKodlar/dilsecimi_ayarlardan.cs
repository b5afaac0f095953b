/*
 * Stores the language code without changing scene. Coklu_dil picks up the new value on its next
 * frame.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class dilsecimi_ayarlardan : UnityEngine.MonoBehaviour
{
    public virtual void TurkceButon()
    {
        PlayerPrefs.SetInt("DilAyari", 1);
    }

    public virtual void IngilizceButon()
    {
        PlayerPrefs.SetInt("DilAyari", 2);
    }

    public virtual void BrazilButon()
    {
        PlayerPrefs.SetInt("DilAyari", 3);
    }
}
