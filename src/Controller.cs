using System;
using UnityEngine;

public class Controller : MonoBehaviour
{
    private static Controller ins;
    public static Controller Ins
    {
        get
        {
            return ins;
        }
    }

    void Awake()
    {
        if (ins == null)
        {
            ins = GetComponent<Controller>();
        }
    }

    /// <summary>
    /// Maps a zombie's name to the zombie type of that name.
    /// </summary>
    public Constants.ZCZombie GetZombie(string zombieName)
    {
        return (Constants.ZCZombie)Enum.Parse(typeof(Constants.ZCZombie), zombieName);
    }
}
