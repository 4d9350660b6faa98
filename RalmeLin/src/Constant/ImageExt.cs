/*
 * Maps readable field names to the file names of bundled images and icons, grouped by the screen
 * or control they serve. Every field is a static read-only string, and callers pass the value to
 * whatever loads the image; no lookup happens here. Many images come in pairs, such as grey and
 * orange navigation icons, selected and deselected checkboxes, and plain and _Tapped payment
 * images, where the two members of a pair differ only in the file they name. A few names carry no
 * .png extension, and some file names are shared by more than one field.
 */
namespace RalmeLin.Constant
{
    public static class ImageExt
    {
        public static readonly string Icon_Grey_Noresult = "icn_noresultfound.png";
        public static readonly string Icon_Attachment = "icn_attachment.png";
        public static readonly string Icon_Download = "icn_download.png";
        public static readonly string Icon_Edit = "icn_edit.png";

        public static readonly string Icon_Green_Tick = "icon_green_tick.png";
        /// <summary>
        /// Icon_White_Tick and Icon_Header_Tick name the same file, so replacing that image changes
        /// both uses.
        /// </summary>
        public static readonly string Icon_White_Tick = "icn_white_tick.png";

        public static readonly string Icon_Grey_ArrowLeft = "icon_grey_arrowleft.png";
        public static readonly string Icon_Grey_Dropdown = "ap_dropdown.png";
        public static readonly string Icon_Red_Close = "icon_red_close.png";
        public static readonly string Icon_Gray_Close = "icn_cancel_gray.png";
        public static readonly string Icon_Grey_Add = "icn_add_gray.png";

        /// <summary>
        /// The select/deselect pair and the checkbox pair name separate files for the two states,
        /// so swapping a pair's values inverts what the user sees.
        /// </summary>
        public static readonly string Icon_Select = "icn_select.png";
        public static readonly string Icon_Deselect = "icn_deselect.png";

        public static readonly string Icon_Add_Orange = "icn_add_orange.png";
        public static readonly string Icon_Delete_Orange = "icn_delete_orange.png";

        public static readonly string Icon_Checkbox_Deselect = "icn_checkbox_gray.png";
        public static readonly string Icon_Checkbox_Selected = "icn_checkbox_green.png";

        /// <summary>
        /// The four direction arrows differ only in the last part of the file name: down, left, up
        /// and right.
        /// </summary>
        public static readonly string Icon_Grey_ArwDown = "icn_org_down.png";
        public static readonly string Icon_Grey_ArwLeft = "icn_org_left.png";
        public static readonly string Icon_Grey_ArwUp = "icn_org_up.png";
        public static readonly string Icon_Grey_ArwRight = "icn_org_right.png";
       
        /// <summary>
        /// The white arrows use a different naming scheme from the set above, so the two sets
        /// cannot be built from one pattern.
        /// </summary>
        public static readonly string Icon_White_ArwUp = "icn_arrow_up.png";
        public static readonly string Icon_White_ArwDown = "icn_arrow_down.png";

        public static readonly string Icon_Orange_Add = "add_orange.png";
        public static readonly string Img_Officer_Logo = "img_officer_logo.png";

        //Nav Bar
        public static readonly string Icon_Grey_LogOut = "icn_checkbox_green.png";
        /// <summary>
        /// Each grey navigation icon has an orange counterpart below with the same suffix, as in
        /// gray_home.png and orange_home.png, so a new entry needs a file in each colour to keep
        /// the two sets parallel.
        /// </summary>
        public static readonly string Icon_Grey_More = "gray_more.png";
        public static readonly string Icon_Grey_Home = "gray_home.png";
        public static readonly string Icon_Grey_History = "gray_history.png";
        public static readonly string Icon_Grey_Scan = "gray_scan.png";
        public static readonly string Icon_Grey_SeasonPass = "gray_pass.png";

        public static readonly string Icon_Orange_LogOut = "icn_checkbox_green.png";
        public static readonly string Icon_Orange_More = "orange_more.png";
        public static readonly string Icon_Orange_Home = "orange_home.png";
        public static readonly string Icon_Orange_History = "orange_history.png";
        public static readonly string Icon_Orange_Scan = "orange_scan.png";
        public static readonly string Icon_Orange_SeasonPass = "orange_pass.png";

        //Dashboard Page header
        public static readonly string Icon_Page_ParkingAccess = "db_access.png";
        /// <summary>
        /// The dashboard header images all start with db_, and each names one screen.
        /// </summary>
        public static readonly string Icon_Page_Setting = "db_settings.png";
        public static readonly string Icon_Page_Promocode = "db_code.png";
        public static readonly string Icon_Page_Prebook = " db_prebook.png";
        public static readonly string Icon_Page_Wallet = "db_wallet.png";
        public static readonly string Icon_Page_Bill = "db_bills.png";

        //Setting
        public static readonly string Icon_Setting_Email = "icon_setting_email.png";
        public static readonly string Icon_Setting_Website = "icon_setting_website.png";
        public static readonly string Icon_Arrow_Right = "icon_arrow_right.png";
        public static readonly string Icon_Machine = "icn_machine.png";
        public static readonly string Icon_Human = "icn_human.png";

        //Profile Page
        public static readonly string Img_Profile_Default = "img_profile_default.png";

        //Login Page
        public static readonly string Img_Login_Header = "img_login_header.png";
        /// <summary>
        /// Bg_Login and the other Bg_ fields have no file extension, unlike the icon names, so code
        /// that loads them receives the bare name.
        /// </summary>
        public static readonly string Bg_Login = "bg_login";
        public static readonly string Icon_Grey_Password = "icn_password.png";
        public static readonly string Icon_Grey_User = "icn_username.png";
        public static readonly string Icon_Login_Option = "icon_login_option.png";


        //ParkingPayment
        public static readonly string Img_Valet_Parking = "valet.png";
        /// <summary>
        /// Each payment image is followed by a _Tapped field naming a file with the same base name,
        /// giving two states per option.
        /// </summary>
        public static readonly string Img_Valet_Parking_Tapped = "valet_tapped.png";
        public static readonly string Img_Penalty = "penalty.png";
        public static readonly string Img_Penalty_Tapped = "penalty_tapped.png";
        public static readonly string Img_Online_Payment = "online.png";
        public static readonly string Img_Online_Payment_Tapped = "online_tapped.png";
        public static readonly string Img_Offline_Payment = "offline.png";
        public static readonly string Img_Offline_Payment_Tapped = "offline_tapped.png";

        /// <summary>
        /// The card and other payment options use the same base-name-plus-_tapped scheme as the
        /// images above.
        /// </summary>
        public static readonly string Img_Card_Payment = "card_payment.png";
        public static readonly string Img_Card_Payment_Tapped = "card_payment_tapped.png";

        public static readonly string Img_Other_Payment = "other_payment.png";
        public static readonly string Img_Other_Payment_Tapped = "other_payment_tapped.png";

        /// <summary>
        /// The wallet and card brand logos have a single file each, with no tapped variant.
        /// </summary>
        public static readonly string Img_Boost = "boost.png";
        public static readonly string Img_Cash = "cash.png";
        public static readonly string Img_GrabPay = "grabpay.png";
        public static readonly string Img_Mastercard = "mastercard.png";
        public static readonly string Img_Other = "other.png";
        public static readonly string Img_TouchnGo = "tng.png";
        public static readonly string Img_Visa = "visa.png";

        // Forgot Password Page
        public static readonly string Icon_Round_Check = "img_forgotpassword_check.png";
        public static readonly string Icon_Round_Code = "img_forgotpassword_code.png";

        //Invoice Detail Page 
        public static readonly string Icon_White_Expand = "icon_white_expand.png";
        /// <summary>
        /// Expand and collapse come in a white pair and a grey pair, and each pair names two
        /// separate files.
        /// </summary>
        public static readonly string Icon_White_Collapse = "icon_white_collapse.png";

        public static readonly string Icon_Grey_Expand = "icn_arrowDown.png";
        public static readonly string Icon_Grey_Collapse = "icn_arrowUP.png";


        // AS Pop up Page
        public static readonly string Icon_Alert = "icn_msg_alert.png";
        /// <summary>
        /// The three pop-up icons share the icn_msg_ prefix, one file per kind of message.
        /// </summary>
        public static readonly string Icon_YesNo = "icn_msg_yesno.png";
        public static readonly string Icon_Success = "icn_msg_success.png";

        // Header
        public static readonly string Icon_Header_Menu = "icon_white_menu.png";
        /// <summary>
        /// The header icons mix the ap_, icon_ and icn_ prefixes, so each file name has to be
        /// checked on its own rather than derived from the field name.
        /// </summary>
        public static readonly string Icon_Header_Close = "ap_cancel.png";
        public static readonly string Icon_Header_Back = "ap_back.png";
        public static readonly string Icon_Header_Search = "ap_search.png";
        public static readonly string Icon_Header_Add = "ap_add.png";
        public static readonly string Icon_Header_Post = "ap_post.png";
        public static readonly string Icon_Header_Tick = "icn_white_tick.png";
        public static readonly string Icon_Header_Filter = "parking_filter.png";
        public static readonly string Icon_Header_Scan = "icn_scan.png";

        //Access Location
        public static readonly string Icon_Map_Location = "icon_map_location.png";
        /// <summary>
        /// Each access screen pairs an icon with a Bg_ background name, and the location, Bluetooth
        /// and network groups all follow this layout.
        /// </summary>
        public static readonly string Icon_Location_Access = "icon_location_access.png";
        public static readonly string Bg_Location = "bg_location";

        //Access BlueTooth
        public static readonly string Icon_Bluetooth_Access = "icon_bluetooth_access.png";
        public static readonly string Bg_Bluetooth = "bg_bluetooth";

        //Access Network
        public static readonly string Icon_Network_Wifi = "img_network_wifi.png";
        public static readonly string Bg_Network = "bg_network";

        //Landing page
        public static readonly string Bg_Landing = "bg_landing";

        //Parking Access
        public static readonly string Img_RegParkingAccess = "icn_regparkaccess.png";
        /// <summary>
        /// The ticket and season pass images sit beside the registered parking access image and
        /// share its icn_ prefix.
        /// </summary>
        public static readonly string Img_Ticket = "icn_ticket.png";
        public static readonly string Img_SeasonPass = "icn_seasonpass.png";

        //Professional Approval Page Message Icon
        public static readonly string Icon_NormalNotBtn_Read = "icon_notification_orange_off.png";
        /// <summary>
        /// Read and unread notification icons come in an orange set and a white set, and the read
        /// ones carry an _off suffix, giving four files in all.
        /// </summary>
        public static readonly string Icon_NormalNotBtn_Unread = "icon_notification_orange.png";
        public static readonly string Icon_InvertNotBtn_Read = "icon_notification_white_off.png";
        public static readonly string Icon_InvertNotBtn_Unread = "icon_notification_white.png";

    }
}
