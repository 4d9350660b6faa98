// Stands in for the missing NotificationPushObjects: the push payload kept by NotificationModel (no member is read).

namespace RalmeLin.Object
{
    public class NotificationPushObjects
    {
    }
}
