[System.Serializable]
public class player : UnityEngine.MonoBehaviour
{
    public player() {}
    public virtual void play_animation(string clipName)
    {
        string name = clipName;
        // Only these six clip names reach Animation.Play, and any other string is silently
        // ignored.
        if (name == "idle" || name == "walk" || name == "vertical_cut" || name == "horizontal_cut" || name == "circle_cut" || name == "amaze")
            this.animation.Play(clipName);
    }

    public virtual void Main() {}
}
