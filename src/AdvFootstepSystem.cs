/*
 * Plays footstep, jump and landing sounds chosen by the ground texture under a moving object.
 * Update derives speed from the change in position. CheckFoot then picks a speed band, raycasts
 * down, reads a terrain splat layer or a mesh's main texture, and finds the texture group that
 * holds it. PlayStepSound and PickAndPlay choose the clip and volume. FootStepSoundController
 * plays the sound on a free AudioSource and records where it played.
 */
using UnityEngine;

/// <summary>
/// Chooses how a terrain layer is read from the splat mix: the highest weight, or a random draw in
/// proportion to the weights.
/// </summary>
public enum ChoiceType : int { PickStrongest = 0, RandomWeightedChoice };

/// <summary>
/// A ground texture matches the first group that has a texture with the same name.
/// </summary>
[System.Serializable]
public class TextureGroup
{
    public string name;
    public Texture2D[] textures;
    public AudioClip[] moveClips;
    public AudioClip[] jumpClips;
    public AudioClip[] landingClips;
}

/// <summary>
/// Bands are scanned in array order for the first one whose maxStrideSpeed is not below the current
/// speed. strideLength is the distance that must be covered since the last played step before
/// another one plays.
/// </summary>
[System.Serializable]
public class StrideToSound
{
    public string name;
    public float strideLength;
    public float maxStrideSpeed;
    public TextureGroup[] textureGroups;
}

public class AdvFootstepSystem : MonoBehaviour {
    public StrideToSound[] mapStrideToTextureGroups;
    public ChoiceType choiceType = ChoiceType.PickStrongest;
    public AudioClip[] defaultMoveClips;
    public AudioClip defaultJumpClip;
    public AudioClip defaultLandClip;

    public bool singleFoot = false;
    public bool nonConsecutive = false;
    /// <summary>
    /// Largest random change to volume, drawn in both directions on each step.
    /// </summary>
    public float volumeVariance = 0.0f;
    public bool fasterIsLouder = false;

    public float maxCheckLength = 1.2f;
    /// <summary>
    /// A per-frame move at or below this counts as standing still, and CheckFoot plays nothing
    /// unless curVelocity exceeds it.
    /// </summary>
    public float minVelocity = 0.01f;
    public float initialSilence = 1.0f;

	Vector3 footLastPos;
	Vector3 playerLastPos;
	float curVelocity;

    /// <summary>
    /// Divisor for fasterIsLouder: the largest maxStrideSpeed above 1, or 1 if none is larger.
    /// </summary>
    float maxVelocityGiven = 1.0f;

	FootStepSoundController footController;
	CharacterController charController;

	bool wasGrounded = false;
	bool warned = false;

    // Use this for initialization
	void Start ()
    {
		footController = new FootStepSoundController(transform, GetComponentsInChildren
         <AudioSource>());
        playerLastPos = transform.position;

		// Looks on this object first, then anywhere under its root. With none found, jump and
		// landing sounds are never checked.
		charController = GetComponent<CharacterController>();
		if(charController == null)
			charController = transform.root.GetComponentInChildren<CharacterController>();

		if(charController != null)
			wasGrounded = charController.isGrounded;

        if (fasterIsLouder)
        {
            if (mapStrideToTextureGroups.Length > 0)
            {
                for (int i = 0; i < mapStrideToTextureGroups.Length; i++)
                {
                    if (mapStrideToTextureGroups[i].maxStrideSpeed > maxVelocityGiven)
                        maxVelocityGiven = mapStrideToTextureGroups[i].maxStrideSpeed;
                }
            }
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
		if(warned) return;

        // Example: moving 0.05 in a 0.02 s frame gives 2.5 units per second, while a move of 0.01
        // or less gives 0.
        float dist = (playerLastPos - transform.position).magnitude;
        if (dist > minVelocity)
            curVelocity = (playerLastPos - transform.position).magnitude / Time.deltaTime;
        else
            curVelocity = 0;

        playerLastPos = transform.position;

        // During the silence the grounded states are primed, so the first real frame plays no
        // landing or single-foot step for an object already standing.
        if (Time.timeSinceLevelLoad < initialSilence)
        {
            if (singleFoot)
            {
                RaycastHit hitInfo;
                if (Physics.Raycast(transform.position, -Vector3.up, out hitInfo, maxCheckLength))
                    footController.footGrounded = true;
            }
            else
            {
                if (charController)
                    wasGrounded = charController.isGrounded;
            }
            return;
        }

		if(footController.audioSources != null)
			CheckFoot(ref footController, 0);

		if(charController)
		{
			// Leaving the ground plays a jump sound (zDir 1), and touching it plays a landing
			// sound (zDir -1).
			if(wasGrounded && !charController.isGrounded)
				CheckFoot(ref footController, 1);
			else if(!wasGrounded && charController.isGrounded)
				CheckFoot(ref footController, -1);
				
			wasGrounded = charController.isGrounded;
		}
	}

  /// <summary>
  /// Returns whether a clip played. The ray and the texture search run only above minVelocity, and
  /// only for singleFoot, a jump or landing, or once the stride distance is reached.
  /// </summary>
  bool CheckFoot(ref FootStepSoundController footSoundController, int zDir)
  {
       bool played = false;

       int foundStride = -1;
       // Find the sounds for the most recent stride lengths
       int i;
       // lastPos changes only when a clip plays, so this measures the distance since the last
       // sound, not since the last frame.
       float dist = (transform.position - footSoundController.lastPos).magnitude;
       if (mapStrideToTextureGroups.Length > 0)
       {
           // The first entry whose max is at least curVelocity is chosen; with maxes 2, 5, 9 a
           // speed of 3 picks entry 1. A speed above every max uses the last entry.
           for (i = 0; i < mapStrideToTextureGroups.Length - 1; i++)
           {
               if (curVelocity <= mapStrideToTextureGroups[i].maxStrideSpeed)
                   break;
           }
           foundStride = i;
       }

       if (curVelocity > minVelocity)
       {
           if (singleFoot || (zDir != 0) || ((foundStride >= 0) && (dist >= mapStrideToTextureGroups[foundStride].strideLength)))
           {
               string texName = null;

               RaycastHit hitInfo;
               if (Physics.Raycast(transform.position, -Vector3.up, out hitInfo, maxCheckLength))
               {
                   // In singleFoot mode a step plays once on touchdown. footGrounded stays true
                   // until a ray misses, which stops repeats while standing.
                   if (singleFoot && footSoundController.footGrounded)
                       return false;
                   footSoundController.footGrounded = true;

                   if (foundStride < 0)
                       played = PlayStepSound(ref footSoundController, foundStride, -1, zDir);
                   else
                   {
                       if (hitInfo.collider.GetComponent<TerrainCollider>() != null)
                       {
                           Terrain t = hitInfo.collider.GetComponent<Terrain>();
                           TerrainData td = t.terrainData;

                           // Converts world position to an alphamap cell. With the player 20 units
                           // past the terrain origin, size.x 100 and alphamapWidth 512, mapX is
                           // (20/100)*512 = 102.4, truncated to 102.
                           int mapX = (int)(((transform.position.x - hitInfo.transform.position.x) / td.size.x) * td.alphamapWidth);
                           int mapZ = (int)(((transform.position.z - hitInfo.transform.position.z) / td.size.z) * td.alphamapHeight);

                           float[,,] alphaMaps = td.GetAlphamaps(mapX, mapZ, 1, 1);
                           float[] mix = new float[alphaMaps.GetUpperBound(2) + 1];
                           for (i = 0; i < mix.Length; i++)
                               mix[i] = alphaMaps[0, 0, i];

                           if (choiceType == ChoiceType.PickStrongest)
                           {
                               float strongest = 0;
                               int maxIndex = 0;
                               for (i = 0; i < mix.Length; i++)
                               {
                                   if (mix[i] > strongest)
                                   {
                                       maxIndex = i;
                                       strongest = mix[i];
                                   }
                               }
                               texName = td.splatPrototypes[maxIndex].texture.name;
                           }
                           else
                           {
                               // Prefix sums turn the weights into ranges. Weights 0.2, 0.5 and
                               // 0.3 become 0.2, 0.7 and 1.0, so a roll of 0.65 picks layer 1. A
                               // roll past the last sum is clamped to the last layer.
                               int maxIndex = 0;
                               for (i = 1; i < mix.Length; i++)
                                   mix[i] += mix[i - 1];
                               float roll = Random.value;
                               for (; maxIndex < mix.Length; maxIndex++)
                               {
                                   if (roll < mix[maxIndex])
                                       break;
                               }
                               if (maxIndex >= mix.Length)
                                   maxIndex = mix.Length - 1;
                               texName = td.splatPrototypes[maxIndex].texture.name;
                           }

                           i = 0;
                           bool found = false;
                           // If no group matches, the loop ends with i equal to the group count,
                           // which PlayStepSound treats as no match.
                           for (; !found && i < mapStrideToTextureGroups[foundStride].textureGroups.Length; i++)
                           {
                               for (int j = 0; j < mapStrideToTextureGroups[foundStride].textureGroups[i].textures.Length; j++)
                               {
                                   if (mapStrideToTextureGroups[foundStride].textureGroups[i].textures[j].name == texName)
                                   {
                                       found = true;
                                       i--;  // Backoff 1 increment executed in 'for(:)' statement
                                       break;
                                   }
                               }
                           }
                           played = PlayStepSound(ref footSoundController, foundStride, i, zDir);
                       }
                       else  // Model
                       {
                           Renderer r = hitInfo.collider.GetComponent<Renderer>();
                           if (r != null)
                           {
                               if ((r.material != null) && (r.material.mainTexture != null))
                                   texName = r.material.mainTexture.name;

                               // Starts at the group count, the no-match value, so a renderer
                               // without a texture name falls back to the default clips.
                               i = mapStrideToTextureGroups[foundStride].textureGroups.Length;
                               if ((texName != null) && (texName != string.Empty))
                               {
                                   i = 0;
                                   bool found = false;
                                   for (; !found && i < mapStrideToTextureGroups[foundStride].textureGroups.Length; i++)
                                   {
                                       for (int j = 0; j < mapStrideToTextureGroups[foundStride].textureGroups[i].textures.Length; j++)
                                       {
                                           if (mapStrideToTextureGroups[foundStride].textureGroups[i].textures[j].name == texName)
                                           {
                                               found = true;
                                               i--;  // Backoff 1 increment executed in 'for(:)' statement
                                               break;
                                           }
                                       }
                                   }
                               }

                               played = PlayStepSound(ref footSoundController, foundStride, i, zDir);
                           }
                       }
                   }
               }
               else
               {
                   if (footSoundController.footGrounded)
                       footSoundController.footGrounded = false;
               }
           }
       }
       return played;
   }

  bool PlayStepSound(ref FootStepSoundController footSoundController, int strideIndex, int i, int zDir)
  {
       bool played = false;
       // The default move clips are used, even for a jump or landing, when there are no bands, no
       // group matched, or the matched group has no move clips.
       if ((strideIndex < 0) || (i == mapStrideToTextureGroups[strideIndex].textureGroups.Length) || (mapStrideToTextureGroups[strideIndex].textureGroups[i].moveClips.Length == 0))
           played = PickAndPlay(defaultMoveClips, footSoundController);
       else
       {
           if (zDir == 0)
               played = PickAndPlay(mapStrideToTextureGroups[strideIndex].textureGroups[i].moveClips, footSoundController);
           else if (zDir > 0)
               played = PickAndPlay(mapStrideToTextureGroups[strideIndex].textureGroups[i].jumpClips, footSoundController);
           else
               played = PickAndPlay(mapStrideToTextureGroups[strideIndex].textureGroups[i].landingClips, footSoundController);
       }
       return played;
   }

  bool PickAndPlay(AudioClip[] clips, FootStepSoundController footSoundController)
  {
       if (clips.Length > 0)
       {
           int index = Random.Range(0, clips.Length);
           // With nonConsecutive and more than one clip, redraws until the index differs from the
           // last one played. lastClipIndex is shared by the move, jump and landing arrays.
           while (nonConsecutive && (clips.Length > 1) && (index == footSoundController.lastClipIndex))
               index = Random.Range(0, clips.Length);
           footSoundController.lastClipIndex = index;

           float vol = footSoundController.originalVolume;
           float variance = Random.Range(-volumeVariance, volumeVariance);
           if (fasterIsLouder)
           {
               if (curVelocity > maxVelocityGiven)
               {
                   vol = 1.0f;
               }
               else
               {
                   // Example: original volume 0.5 at half of maxVelocityGiven gives 0.5 + 0.5*0.5
                   // = 0.75. The variance also scales from half to full, here to three quarters of
                   // its drawn value.
                   float ratio = curVelocity / maxVelocityGiven;
                   vol += (1.0f - vol) * ratio;
                   variance = variance / 2 + (variance / 2) * ratio;
               }
           }
           vol = Mathf.Clamp(vol + variance, 0.0f, 1.0f);
           return footSoundController.Step(clips[index], vol);
       }
       return false;
   }
}

/// <summary>
/// Holds the step state that CheckFoot and PickAndPlay share: the AudioSource pool, the position of
/// the last played step, the last clip index and the single-foot grounded flag.
/// </summary>
class FootStepSoundController
{
    public AudioSource[] audioSources;
    public Vector3 lastPos;
    public int lastClipIndex = -1;
    public int whichAudio = 0;
    public Transform trans;
    public bool footGrounded;
    public float originalVolume = 1.0f;

    public FootStepSoundController(Transform t, AudioSource[] asrcs)
    {
        trans = t;
        audioSources = asrcs;
        if (asrcs.Length > 0)
            originalVolume = asrcs[0].volume;
    }

    //\/\/ Check that none of our AudioSources are playing \/\/
    // Round robin through our AudioSources checking each one in turn

    // For 3 audiosource objects playing Foot1, Foot2, Foot3:
    // Check 1 - is 1 playing? if not, play Foot(1)
    // Check 2 - is 1 playing? no, is 2 playing? no, is 3 playing? no play Foot(3)		

    public bool Step(AudioClip clip, float volume)
    {
        bool found = false;
        int i = 0;
        if (audioSources == null)
            return false;
        for (int j = 0; j < audioSources.Length; j++)
        {
            // Starts at whichAudio and wraps around, so with 3 sources and whichAudio 1 the order
            // checked is 1, 2, 0. whichAudio then advances by one, whichever source was free.
            i = (j + whichAudio) % audioSources.Length;
            if (!audioSources[i].isPlaying)
            {
                found = true;
                whichAudio++;
                whichAudio = whichAudio % audioSources.Length;
                break;
            }
        }

        if (found)
        {
            audioSources[i].clip = clip;
            audioSources[i].PlayOneShot(clip, volume);

            // Recording the position here restarts the stride distance measured in CheckFoot.
            lastPos = trans.position;
        }
        else
        {
            Debug.LogWarning("AdvancedFootstepSystem: Out of available audio sources, consider adding more Foot Audio Objects");
        }

        return found;
    }
}
