/// <summary>
/// Lists the device permissions the app asks about, numbered 0 to 4, and the states a permission
/// can be in.
/// </summary>
public enum AppPermission
{
    Storage = 0,
    Camera,
    Bluetooth,
    Location,
    Contact,
}

public enum sPermissionStatus
{
    Allowed = 0,
    Denied,
    Restricted,
    NotDetermined,
    NeverAskAgain,
    Requested,
    /// <summary>
    /// These are aliases. Granted and PermissionStatus_Allowed equal Allowed,
    /// PermissionStatus_NotAllowed equals NeverAskAgain, and the other two equal NotDetermined.
    /// </summary>
    Granted = Allowed,
    Unknown_Permission = NotDetermined,
    PermissionStatus_Allowed = Allowed,
    PermissionStatus_NotAllowed = NeverAskAgain,
    PermissionStatus_Unknown = NotDetermined
}
