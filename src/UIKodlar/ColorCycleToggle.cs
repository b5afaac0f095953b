/*
 * Each frame, disables the renkgecisi component on RenkDegisecekObje when renkgecis is 1 and
 * enables it when renkgecis is 2; any other value leaves it as it is.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ColorCycleToggle : UnityEngine.MonoBehaviour
{
    public GameObject RenkDegisecekObje;
    public virtual void Update()
    {
        // renkdeneme writes 1 on every colour pick, so choosing a fixed colour switches this
        // component off on the next frame.
        if (PlayerPrefs.GetInt("renkgecis") == 1) (RenkDegisecekObje.GetComponent(typeof(renkgecisi)) as renkgecisi).enabled = false;
        if (PlayerPrefs.GetInt("renkgecis") == 2) (RenkDegisecekObje.GetComponent(typeof(renkgecisi)) as renkgecisi).enabled = true;
    }

    public virtual void RenkGecisKapali()
    {
        PlayerPrefs.SetInt("renkgecis", 1);
    }

    public virtual void RenkGecisAcik()
    {
        PlayerPrefs.SetInt("renkgecis", 2);
    }
}
