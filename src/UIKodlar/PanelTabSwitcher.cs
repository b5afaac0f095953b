/*
 * Three tab handlers, each of which activates one of the PlakaDegis, ArkaCamYazi and Renk panels
 * and hides the other two.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PanelTabSwitcher : UnityEngine.MonoBehaviour
{
    public GameObject PlakaDegis;
    public GameObject ArkaCamYazi;
    public GameObject Renk;
    public virtual void plaka()
    {
        PlakaDegis.SetActive(true);
        ArkaCamYazi.SetActive(false);
        Renk.SetActive(false);
    }

    public virtual void arkacam()
    {
        PlakaDegis.SetActive(false);
        ArkaCamYazi.SetActive(true);
        Renk.SetActive(false);
    }

    public virtual void reknler()
    {
        PlakaDegis.SetActive(false);
        ArkaCamYazi.SetActive(false);
        Renk.SetActive(true);
    }
}
