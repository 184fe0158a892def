// Stand-in for the Unity engine: assets and their holders (Material, Renderer, Texture, Texture2D, Sprite, AudioClip).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material() { }
        public Material(string name) { this.name = name; }

        public Texture mainTexture { get; set; }

        public void SetFloat(string propertyName, float value) => floats[propertyName] = value;
        public float GetFloat(string propertyName) => floats.TryGetValue(propertyName, out float v) ? v : 0f;

        /// <summary>Every float set so far, for the host to print.</summary>
        public IReadOnlyDictionary<string, float> Floats => floats;

        internal Material Copy() => new Material(name) { mainTexture = mainTexture, floats = new Dictionary<string, float>(floats) };
    }

    /// <summary>Holds one material of its own.</summary>
    public class Renderer : Component
    {
        Material mat;

        public Material material { get => mat ?? (mat = new Material()); set => mat = value; }

        internal override void OnCloned() => mat = mat?.Copy();
    }

    public class Texture : Object
    {
        protected Texture() { }

        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite : Object { }

    /// <summary>
    /// Every clip reports a fixed length of 0.3 seconds in this stub, unlike Unity, where length is
    /// the clip's real duration.
    /// </summary>
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }

        /// <summary>Seconds.</summary>
        public float length { get; } = 0.3f;
    }
}
