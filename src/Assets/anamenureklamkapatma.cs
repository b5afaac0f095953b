/*
 * Shows panel when the object starts and hides it three seconds later; WaitForSeconds counts
 * scaled time, so a near-zero timeScale stretches the wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class anamenureklamkapatma : MonoBehaviour
{
    public GameObject panel;
    public virtual IEnumerator Start()
    {
        this.panel.SetActive(true);
        yield return new WaitForSeconds(3);
        this.panel.SetActive(false);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
