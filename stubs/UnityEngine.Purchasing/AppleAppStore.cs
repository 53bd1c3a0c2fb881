// Stand-in for Unity IAP's UnityEngine.Purchasing.AppleAppStore, so the scripts run outside the engine: the store's name.
namespace UnityEngine.Purchasing
{
    public class AppleAppStore
    {
        public const string Name = "AppleAppStore";
    }
}
