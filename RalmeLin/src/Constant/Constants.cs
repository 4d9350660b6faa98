/*
 * Collects shared layout numbers and string keys for permission statuses, payment records,
 * messages and folders. It also holds two regular expressions that match password and e-mail
 * formats.
 */
namespace RalmeLin.Constant
{
    public static class Constants
    {
        /// <summary>
        /// These four are plain static fields, not readonly, so any code may change them at runtime
        /// and every later reader sees the new value.
        /// </summary>
        public static int buttonCornerRadius = 10;
        public static int popupCornerRadius = 10;
        public static int popupHeaderPadding = 5;
        public static int popupContainerPadding = 5;

        // Status
        public static readonly string str_allowed = "Allowed"; 
        public static readonly string str_denied = "Denied";
        public static readonly string str_restricted = "Restricted";
        public static readonly string str_notdetermined = "Not determined";
        public static readonly string str_neveraskagain = "Never ask again";

        public static readonly string PDF = "pdf";
        public static readonly string attachment_resize = "-resized";

        /// <summary>
        /// The payment strings come as an in/out set and a bill set, each with a table name, a
        /// comma-separated column list and an audience type.
        /// </summary>
        public static readonly string PAYMENT_INOUT_TABLENAME = "parking_entries";
        public static readonly string PAYMENT_BILL_TABLENAME = "user_season_pass";
        public static readonly string PAYMENT_INOUT_AUDIENCETYPE = "PaymentMobileEntries";
        public static readonly string PAYMENT_INOUT_TABLECOLUMN = "TxnStatus,PaymentMethod";
        public static readonly string PAYMENT_BILL_TABLECOLUMN = "RenewTxnStatus, RenewPaymentMethod";
        public static readonly string PAYMENT_BILL_AUDIENCETYPE = "PaymentMobileSeasonPass";

        /// <summary>
        /// Each lookahead starts after the leading .*, but backtracking lets that part be empty. A
        /// match therefore needs at least six characters, with a digit, a lowercase and an
        /// uppercase ASCII letter somewhere in them: "Abc123" matches, "abc123" does not.
        /// </summary>
        public static readonly System.Text.RegularExpressions.Regex PasswordRegex = new System.Text.RegularExpressions.Regex("^.*(?=.{6,})(?=.*\\d)(?=.*[a-z])(?=.*[A-Z]).*$");
        public static readonly System.Text.RegularExpressions.Regex EmailRegex = new System.Text.RegularExpressions.Regex("^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$");

        /// <summary>
        /// These are plain string keys, so code that sends a message and code that listens for it
        /// must use the same field to agree.
        /// </summary>
        public static readonly string APP_DONELOGIN_MSG = "APP_DONE_LOGIN";
        public static readonly string APP_SLEEP_MSG = "APP_SLEEP";
        public static readonly string APP_RESUME_MSG = "APP_RESUMED";
        public static readonly string APP_USERNAMECHANGED_MSG = "APP_USERNAMECHANGED";
        public static readonly string APP_USERPHOTOCHANGED_MSG = "APP_USERPHOTOCHANGED";
        public static readonly string APP_EMAILAPPOPEND_IOS = "APP_EMAILAPPOPEN_IOS";
        public static readonly string APP_SYSINFOIOS_SENDER = "SYSINFO_IOS";


        public static readonly string PROFILE_IMG = "userphoto";

        /// <summary>
        /// ATTACHMENT_FOLDER and PENALTY_FOLDER hold the same folder name.
        /// </summary>
        public static readonly string ATTACHMENT_FOLDER = "parkingattachment";
        public static readonly string PENALTY_FOLDER = "parkingattachment";

    }
}
