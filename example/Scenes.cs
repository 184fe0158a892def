// The start and goblin scenes, built in code from the project's own classes (no engine scene file is written).
using UnityEngine;

public static class Scenes
{
    public static void RegisterAll()
    {
        Engine.RegisterScene("start", BuildStart);
        Engine.RegisterScene("goblin", BuildGoblin);
    }

    /// <summary>A loading bar whose material's _Cutoff LoadStartScene raises from 0 to 1.</summary>
    public static void BuildStart()
    {
        var bar = new GameObject("LoadingBar");
        bar.AddComponent<Renderer>().material = new Material("LoadingBar");
        bar.GetComponent<Renderer>().material.SetFloat("_Cutoff", 0);
        bar.AddComponent<LoadStartScene>().timeToComplete = 3;
    }

    /// <summary>
    /// A goblin on a 20 x 20 terrain whose west half is mostly Grass and east half mostly Sand, facing north (+z) toward a
    /// low Stone box (z 8 to 12) and a Wood crate (z 15 to 17) whose texture no footstep group knows.
    /// </summary>
    public static void BuildGoblin()
    {
        Texture2D grass = Named(new Texture2D(1, 1), "Grass"), sand = Named(new Texture2D(1, 1), "Sand");
        Texture2D stone = Named(new Texture2D(1, 1), "Stone"), wood = Named(new Texture2D(1, 1), "Wood");

        var terrain = new GameObject("Terrain");
        var data = new TerrainData { size = new Vector3(20, 1, 20) };
        data.splatPrototypes = new[] { new SplatPrototype { texture = grass }, new SplatPrototype { texture = sand } };
        var maps = new float[2, 2, 2];
        for (int z = 0; z < 2; z++)
        {
            maps[z, 0, 0] = 0.75f; maps[z, 0, 1] = 0.25f;
            maps[z, 1, 0] = 0.25f; maps[z, 1, 1] = 0.75f;
        }
        data.SetAlphamaps(0, 0, maps);
        terrain.AddComponent<Terrain>().terrainData = data;
        terrain.AddComponent<TerrainCollider>();

        Model("Box", new Vector3(5, 0.1f, 10), new Vector3(4, 0.2f, 4), stone);
        Model("Crate", new Vector3(5, 0.1f, 16), new Vector3(4, 0.2f, 2), wood);

        var goblin = new GameObject("Goblin");
        goblin.transform.position = new Vector3(5, 0, 2);
        goblin.AddComponent<Animator>();
        goblin.AddComponent<CharacterController>().size = new Vector3(0.5f, 1.8f, 0.5f);
        goblin.AddComponent<Goblin_ro_ctrl>();
        for (int i = 1; i <= 3; i++)
        {
            var foot = new GameObject("Foot" + i);
            foot.transform.SetParent(goblin.transform);
            foot.transform.localPosition = Vector3.zero;
            foot.AddComponent<AudioSource>().volume = 0.8f;
        }
        var steps = goblin.AddComponent<AdvFootstepSystem>();
        steps.defaultMoveClips = new[] { new AudioClip("default_step") };
        steps.defaultJumpClip = new AudioClip("default_jump");
        steps.defaultLandClip = new AudioClip("default_land");
        // A speed up to 10 picks the Walk band, up to 20 the Run band, and a faster one the Sprint band.
        steps.mapStrideToTextureGroups = new[]
        {
            Band("Walk", 1.5f, 10, grass, sand, stone),
            Band("Run", 2.5f, 20, grass, sand, stone),
            Band("Sprint", 3f, 30, grass, sand, stone),
        };
    }

    static StrideToSound Band(string name, float stride, float maxSpeed, params Texture2D[] textures)
    {
        var groups = new TextureGroup[textures.Length];
        for (int i = 0; i < textures.Length; i++)
        {
            string t = textures[i].name.ToLowerInvariant();
            groups[i] = new TextureGroup
            {
                name = textures[i].name,
                textures = new[] { textures[i] },
                moveClips = new[] { new AudioClip(t + "_step1"), new AudioClip(t + "_step2") },
                jumpClips = new[] { new AudioClip(t + "_jump") },
                landingClips = new[] { new AudioClip(t + "_land") },
            };
        }
        return new StrideToSound { name = name, strideLength = stride, maxStrideSpeed = maxSpeed, textureGroups = groups };
    }

    static void Model(string name, Vector3 position, Vector3 size, Texture2D texture)
    {
        var model = new GameObject(name);
        model.transform.position = position;
        model.AddComponent<BoxCollider>().size = size;
        model.AddComponent<Renderer>().material = new Material(name) { mainTexture = texture };
    }

    static Texture2D Named(Texture2D texture, string name)
    {
        texture.name = name;
        return texture;
    }
}
