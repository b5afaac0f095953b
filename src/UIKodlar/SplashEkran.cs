/*
 * Unity runs this IEnumerator Start as a coroutine, so it waits three seconds and then loads
 * ilkEkran.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class SplashEkran : UnityEngine.MonoBehaviour
{
    public GameObject loading_resim;
    public virtual IEnumerator Start()
    {
        // WaitForSeconds counts scaled time, so a time scale of 0 would stall it.
        yield return new WaitForSeconds(3f);
        Application.LoadLevel("ilkEkran");
    }

    public virtual void Update()
    {
    }
}
