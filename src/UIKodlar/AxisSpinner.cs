/*
 * Spins the object about its local x axis at hiz degrees per second.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AxisSpinner : UnityEngine.MonoBehaviour
{
    public float hiz;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Rotate(hiz * Time.deltaTime, 0f, 0f);
    }
}
