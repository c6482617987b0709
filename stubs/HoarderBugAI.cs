// Stand-in for the game's hoarder bug.
using UnityEngine;

public class HoarderBugAI : MonoBehaviour
{
    public AudioClip[] angryScreechSFX, chitterSFX;
    public AudioClip angryVoiceSFX, bugFlySFX;

    private void Start() { }
}
