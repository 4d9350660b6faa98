/*
 * Declares shared enums for date and time display order, alert and button styles and server result
 * codes, plus a small Pattern struct holding two float sizes and a Color.
 */
using System;
using Xamarin.Forms;
using rs = RalmeLin.Resx;

namespace RalmeLin
{
    public enum DateFormats
    {
        DMY, MDY, YMD
    }

    public enum TimeFormats
    {
        Hr12, Hr24
    }

    public enum TTAlertType
    {
        Alert,
        Success,
        Question,
        SuccessV2,
        Error
    }

    public enum TTAlertButtonType
    {
        Default,
        Blue,
        Gray
    }

    /// <summary>
    /// Application codes run from -1 to 13 and from 20 to 25. BadRequest and InternalServerError
    /// reuse the HTTP status numbers 400 and 500, so casting a raw status of 400 or 500 to this
    /// enum lands on them.
    /// </summary>
    public enum HttpResultCode
    {
        Exception = -1,
        Success = 0,
        NoRecordFound = 1,
        TokenExpired = 2,
        InvalidToken = 3,
        InvalidRequest = 4,
        RecordExist = 5,
        InvalidModelState = 6,
        InsufficientException = 7,
        SettingExpired = 8,
        Fail = 9,
        OutOfAvailability = 10,
        OutOfRange = 11,
        FeatureUnavailable = 12,
        PaymentCompleted = 13,

        ErrorUpdateQuery = 20,
        UserSettingPendingApproval = 21,
        UserSettingExpired = 22,
        UserSettingPendingPayment = 23,
        UserSettingPendingPaymentVerification = 24,
        NestedParkingViolationPendingPayment = 25,

        BadRequest = 400,
        InternalServerError = 500,
    }

    /// <summary>
    /// Plain value type; nothing here limits the percent fields to any range.
    /// </summary>
    public struct Pattern
    {
        public float WidthPercent;
        public float HightPercent;
        public Color Color;
    }
}
