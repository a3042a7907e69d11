/*
 * The class Unity calls. Start keeps the running instance in main, takes the HUD's layout (79.obt)
 * from the player's setting (layout in Resources/setting.txt, 0 when it is not set), creates the
 * canvas (class 48) and connects the session to the server of the setting (Resources/server.txt);
 * Update runs one frame of game logic; OnGUI turns each input event into a game key code
 * (KeyMapper) or pointer state, and paints the frame on Repaint. res is the resource folder that
 * image paths are prefixed with.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    public static Main main;
    public static string res = "res";
    public static brabeza48 canvas;
    private brabeza144 graphics = new brabeza144();

    public void Start()
    {
        main = this;
        int.TryParse(Session.setting("layout", "setting"), out brabeza79.obt);
        canvas = new brabeza48();
        Session.gI().setHandler(new MessageHandler());
        Session.gI().connect(Session.setting("host"), int.Parse(Session.setting("port")));
    }

    public void Update()
    {
        canvas.mbf();
    }

    public void OnGUI()
    {
        Event e = Event.current;
        int x = (int)e.mousePosition.x;
        int y = (int)e.mousePosition.y;
        switch (e.type)
        {
            case EventType.KeyDown:
                canvas.mbh(KeyMapper.getMappedKey(e.keyCode));
                break;
            case EventType.KeyUp:
                canvas.mbi(KeyMapper.getMappedKey(e.keyCode));
                break;
            case EventType.MouseDown:
                canvas.mbk(x, y);
                break;
            case EventType.MouseDrag:
                canvas.mbl(x, y);
                break;
            case EventType.MouseUp:
                canvas.mbm(x, y);
                break;
            case EventType.Repaint:
                canvas.mbs(graphics);
                break;
        }
    }
}
