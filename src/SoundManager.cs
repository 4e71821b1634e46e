/*
 * Plays, through the object's AudioSource, every clip in sounds whose name exactly matches the
 * given name, once for each match.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundManager : MonoBehaviour
{
    public AudioClip[] sounds;

    public virtual void PlaySound(string soundName)
    {
        foreach (AudioClip sound in sounds)
        {
            if (sound.name == soundName) audio.PlayOneShot(sound);
        }
    }
}
