/*
 * One store product: its id, its ProductType, and the IDs that map each store's name to the
 * product's id there.
 */
using UnityEngine.Purchasing;

namespace IAP
{
    public class ProductConfig
    {
        public string id;
        public ProductType type;
        public IDs ids;

        public ProductConfig(string id, ProductType type, IDs ids)
        {
            this.id = id;
            this.type = type;
            this.ids = ids;
        }
    }
}
