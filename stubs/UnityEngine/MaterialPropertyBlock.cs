// Stand-in for UnityEngine's MaterialPropertyBlock: shader property values by property id.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
        private readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { m_Floats[nameID] = value; }
        public void SetInt(string name, int value) { SetFloat(Shader.PropertyToID(name), value); }
    }
}
