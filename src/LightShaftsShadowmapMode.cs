/*
 * Shadowmap modes for light shafts, dynamic or static.
 */
using UnityEngine;

public enum LightShaftsShadowmapMode
{
    Dynamic = 0,
    Static = 1,
};
