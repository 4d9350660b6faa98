// The push payload kept by NotificationModel (no member is read).

namespace RalmeLin.Object
{
    public class NotificationPushObjects
    {
    }
}
