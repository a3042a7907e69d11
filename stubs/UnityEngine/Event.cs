// Stand-in for Unity's Event, EventType and Vector2: the input event OnGUI reads from
// Event.current, delivered by the host (key down/up with a KeyCode, pointer down/up/drag at a
// position), and the Repaint event of each frame.
namespace UnityEngine
{
    public enum EventType
    {
        MouseDown = 0,
        MouseUp = 1,
        MouseDrag = 3,
        KeyDown = 4,
        KeyUp = 5,
        Repaint = 7
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Event
    {
        public static Event current;
        public EventType type;
        public KeyCode keyCode;
        public Vector2 mousePosition;
    }
}
