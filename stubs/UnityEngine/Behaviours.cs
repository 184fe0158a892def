// Stand-in for the Unity engine: AudioSource (prints what it plays), Animator (keeps its parameters), Canvas, Terrain and TerrainData.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        double playingUntil = double.NegativeInfinity;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;

        /// <summary>True for clip.length seconds of scaled time after a play.</summary>
        public bool isPlaying => Time.now + Engine.TimeEpsilon < playingUntil;

        /// <summary>
        /// Play only prints the clip's name instead of playing audio, and isPlaying then follows
        /// the stub's fixed clip length.
        /// </summary>
        public void Play()
        {
            Console.WriteLine("[sound] " + gameObject.name + ": " + (clip != null ? clip.name : "none"));
            if (clip != null) playingUntil = Time.now + clip.length;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[sound] {0}: {1} (volume {2:F2})",
                gameObject.name, clip != null ? clip.name : "none", volumeScale));
            if (clip != null) playingUntil = Math.Max(playingUntil, Time.now + clip.length);
        }

        internal override void OnCloned() => playingUntil = double.NegativeInfinity;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>Every parameter set so far (int, float or bool values), for the host to print.</summary>
        public IReadOnlyDictionary<string, object> Parameters => parameters;

        /// <summary>
        /// Any parameter name is stored here, unlike Unity, where setting a parameter the
        /// controller does not define only logs a warning.
        /// </summary>
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.TryGetValue(name, out object v) && v is int i ? i : 0;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out object v) && v is float f ? f : 0f;

        /// <summary>A trigger is a bool that is set (no state machine consumes it here).</summary>
        public void SetTrigger(string name) => parameters[name] = true;

        internal override void OnCloned() => parameters = new Dictionary<string, object>(parameters);
    }

    public class Canvas : Behaviour { }

    public class Terrain : Behaviour
    {
        public TerrainData terrainData { get; set; }
    }

    public class SplatPrototype
    {
        public Texture2D texture { get; set; }
    }

    /// <summary>Alphamaps are indexed [z, x, layer] like Unity's.</summary>
    public class TerrainData : Object
    {
        float[,,] maps = new float[0, 0, 0];

        public Vector3 size { get; set; }
        public SplatPrototype[] splatPrototypes { get; set; } = new SplatPrototype[0];

        public int alphamapWidth => maps.GetLength(1);
        public int alphamapHeight => maps.GetLength(0);
        int alphamapLayers => maps.GetLength(2);

        void Resize(int height, int width, int layers)
        {
            var next = new float[height, width, layers];
            for (int z = 0; z < Math.Min(height, maps.GetLength(0)); z++)
                for (int x = 0; x < Math.Min(width, maps.GetLength(1)); x++)
                    for (int l = 0; l < Math.Min(layers, maps.GetLength(2)); l++)
                        next[z, x, l] = maps[z, x, l];
            maps = next;
        }

        /// <summary>Writes maps[z, x, layer] at (x, y); the alphamap grows to fit.</summary>
        public void SetAlphamaps(int x, int y, float[,,] map)
        {
            int h = map.GetLength(0), w = map.GetLength(1), layers = map.GetLength(2);
            // This stub grows the alphamap to fit the written block, unlike Unity, where the
            // alphamap's size comes from alphamapResolution and does not grow on write.
            if (y + h > alphamapHeight || x + w > alphamapWidth || layers > alphamapLayers)
                Resize(Math.Max(y + h, alphamapHeight), Math.Max(x + w, alphamapWidth), Math.Max(layers, alphamapLayers));
            for (int z = 0; z < h; z++)
                for (int i = 0; i < w; i++)
                    for (int l = 0; l < layers; l++)
                        maps[y + z, x + i, l] = map[z, i, l];
        }

        /// <summary>Returns float[height, width, layers] read from (x, y).</summary>
        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            if (x < 0 || y < 0 || width < 0 || height < 0 || x + width > alphamapWidth || y + height > alphamapHeight)
                throw new ArgumentException("Trying to access out-of-bounds terrain alphamap information.");
            var result = new float[height, width, alphamapLayers];
            for (int z = 0; z < height; z++)
                for (int i = 0; i < width; i++)
                    for (int l = 0; l < alphamapLayers; l++)
                        result[z, i, l] = maps[y + z, x + i, l];
            return result;
        }
    }
}
