/// <summary>
/// Plays one of five sound clips through this object's audio source, picked by which method is
/// called; the GUI reaches these methods by name through SendMessage.
/// </summary>
[System.Serializable]
public class audio : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip VerticalCutClip;
    public UnityEngine.AudioClip SpareClip;
    public UnityEngine.AudioClip CircleCutClip;
    public UnityEngine.AudioClip AmazeClip;
    public UnityEngine.AudioClip HorizontalCutClip;

    public virtual void play_ei()
    {
        // The clip is set before Play so that Play starts the newly chosen sound from its
        // beginning.
        this.audio.clip = VerticalCutClip;
        this.audio.Play();
    }

    public virtual void play_ha()
    {
        this.audio.clip = SpareClip;
        this.audio.Play();
    }

    public virtual void play_tou()
    {
        this.audio.clip = CircleCutClip;
        this.audio.Play();
    }

    public virtual void play_uwa()
    {
        this.audio.clip = AmazeClip;
        this.audio.Play();
    }

    public virtual void play_ya()
    {
        this.audio.clip = HorizontalCutClip;
        this.audio.Play();
    }

    public virtual void Main() {}
}
