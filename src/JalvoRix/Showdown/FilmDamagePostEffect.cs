/*
 * Adds a film damage effect to Unity's post-processing stack, run after the stack's other effects
 * and listed in its menu as Bandit/Film Damage. The settings class holds the tunable,
 * range-limited values. On each render the renderer copies them into a hidden shader's matching
 * properties and draws the source onto the destination in one full-screen pass.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace JalvoRix.Showdown
{
    [System.Serializable]
    [PostProcess(typeof(FilmDamagePostEffectRenderer), PostProcessEvent.AfterStack, "Bandit/Film Damage")]
    public class FilmDamagePostEffect : PostProcessEffectSettings
    {
        [Range(0, 2)]
        public FloatParameter opacity = new FloatParameter { value = 0 };

        [Range(1, 60)]
        public FloatParameter framerate = new FloatParameter { value = 10 };

        [Range(1, 16)]
        public IntParameter worleyFValue = new IntParameter { value = 2 };

        [Range(1, 3)]
        public IntParameter kernelOffset = new IntParameter { value = 1 };

        [Range(0, 100)]
        public FloatParameter cellCount = new FloatParameter { value = 0 };
    }

    public class FilmDamagePostEffectRenderer : PostProcessEffectRenderer<FilmDamagePostEffect>
    {
        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(Shader.Find("Hidden/Bandit/FilmDamage"));
            sheet.properties.SetFloat("_Opacity", settings.opacity);
            sheet.properties.SetFloat("_Framerate", settings.framerate);
            // The worley and kernel values are whole numbers, so they go through SetInt rather
            // than SetFloat.
            sheet.properties.SetInt("_WorleyFValue", settings.worleyFValue);
            sheet.properties.SetInt("_KernelOffset", settings.kernelOffset);
            sheet.properties.SetFloat("_CellCount", settings.cellCount);

            // Pass 0 is the shader's first pass; source, destination and command buffer all come
            // from the stack's context.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }
    }
}
