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
        transform.Rotate(10f, 0 * hiz * Time.deltaTime, 0f);
    }
}
