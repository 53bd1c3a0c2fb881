// Stand-in for Unity's UnityEngine.MonoBehaviour, so the scripts run outside the engine: a script component.
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
