// Stand-in for Unity's UnityEngine.Object: the base of every asset and component, known by name.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }
}
