/*
 * On Start, paints tipo's material with the colour stored under renk. The codes 1 to 8 map to
 * white, gray, cyan, yellow, green, blue, red and black, the same table renkdeneme writes.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class renk : UnityEngine.MonoBehaviour
{
    public GameObject tipo;
    public virtual void Start()
    {
        // A missing key reads as 0 and matches no line, so the material keeps its own colour.
        if (PlayerPrefs.GetInt("renk") == 1) tipo.GetComponent<Renderer>().material.color = Color.white;
        if (PlayerPrefs.GetInt("renk") == 2) tipo.GetComponent<Renderer>().material.color = Color.gray;
        if (PlayerPrefs.GetInt("renk") == 3) tipo.GetComponent<Renderer>().material.color = Color.cyan;
        if (PlayerPrefs.GetInt("renk") == 4) tipo.GetComponent<Renderer>().material.color = Color.yellow;
        if (PlayerPrefs.GetInt("renk") == 5) tipo.GetComponent<Renderer>().material.color = Color.green;
        if (PlayerPrefs.GetInt("renk") == 6) tipo.GetComponent<Renderer>().material.color = Color.blue;
        if (PlayerPrefs.GetInt("renk") == 7) tipo.GetComponent<Renderer>().material.color = Color.red;
        if (PlayerPrefs.GetInt("renk") == 8) tipo.GetComponent<Renderer>().material.color = Color.black;
    }
}
