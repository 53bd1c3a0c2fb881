// Stand-in for Unity IAP's UnityEngine.Purchasing.GooglePlay, so the scripts run outside the engine: the store's name.
namespace UnityEngine.Purchasing
{
    public class GooglePlay
    {
        public const string Name = "GooglePlay";
    }
}
