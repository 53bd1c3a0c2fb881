using System;
using System.Collections.Generic;
using IAP;
using UnityEngine;

/// <summary>
/// Does Unity's part: creates the scene's objects so that their Awake runs, then prints the products that
/// Configurator registers with the store for the filter on the command line (cash, gold, or none for both).
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        new GameObject("Configurator").AddComponent<Configurator>();
        new GameObject("Controller").AddComponent<Controller>();
        string filter = args.Length > 0 ? args[0] : "";
        foreach (ProductConfig product in Configurator.Ins.GetListProductInapp(filter))
        {
            List<string> storeIds = new List<string>();
            foreach (KeyValuePair<string, string> storeId in product.ids)
            {
                storeIds.Add(storeId.Key + "=" + storeId.Value);
            }
            Console.WriteLine(product.id + " " + string.Join(" ", storeIds));
        }
    }
}
