/*
 * Adds a projector flicker effect to Unity's post-processing stack, run after the other effects.
 * On each render the renderer advances a scroll progress by elapsed time times scroll speed. It
 * passes that progress, with intensity and brightness, to a hidden shader, turns a flicker shader
 * keyword on or off, and draws one full-screen pass.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace JalvoRix.Showdown
{
    [System.Serializable]
    [PostProcess(typeof(ProjectorFlickerPostEffectRenderer), PostProcessEvent.AfterStack, "Bandit/Projector Flicker")]
    public class ProjectorFlickerPostEffect : PostProcessEffectSettings
    {
        [Range(0, 1)]
        public FloatParameter intensity = new FloatParameter { value = 0 };

        [Range(1, 5)]
        public FloatParameter brightness = new FloatParameter { value = 1 };

        [Range(-10, 10)]
        public FloatParameter scrollSpeed = new FloatParameter { value = 0 };

        [Range(0, 50)]
        public FloatParameter flickerSpeed = new FloatParameter { value = 0 };

        [Range(0, 1)]
        public FloatParameter flickerStrength = new FloatParameter { value = 0 };
    }

    public class ProjectorFlickerPostEffectRenderer : PostProcessEffectRenderer<ProjectorFlickerPostEffect>
    {
        /// <summary>
        /// Scroll position kept across renders by the renderer instance; it starts at 0.
        /// </summary>
        private float m_Progress;

        public override void Render(PostProcessRenderContext context)
        {
            PropertySheet sheet = context.propertySheets.Get(Shader.Find("Hidden/Bandit/ProjectorFlicker"));

            // For example, speed 0.5 at 60 frames per second adds about 0.0083 per frame, one full
            // cycle every 2 seconds.
            m_Progress += Time.deltaTime * settings.scrollSpeed;
            // C# % keeps the sign, so with a negative speed the progress stays between -1 and 0,
            // for example -1.3 becomes -0.3 rather than 0.7.
            m_Progress %= 1;

            sheet.properties.SetFloat("_Progress", m_Progress);
            sheet.properties.SetFloat("_Intensity", settings.intensity);
            sheet.properties.SetFloat("_Brightness", settings.brightness);

            // Flicker needs both speed and strength above zero; otherwise the keyword is turned
            // off and the flicker values are not sent.
            if (settings.flickerSpeed > 0 && settings.flickerStrength > 0)
            {
                sheet.EnableKeyword("FLICKER_ENABLED");
                sheet.properties.SetFloat("_FlickerSpeed", settings.flickerSpeed);
                sheet.properties.SetFloat("_FlickerStrength", settings.flickerStrength);
            }
            else
            {
                sheet.DisableKeyword("FLICKER_ENABLED");
            }

            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }
    }
}
