/*
 * Sets up drift mode when the scene starts, from the stored driftmodu value. A value of 1 enables
 * the DriftSayaci counter and its panels, and holds the game almost frozen behind a start panel
 * until DokunveBasla resumes it. A value of 0 turns these off and runs the game at normal speed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class DriftModeStarter : MonoBehaviour
{
    public GameObject DriftModu;
    public GameObject DriftModuPanelleri;
    public GameObject BaslangicPaneli;
    public virtual void Start()
    {
        if(PlayerPrefs.GetInt("driftmodu") == 1) {
            ((DriftSayaci) this.DriftModu.GetComponent(typeof(DriftSayaci))).enabled=true;
            this.DriftModuPanelleri.SetActive(true);
            Time.timeScale = 0.000001f;
            this.BaslangicPaneli.SetActive(true);
        }

        // A missing key reads as 0, so it takes this branch; any other value leaves the scene as
        // it was set up.
        if(PlayerPrefs.GetInt("driftmodu") == 0) {
            ((DriftSayaci) this.DriftModu.GetComponent(typeof(DriftSayaci))).enabled=false;
            this.DriftModuPanelleri.SetActive(false);
            Time.timeScale = 1;
            this.BaslangicPaneli.SetActive(false);
        }
    }
    public virtual void DokunveBasla() {
        Time.timeScale = 1;
        this.BaslangicPaneli.SetActive(false);
    }
    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
