using System;
using UnityEngine;

[Serializable]
public class CameraEffectToggles : MonoBehaviour
{
    public GameObject kamera;
    public virtual void tonekapat()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("TonemappingColorGrading"))).enabled=false;
    }

    public virtual void toneact()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("TonemappingColorGrading"))).enabled=true;
    }

    public virtual void SunKapat()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("SunShafts"))).enabled=false;
    }

    public virtual void SunAc()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("SunShafts"))).enabled=true;
    }

    public virtual void bloomac()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("BloomAndFlares"))).enabled=true;
    }

    public virtual void bloomkapat()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("BloomAndFlares"))).enabled=false;
    }

    public virtual void blurac()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("MotionBlur"))).enabled=true;
    }

    public virtual void blurkapa()
    {
        ((MonoBehaviour) ((Component) this.kamera.GetComponent("MotionBlur"))).enabled=false;
    }

    public virtual void Main()
    {
    }
}
