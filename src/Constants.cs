/// <summary>
/// Groups the game's enums as nested types; the tests compare the gun and achievement catalogs
/// against the declaration order of ZCGun and ArchievementType, and look up each boost by a
/// BoostItem member.
/// </summary>
public class Constants
{
    /// <summary>
    /// Shares its member names with QuestType, but the two are distinct enums with no implicit
    /// conversion between them.
    /// </summary>
    public enum ArchievementType
    {
        WinMission,
        HeadShot,
        DismemberArm,
        DismemberLeg,
        PlayTraining,
        UseGrenade,
        UseMedkit,
        Charge,
        UpgradeWeapon
    }

    public enum QuestType
    {
        WinMission,
        HeadShot,
        DismemberArm,
        DismemberLeg,
        PlayTraining,
        UseGrenade,
        UseMedkit,
        Charge,
        UpgradeWeapon
    }

    public enum ItemType
    {
        Boost,
        Item,
        Money
    }

    public enum BoostItem
    {
        InfiniteBullet,
        NoReload,
        X2Dollar,
        X2Exp,
        Damage,
        FireRate
    }

    public enum Item
    {
        Grenade,
        Medkit
    }

    public enum MoneyType
    {
        Cash,
        Gold
    }

    public enum ZCGun
    {
        Glock,
        P90,
        P90VIP,
        KSG,
        M4A1,
        AK47,
        M4A1VIP,
        AK47VIP
    }

    /// <summary>
    /// Controller.GetZombie parses a name into this enum with Enum.Parse, so a name must match a
    /// member exactly or an exception is thrown.
    /// </summary>
    public enum ZCZombie
    {
        Creeper,
        Normal
    }

    public enum HitLimp
    {
        Head,
        Body
    }
}
