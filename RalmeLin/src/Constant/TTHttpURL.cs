/*
 * Holds the app's external links and the relative API paths its HTTP calls use, grouped by
 * feature. The entries are static readonly strings, so they are read at run time and cannot serve
 * as switch labels or attribute arguments. Most paths are fixed. Some carry placeholders that must
 * be filled before use: either named tokens such as {penaltyId} or the composite-format index {0}.
 */
namespace RalmeLin.Constant
{
    public static class TTHttpURL
    {
        /// <summary>
        /// These five are complete mailto and https links, unlike every entry from urlLoginAuth on,
        /// which starts with /api and carries no scheme or host.
        /// </summary>
        public static readonly string companyEmail       = "mailto:support@officer-cloud.example";         
        public static readonly string companyWebsite     = "https://www.parking-site.example/";         
        public static readonly string companySecurity    = "https://www.officer-cloud.example/security";   
        public static readonly string companyTermUse     = "https://www.officer-cloud.example/termofuse";  
        public static readonly string companyPrivacyPolicy = "https://www.officer-cloud.example/privacypolicy";

        /// <summary>
        /// Login, device registration and logout sit under /api/officer, while refresh and
        /// login-data generation sit under /api/authentication.
        /// </summary>
        public static readonly string urlLoginAuth = "/api/officer/login";
        public static readonly string urlRegisterDevice = "/api/officer/register-device";
        public static readonly string urlRefreshAuth = "/api/authentication/refresh";
        public static readonly string urlGetLoginData = "/api/authentication/generate-login-data";
        public static readonly string urlLogoutAuth = "/api/officer/logout";
        
        public static readonly string urlGetValetParkingLot = "/api/valet-parking/parking-lot";
        /// <summary>
        /// The record listing uses the /api/v2 route while the lot and detail lookups beside it
        /// stay on /api; penalty rules and penalty records below are split the same way.
        /// </summary>
        public static readonly string urlGetValetParkingRecord = "/api/v2/valet-parking/parking-record";
        public static readonly string urlGetValetParkingRecordDetails = "/api/valet-parking/parking-record-details";

        public static readonly string urlCreateValetParkingEntry = "/api/valet-parking/entry";
        public static readonly string urlCallValetParkingPaymentAPI = "/api/valet-parking/get-payment-data";
        public static readonly string urlPostValetParkingTransaction = "/api/valet-parking/transaction";
        public static readonly string urlUpdateParkingEntryStatus = "/api/valet-parking/exit";
        public static readonly string urlCalculateValetParkingFee = "/api/valet-parking/calculate";

        public static readonly string urlGetPenaltyParkingLot = "/api/penalty/parking-lot";
        public static readonly string urlGetPenaltyRules = "/api/v2/penalty/penalty-rules";
        public static readonly string urlGetPenaltyParkingRecord = "/api/v2/penalty/penalty-record";
        public static readonly string urlGetPenaltyParkingRecordDetails = "/api/penalty/penalty-record-details";

        public static readonly string urlCreatePenaltyEntry = "/api/penalty/create";

        public static readonly string urlCreatePenaltyInvoice = "/api/penalty/create-penalty-invoice";
        /// <summary>
        /// {penaltyId} is a named token, not a string.Format index; string.Format on this text
        /// throws FormatException, so the value has to be put in by text replacement.
        /// </summary>
        public static readonly string urlCallPenaltyPaymentAPI = "/api/penalty/get-payment-data/{penaltyId}";
        public static readonly string urlPostPenaltyTransaction = "/api/penalty/transaction";

        public static readonly string urlPaidBill = "/api/bill/paid";

        // BUILDING 
        public static readonly string urlGetBuildingWithOffset = "/api/building";

        /// <summary>
        /// Identical to the path just above; both names resolve to the same endpoint string.
        /// </summary>
        public static readonly string urlGetBuilding = "/api/building";

        // REGISTRATION
        public static readonly string urlRegistration = "/api/registration";      
        public static readonly string urlPhoneVerification = "/api/registration/verification";
        public static readonly string urlResetPassword = "/api/registration/forgot-password";

        // PARKING LOTS
        public static readonly string urlSearchParkingLotByLocation = "/api/parking-lot/search";

        // INVOICE
        public static readonly string urlPayment = "/api/payment";
        public static readonly string urlSeasonPassPayment = "/api/payment/seasonpass";
        /// <summary>
        /// {userGroupId} is a named token, filled by text replacement like {penaltyId}.
        /// </summary>
        public static readonly string urlCheckUserGroup = "/api/purchase/check-user-group-id/{userGroupId}";
        public static readonly string urlJoinCompany = "/api/purchase/join-company";
        public static readonly string urlGetPurchaseInvoice = "/api/purchase/get-purchase-invoice";
        public static readonly string urlPurchasePass = "/api/purchase/purchase-season-pass";
        public static readonly string urlLostCardPanalty = "/api/purchase/lost-card-penalty";
        /// <summary>
        /// {invoiceId} must be filled here and in urlUpdatePurchasePayment; the two differ only in
        /// their action segment.
        /// </summary>
        public static readonly string urlGetPaymentInvoice = "/api/purchase/get-invoice-payment-data/{invoiceId}";
        public static readonly string urlUpdatePurchasePayment = "/api/purchase/update-purchase-payment/{invoiceId}";

        // API - SEASON PASS
        public static readonly string urlGetSeasonPass = "/api/seasonpass";
        /// <summary>
        /// {approvalId} appears in every season-pass path except the listing one; urlGetManagePass
        /// and urlUpdateManagePass are the very same string.
        /// </summary>
        public static readonly string urlGetSeasonPassDetail = "/api/seasonpass/get-manage-season-pass-info/{approvalId}";
        public static readonly string urlGetManagePass = "/api/seasonpass/manage-pass/{approvalId}";
        public static readonly string urlUpdateManagePass = "/api/seasonpass/manage-pass/{approvalId}";
        public static readonly string urlTerminatePass = "/api/seasonpass/request-terminate-pass/{approvalId}";

        // API - QR SCAN
        public static readonly string urlEntryTransaction = "/api/transaction/entry";
        /// <summary>
        /// Together with urlEntryTransaction and urlExitTransaction this sits under
        /// /api/transaction; verification maps to the details segment.
        /// </summary>
        public static readonly string urlVerifyTransaction = "/api/transaction/details";
        public static readonly string urlExitTransaction = "/api/transaction/exit";        

        // API - SETTING
        public static readonly string urlUpdateUserSetting = "/api/user/setting";

        // API - COMMON
        public static readonly string urlGetServerUTCTime = "/api/common/utc-time-now";

        // API - HISTORY
        public static readonly string urlGetParkingRecordsListing = "/api/history/GetParkingRecords";
        /// <summary>
        /// {id} is a named token, while the listing path above takes no placeholder.
        /// </summary>
        public static readonly string urlGetParkingRecordsDetail = "/api/history/GetParkingRecords/{id}";
        public static readonly string urlGetAvailableBuildingList = "/api/history/GetAvailableBuildingList";

        // API - EXPORT
        public static readonly string urlExportReceiptList = "/api/Receipt/parking-record";
        /// <summary>
        /// The capital R in Receipt and the mixed case in the history paths are kept exactly as
        /// written.
        /// </summary>
        public static readonly string urlExportInvoiceList = "/api/Receipt/season-pass";

        // API - NOTIFICATION
        public static readonly string urlGetNotification = "/api/notification/{viewLimitOffset}";
        /// <summary>
        /// {0} is a composite-format index, so string.Format(urlGetNotApplicationDetail, 42) gives
        /// /api/notification/application-status/42. The bill and lastView paths below fill the same
        /// way.
        /// </summary>
        public static readonly string urlGetNotApplicationDetail = "/api/notification/application-status/{0}";
        public static readonly string urlGetNotBillDetail = "/api/notification/bill/{0}";
        public static readonly string urlUpdateNotViewed = "/api/notification/lastView/{0}";
        /// <summary>
        /// Takes no placeholder, unlike the three notification paths above it.
        /// </summary>
        public static readonly string urlDeleteNot = "/api/notification/deleteNotification";

        // PROFILE
        public static readonly string urlGetProfile = "/api/user/profile";
        /// <summary>
        /// Same path as urlGetProfile; both names point at one endpoint string.
        /// </summary>
        public static readonly string urlUpdateProfile = "/api/user/profile";
    }
}
