/*
 * Declares enums for header button icons, media picker actions and file-selection modes.
 */
namespace RalmeLin;

public enum HeaderButtonEnum
{
    None = 0,
    MenuIcon,
    BackIcon,
    CloseIcon,
    TickIcon,
    PostIcon,
    SearchIcon,
    AddIcon,
    FilterIcon,
    ScanIcon
}

public enum MediaTypeAction
{
    /// <summary>
    /// Numbering starts at 1, so default(MediaTypeAction) is 0 and matches no member. ImageLibrary
    /// is an alias equal to choosephoto (2).
    /// </summary>
    choosefile = 1,
    choosephoto = 2,
    takePhoto = 3,
    removePhoto = 4,
    ImageLibrary = choosephoto
}

public enum EnumFileSelection
{
    ProfileImage = 0,
    ProfileImageWithRemove = 1,
    ImagewithCamera = 2,
    ImageOnly = 3,
    Mix = 4
}
