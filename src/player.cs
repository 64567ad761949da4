/// <summary>
/// Plays a named animation on this object, ignoring any name outside the six the GUI buttons send.
/// </summary>
[System.Serializable]
public class player : UnityEngine.MonoBehaviour
{
    public virtual void play_animation(string clipName)
    {
        if (clipName == "idle" || clipName == "walk" || clipName == "vertical_cut" || clipName == "horizontal_cut" || clipName == "circle_cut" || clipName == "amaze")
            this.animation.Play(clipName);
    }

    public virtual void Main() {}
}
