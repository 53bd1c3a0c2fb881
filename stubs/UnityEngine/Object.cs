// Stand-in for Unity's UnityEngine.Object, so the scripts run outside the engine: the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
    }
}
