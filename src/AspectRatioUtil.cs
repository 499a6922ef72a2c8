using UnityEngine;

/// <summary>
/// The UI is laid out for 16:9.
/// </summary>
public static class AspectRatioUtil
{
    private const float DESIGN_ASPECT = 16.0f / 9.0f;

    /// <summary>
    /// The uniform scale that makes a 16:9 layout cover the whole screen, cropping the overflow.
    /// </summary>
    public static Vector3 GetFullScale()
    {
        float l_Aspect = (float)Screen.width / Screen.height;
        float l_Scale = (l_Aspect > DESIGN_ASPECT) ? l_Aspect / DESIGN_ASPECT : DESIGN_ASPECT / l_Aspect;

        return new Vector3(l_Scale, l_Scale, 1.0f);
    }
}
