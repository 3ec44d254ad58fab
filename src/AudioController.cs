/*
 * Stores action sound clips and exposes them through a static Instance that Awake sets.
 */
using UnityEngine;

public class AudioController : MonoBehaviour
{
    public static AudioController Instance;

    public AudioClip[] charging;

    public AudioClip[] death;

    public AudioClip[] flying;

    public AudioClip[] hit;

    public AudioClip[] pop;

    public AudioClip walking;

    void Awake()
    {
        Instance = this;
    }
}
