/*
 * Adds a kinemacolor horror effect to Unity's post-processing stack, applied after the other
 * effects and listed as Bandit/Kinemacolor Horror. Seven float settings, most ranged 0 to 1, are
 * copied on each render into the hidden shader's matching properties before one full-screen pass
 * draws source to destination.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace JalvoRix.Showdown
{
    [System.Serializable]
    [PostProcess(typeof(KinemacolorHorrorPostEffectRenderer), PostProcessEvent.AfterStack, "Bandit/Kinemacolor Horror")]
    public class KinemacolorHorrorPostEffect : PostProcessEffectSettings
    {
        [Range(0, 1)]
        public FloatParameter intensity = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter baseKinemacolorScale = new FloatParameter { value = 0 };

        /// <summary>
        /// The double exposure distance is capped at 0.2, a much narrower range than the other
        /// settings.
        /// </summary>
        [Range(0, 0.2f)]
        public FloatParameter doubleExposureDistance = new FloatParameter { value = 0 };

        /// <summary>
        /// Time scale is the only setting that defaults to 1; every other setting here starts at 0.
        /// </summary>
        [Range(0, 10)]
        public FloatParameter timeScale = new FloatParameter { value = 1 };

        [Range(0, 1)]
        public FloatParameter kinemacolorScale = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter monochromeScale = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter contrastScale = new FloatParameter { value = 0 };
    }

    public class KinemacolorHorrorPostEffectRenderer : PostProcessEffectRenderer<KinemacolorHorrorPostEffect>
    {
        public override void Render(PostProcessRenderContext context)
        {
            // The shader is looked up by name on every render call.
            PropertySheet sheet = context.propertySheets.Get(Shader.Find("Hidden/Bandit/KinemacolorHorror"));
            sheet.properties.SetFloat("_Intensity", settings.intensity);
            sheet.properties.SetFloat("_BaseKinemacolorScale", settings.baseKinemacolorScale);
            sheet.properties.SetFloat("_DoubleExposureDistance", settings.doubleExposureDistance);
            sheet.properties.SetFloat("_TimeScale", settings.timeScale);
            sheet.properties.SetFloat("_KinemacolorScale", settings.kinemacolorScale);
            sheet.properties.SetFloat("_MonochromeScale", settings.monochromeScale);
            sheet.properties.SetFloat("_ContrastScale", settings.contrastScale);

            // Draws with pass 0 from the stack's source to its destination using the properties
            // set above.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }
    }
}
