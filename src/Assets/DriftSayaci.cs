/*
 * Counts a drift score and a countdown each frame, reading the Nos and driftyapiyormu flags from
 * PlayerPrefs, so a change to them takes effect on the next frame. When the countdown reaches
 * zero, it saves the last score, keeps the higher of it and the stored record, shows the finish
 * panel and nearly freezes time with sound muted. TekrarDeneButon reloads the drift scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class DriftSayaci : MonoBehaviour
{
    public float sayac;
    public Text SkorTEXT;
    public GameObject NitroPuan;
    private  bool Nos2x;
    private Text rekor;
    public GameObject RekorGecildi;
    public float GeriSure;
    public Text SaniyeText;
    public Text Rekor;
    public Text Rekor2;
    public Text SonSkor;
    public GameObject FinishPaneli;
    public GameObject DriftModuPanelleri;
    public GameObject DriftModu;
    public virtual void Start()
    {
        // Shows the stored record at start; GetFloat gives 0 when no record has been saved yet.
        this.Rekor2.text = PlayerPrefs.GetFloat("PuanMap1Rekor").ToString();
        AudioListener.volume = 1f;
    }

    public virtual void Update()
    {
        // Nos values other than 0 or 1 leave Nos2x as it was on the last frame.
        if(PlayerPrefs.GetInt("Nos")==1)
			this.Nos2x = true;

        if (PlayerPrefs.GetInt("Nos") == 0)
            this.Nos2x = false;

        if(this.Nos2x && (PlayerPrefs.GetInt("driftyapiyormu")==1))
        {
            // With the flag set, the score rises by four per second of game time: at a deltaTime
            // of 0.02, this adds 0.08 per frame.
            this.sayac += (2 * 2 * Time.deltaTime);
            this.SkorTEXT.text = ( this.sayac % 999999999999999L).ToString();
            Debug.Log("2x drift yapiyor");
            this.NitroPuan.SetActive(true);
        }
        if((!this.Nos2x) && PlayerPrefs.GetInt("driftyapiyormu") == 1)
        {
            this.sayac += (1 * Time.deltaTime);
            this.SkorTEXT.text = ( this.sayac % 999999999999999L).ToString();
            Debug.Log("drift yapiyor");
            this.NitroPuan.SetActive(false);
        }
        if( PlayerPrefs.GetInt("driftyapiyormu") == 0)
        {
            this.sayac += (0 * Time.deltaTime);
            Debug.Log("drift yapmiyorrrrr");
            this.NitroPuan.SetActive(false);
        }

        // The timer only falls, so once it is at or below zero, the finish block below runs again
        // on every later frame.
        this.GeriSure -= (1 * Time.deltaTime);
        this.SaniyeText.text = ( this.GeriSure % 999999999999999L).ToString();
        if(this.GeriSure <= 0)
        {
            this.FinishPaneli.SetActive(true);
			PlayerPrefs.SetFloat ("PuanMap1SonSkor", this.sayac);
            // A missing record reads as 0, so any positive first score becomes the record.
            if(this.sayac > PlayerPrefs.GetFloat("PuanMap1Rekor"))
            {
				PlayerPrefs.SetFloat("PuanMap1Rekor", this.sayac);
                this.RekorGecildi.SetActive(true);
            }
            this.Rekor.text = PlayerPrefs.GetFloat("PuanMap1Rekor").ToString();
            this.SonSkor.text = PlayerPrefs.GetFloat("PuanMap1SonSkor").ToString();
            Time.timeScale = 0.000001f;
            AudioListener.volume = 0;
        }

    }
    public virtual void TekrarDeneButon()
    {
        // LoadScene takes effect on the next frame, so the lines after it still change objects in
        // the current scene.
        SceneManager.LoadScene("drift");
        if(PlayerPrefs.GetInt("driftmodu") == 1) {
            ((DriftSayaci) this.DriftModu.GetComponent(typeof(DriftSayaci))).enabled=true;
            this.DriftModuPanelleri.SetActive(true);
             SceneManager.LoadScene("drift");
        }
        if(PlayerPrefs.GetInt("driftmodu") == 0) {
            ((DriftSayaci) this.DriftModu.GetComponent(typeof(DriftSayaci))).enabled=false;
            this.DriftModuPanelleri.SetActive(false);
            SceneManager.LoadScene("drift");
        }
    }

    public virtual void Main()
    {
    }
}
