/*
 * Shows the saved record score and three quality indicators. The buttons store 1, 2 or 3 under
 * kalite and apply the matching Unity quality level at once, and Update keeps the indicators in
 * step with the stored key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class AyarlarMenu : UnityEngine.MonoBehaviour
{
    public GameObject DusukKaliteSecili;
    public GameObject OrtaKaliteSecili;
    public GameObject YuksekKaliteSecili;
    public Text Rekor;
    public virtual void Start()
    {
        // A missing record reads as 0, so the label shows "0" until a score is saved.
        Rekor.text = PlayerPrefs.GetFloat("PuanMap1Rekor").ToString();
    }

    public virtual void Update()
    {
        // Uses the key kalite, not grafikayari, so choices made here and in AnaMenuKod1 are stored
        // separately. A missing key reads as 0 and leaves the indicators as placed in the scene.
        if (PlayerPrefs.GetInt("kalite") == 1)
        {
            DusukKaliteSecili.SetActive(true);
            OrtaKaliteSecili.SetActive(false);
            YuksekKaliteSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kalite") == 2)
        {
            DusukKaliteSecili.SetActive(false);
            OrtaKaliteSecili.SetActive(true);
            YuksekKaliteSecili.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kalite") == 3)
        {
            DusukKaliteSecili.SetActive(false);
            OrtaKaliteSecili.SetActive(false);
            YuksekKaliteSecili.SetActive(true);
        }
    }

    /// <summary>
    /// Sets the indicators directly as well as storing the value, so the change shows in the same
    /// frame before Update repeats it.
    /// </summary>
    public virtual void Dusuk()
    {
        PlayerPrefs.SetInt("kalite", 1);
        QualitySettings.currentLevel = QualityLevel.Fastest;
        DusukKaliteSecili.SetActive(true);
        OrtaKaliteSecili.SetActive(false);
        YuksekKaliteSecili.SetActive(false);
    }

    public virtual void Orta()
    {
        PlayerPrefs.SetInt("kalite", 2);
        QualitySettings.currentLevel = QualityLevel.Good;
        DusukKaliteSecili.SetActive(false);
        OrtaKaliteSecili.SetActive(true);
        YuksekKaliteSecili.SetActive(false);
    }

    public virtual void Yuksek()
    {
        PlayerPrefs.SetInt("kalite", 3);
        QualitySettings.currentLevel = QualityLevel.Fantastic;
        DusukKaliteSecili.SetActive(false);
        OrtaKaliteSecili.SetActive(false);
        YuksekKaliteSecili.SetActive(true);
    }
}
