// Stand-in for the game's hoarder bug: the fields that the patch sets and an empty Start.
using UnityEngine;

public class HoarderBugAI : MonoBehaviour
{
    public AudioClip[] angryScreechSFX, chitterSFX;
    public AudioClip angryVoiceSFX, bugFlySFX;

    private void Start() { }
}
