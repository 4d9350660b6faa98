// An item of GET urlGetNotification; Title, Content, IsClickable and IsViewed are set by the app.

namespace RalmeLin.Object
{
    public class NotificationObjects
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string createdDate { get; set; }
        public string lastViewDate { get; set; }
        public int notEntityTypeID { get; set; }
        public bool IsClickable { get; set; }
        public bool IsViewed { get; set; }
    }
}
