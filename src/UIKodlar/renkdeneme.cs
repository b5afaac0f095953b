/*
 * Each button paints tipo's material at once and stores its code from 1 to 8 under renk, matching
 * the table in renk.Start so the colour returns when that script next starts. Each button also
 * stores 1 under renkgecis, which makes ColorCycleToggle disable the renkgecisi component on the
 * next frame.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class renkdeneme : UnityEngine.MonoBehaviour
{
    public GameObject tipo;
    public virtual void beyaz()
    {
        // The colour is applied before the prefs are written, so it shows in this frame whatever
        // happens with storage.
        tipo.GetComponent<Renderer>().material.color = Color.white;
        PlayerPrefs.SetInt("renk", 1);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void gri()
    {
        tipo.GetComponent<Renderer>().material.color = Color.gray;
        PlayerPrefs.SetInt("renk", 2);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void turkuvaz()
    {
        tipo.GetComponent<Renderer>().material.color = Color.cyan;
        PlayerPrefs.SetInt("renk", 3);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void sari()
    {
        tipo.GetComponent<Renderer>().material.color = Color.yellow;
        PlayerPrefs.SetInt("renk", 4);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void yesil()
    {
        tipo.GetComponent<Renderer>().material.color = Color.green;
        PlayerPrefs.SetInt("renk", 5);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void mavi()
    {
        tipo.GetComponent<Renderer>().material.color = Color.blue;
        PlayerPrefs.SetInt("renk", 6);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void kirmizi()
    {
        tipo.GetComponent<Renderer>().material.color = Color.red;
        PlayerPrefs.SetInt("renk", 7);
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void siyah()
    {
        // Code 8 is the highest in renk.Start's table; a new colour needs a new code there too.
        tipo.GetComponent<Renderer>().material.color = Color.black;
        PlayerPrefs.SetInt("renk", 8);
        PlayerPrefs.SetInt("renkgecis", 1);
    }
}
