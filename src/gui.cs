/// <summary>
/// Draws six buttons in a row every frame; a click sends the player object the matching animation
/// name and, for the four attack buttons, also tells the audio object which sound to play.
/// </summary>
[System.Serializable]
public class gui : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject myaudio;
    public UnityEngine.GameObject player;

    public virtual void Start()
    {
        // Both lookups run once by object name; OnGUI assumes they succeeded, since a missing
        // object leaves a null field that fails on the first click.
        myaudio = UnityEngine.GameObject.Find("audio");
        this.player = UnityEngine.GameObject.Find("player");
    }

    public virtual void OnGUI()
    {

        // Each button is 120 by 80 pixels with a 10-pixel gap, so x runs 10, 140, 270, 400, 530,
        // 660.
        int x = 10;
        int y = 10;
        int w = 120;
        int h = 80;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "idle"))
            this.player.SendMessage("play_animation", "idle");
        x = x + w + 10;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "walk"))
            this.player.SendMessage("play_animation", "walk");
        x = x + w + 10;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "vertical_cut"))
        {
            this.player.SendMessage("play_animation", "vertical_cut");
            myaudio.SendMessage("play_ei");
        }
        x = x + w + 10;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "horizontal_cut"))
        {
            this.player.SendMessage("play_animation", "horizontal_cut");
            myaudio.SendMessage("play_ya");
        }
        x = x + w + 10;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "circle_cut"))
        {
            this.player.SendMessage("play_animation", "circle_cut");
            myaudio.SendMessage("play_tou");
        }
        x = x + w + 10;

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(x, y, w, h), "amaze"))
        {
            this.player.SendMessage("play_animation", "amaze");
            myaudio.SendMessage("play_uwa");
        }
    }

    public virtual void Main() {}
}
