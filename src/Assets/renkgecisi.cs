/*
 * Fades the renderer's material colour between random colours without end. Each fade lerps from
 * colourStart to colourEnd as lerpProgress climbs from 0 to 1, and then the colour it reached
 * becomes the next start.
 */
using System;
using UnityEngine;

[Serializable]
public class renkgecisi : MonoBehaviour
{
    public Color colourStart;
    public Color colourEnd;
    public float rate=1;
    public float lerpProgress;
    public virtual void Start()
    {
        this.colourStart = new Color(UnityEngine.Random.value, UnityEngine.Random.value, UnityEngine.Random.value);
        this.colourEnd = new Color(UnityEngine.Random.value, UnityEngine.Random.value, UnityEngine.Random.value);
    }

    public virtual void Update()
    {
        // At rate 1 a fade lasts one second of game time; at rate 0.5 it lasts two.
        this.lerpProgress += (Time.deltaTime * this.rate);
        this.GetComponent<Renderer>().material.color = Color.Lerp(this.colourStart, this.colourEnd, this.lerpProgress);
        if (this.lerpProgress >= 1)
        {
            this.lerpProgress = 0;
            this.colourStart = this.GetComponent<Renderer>().material.color;
            this.colourEnd = new Color(UnityEngine.Random.value, UnityEngine.Random.value, UnityEngine.Random.value);
        }
    }

    public virtual void Main()
    {
    }
}
