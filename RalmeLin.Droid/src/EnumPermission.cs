namespace RalmeLin.Droid
{
    // Android's permission check codes.
    public enum EnumPermission
    {
        Denied = -1,
        Granted = 0
    }
}
