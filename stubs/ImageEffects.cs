// Stand-in for the Unity engine's camera image effects (the renderer's part): plain components that
// CameraEffectToggles finds on the camera by class name and switches on and off.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    /// <summary>
    /// Empty bodies process no image, unlike the real effects.
    /// </summary>
    public class TonemappingColorGrading : MonoBehaviour { }
    public class SunShafts : MonoBehaviour { }
    public class BloomAndFlares : MonoBehaviour { }
    public class MotionBlur : MonoBehaviour { }
}
