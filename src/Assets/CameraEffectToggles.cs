/*
 * Turns four camera effect components on kamera on or off; each method pair sets the enabled flag
 * of one component found by its type name, keeping no state, so calls may come in any order.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraEffectToggles : MonoBehaviour
{
    public GameObject kamera;
    /// <summary>
    /// Each lookup uses the component's name as a string, so that component must be on kamera,
    /// because the result is cast and used without a null check.
    /// </summary>
    public virtual void tonekapat()
    {
        ((MonoBehaviour) this.kamera.GetComponent("TonemappingColorGrading")).enabled=false;
    }

    public virtual void toneact()
    {
        ((MonoBehaviour) this.kamera.GetComponent("TonemappingColorGrading")).enabled=true;
    }

    public virtual void SunKapat()
    {
        ((MonoBehaviour) this.kamera.GetComponent("SunShafts")).enabled=false;
    }

    public virtual void SunAc()
    {
        ((MonoBehaviour) this.kamera.GetComponent("SunShafts")).enabled=true;
    }

    public virtual void bloomac()
    {
        ((MonoBehaviour) this.kamera.GetComponent("BloomAndFlares")).enabled=true;
    }

    public virtual void bloomkapat()
    {
        ((MonoBehaviour) this.kamera.GetComponent("BloomAndFlares")).enabled=false;
    }

    public virtual void blurac()
    {
        ((MonoBehaviour) this.kamera.GetComponent("MotionBlur")).enabled=true;
    }

    public virtual void blurkapa()
    {
        ((MonoBehaviour) this.kamera.GetComponent("MotionBlur")).enabled=false;
    }

    public virtual void Main()
    {
    }
}
