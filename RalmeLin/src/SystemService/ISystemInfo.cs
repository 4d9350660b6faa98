/*
 * Declares the contract that shared code uses for device and app operations: app lifecycle, device
 * identity and screen metrics, permissions, GPS and Bluetooth, receipt printing, card payment, hex
 * conversion and file selection. It also defines a naming-format enum.
 */
using System;
using System.Collections.Generic;

namespace RalmeLin.SystemService
{
    public interface ISystemInfo
    {
        void UpdateApp();
        void CloseApp();
        void dismissKeyboard();
        string getMobileID();
        string Version { get; }
        string VersionCode { get; }
        string GetModel();
        string GetAppID();
        string GetSunmiSN();
        string GetBrandName();
        string GetPlatForm();
        string GetOSVersion();
        float GetAppWidth();
        float GetAppHeight();
        Xamarin.Forms.Thickness GetSafeInset();
        string GetDownloadPath(string folder, bool isAppGroup);
        void CpayCreate();
        void CpayCheckCard();
        void CpayStopCheckCard();
        string GetFileLocation(string fileNameWithExt, string fileType, bool isAppGroupFolder, string folder = "");
        sPermissionStatus permissionStatus(AppPermission type);
        /// <summary>
        /// The outcome arrives through the callback rather than a return value, so callers continue
        /// inside the handler.
        /// </summary>
        void requestPermission(AppPermission type, Action<bool> CompletionHandler);
        void RequestAppPermission_FirstLaunch();
        bool IsGPSEnable();
        void TurnOnGPS();
        void openAppSettings();
        void EnableBluetooth();
        bool IsBluetoothEnabled();
        void UrovoPrint(string strLogo, string strQrEncrypted, List<string> text, List<int> textSetting);
        bool isSunmiDevice();
        /// <summary>
        /// Printing is asynchronous; callers await the returned flag.
        /// </summary>
        System.Threading.Tasks.Task<bool> SunmiPrint(int type, PrintFormat valetType, string strLogo, string strQrEncrypted, List<string> text, List<int> textSetting);
        System.Threading.Tasks.Task<bool> BlePrintImage(int PaymentType, PrintFormat valetType, string deviceName, byte[] buffer, string strQrEncrypted, string serialUUID, List<string> text, List<int> textSetting);
        void UpdateStatusItemColor(bool isWhite);
        bool IsPOSDevice();
        void ConnectSocket();
        void GoSunmiPayment(bool IsSunmiCardPayment, double payAmount);
        /// <summary>
        /// Three conversion helpers: this one turns a hex string into bytes, and the next two turn
        /// a byte array or a single byte into hex text.
        /// </summary>
        byte[] ConvertHexStr2Bytes(string hexStr);
        string ConvertBytes2HexStr(byte[] bytes);
        string ConvertByte2HexStr(byte b);
        bool IsKioskRunning();
        byte[] GetBitmapByte(string strLogo);
        /// <summary>
        /// Both parameters are optional, and the callback defaults to null, so a call with no
        /// arguments supplies no handler.
        /// </summary>
        void selectFileAsync(EnumFileSelection type = EnumFileSelection.ImagewithCamera, Action<MediaTypeAction, FileData> CompletionHandler = null);
    }
    
    /// <summary>
    /// Each member has an explicit number, so reordering members does not change the stored or
    /// compared values.
    /// </summary>
    public enum NameFormat
    {
        Default = 0,
        Image = 1,
        ProfilePhoto = 2,
        AttachPenaltyPhoto = 3,
        GUID = 4
    }
}
