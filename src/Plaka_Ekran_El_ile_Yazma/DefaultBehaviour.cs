/*
 * An empty serializable MonoBehaviour with no fields or methods of its own.
 */
using System;

[Serializable]
public class DefaultBehaviour : UnityEngine.MonoBehaviour
{
}
