// Stand-in for Unity IAP's UnityEngine.Purchasing.IDs, so the scripts run outside the engine: maps each store's
// name to the product's id in that store.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        Dictionary<string, string> idByStore = new Dictionary<string, string>();

        public void Add(string id, string storeName)
        {
            idByStore[storeName] = id;
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return idByStore.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
