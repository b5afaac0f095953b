/*
 * Handles the in-game pause menu and scene changes, using a near-zero Time.timeScale and a muted
 * AudioListener.volume as the pause state; DevamEt undoes what DuraklatmaMenusu sets.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class OyuniciMenu : MonoBehaviour
{
    public GameObject DuraklatmaMenusuu;
    public string mapadi;
    public GameObject yukleniyor;
    public virtual void DuraklatmaMenusu()
    {
        this.DuraklatmaMenusuu.SetActive(true);
        AudioListener.volume = 0;
        Time.timeScale = 0.000001f;
    }
    public virtual void AnaMenu()
    {
        // Time scale and volume are global and outlive scene loads, so they are restored before
        // leaving.
        Time.timeScale = 1;
        AudioListener.volume = 1f;
        SceneManager.LoadScene("AnaMenu");
        this.yukleniyor.SetActive(true);
    }
    public virtual void YenidenBaslat()
    {
        SceneManager.LoadScene(mapadi);
        // The reloaded scene starts almost frozen and must set timeScale back itself.
        Time.timeScale = 0.000001f;
        AudioListener.volume = 1f;
        this.yukleniyor.SetActive(true);
    }
    public virtual void DevamEt()
    {
        Time.timeScale = 1;
        this.DuraklatmaMenusuu.SetActive(false);
        AudioListener.volume = 1f;
    }

    public virtual void Main()
    {
    }
}
