// Stand-in for Unity IAP's UnityEngine.Purchasing.ProductType, so the scripts run outside the engine.
namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable
    }
}
