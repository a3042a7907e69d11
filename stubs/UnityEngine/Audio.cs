// Stand-in for Unity's AudioClip and AudioSource: a clip is known by name, and PlayOneShot records
// the clip in the frame's record instead of playing it.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            FrameRecord.Add("sound " + (clip == null ? "(none)" : clip.name));
        }
    }
}
