// Stand-in for Unity's Component and MonoBehaviour: a part of a GameObject. The host calls a
// MonoBehaviour's Start, Update and OnGUI by name, as Unity does.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }
}
