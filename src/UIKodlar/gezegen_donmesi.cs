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
        float y = gameObject.transform.eulerAngles.y + 1 * Time.deltaTime * hiz;
        Vector3 eulerAngles = gameObject.transform.eulerAngles;
        eulerAngles.y = y;
        gameObject.transform.eulerAngles = eulerAngles;
    }
}
