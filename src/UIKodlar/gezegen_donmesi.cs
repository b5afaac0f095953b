/*
 * Turns the object about the y axis at hiz degrees per second.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class gezegen_donmesi : UnityEngine.MonoBehaviour
{
    public float hiz;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // eulerAngles returns a Vector3 struct copy, so it must be assigned back. For example, hiz
        // 90 at 60 frames per second adds 1.5 degrees per frame.
        Vector3 eulerAngles = gameObject.transform.eulerAngles;
        eulerAngles.y += Time.deltaTime * hiz;
        gameObject.transform.eulerAngles = eulerAngles;
    }
}
