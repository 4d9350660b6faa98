/*
 * Shows one penalty record as a detail page and prints it as a receipt. The constructor fills
 * every label from the record, shows up to six photos in fixed slots, and tapping a photo opens it
 * full-screen in a modal zoom page. Printing first checks connectivity, then uses the built-in
 * printer on a POS device. Other devices go through location permission and Bluetooth checks, then
 * a Sunmi driver or a Bluetooth printer. Print failures show alerts whose "try again" button
 * restarts the whole print flow from the button handler.
 */
using FFImageLoading.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PenaltyHistoryDetailPage : ContentPage
    {
        /// <summary>
        /// The record being shown; the payment-string helpers, photo setup, zoom handler and both
        /// print paths read this field rather than a parameter.
        /// </summary>
        PenaltyRecordReturnObj penaltyRecordsReturnValue;

        public PenaltyHistoryDetailPage(PenaltyRecordReturnObj penaltyRecordsReturnValue)
        {
            InitializeComponent();
            GridMain.InitLoader();
            // Must be assigned before the next two calls, since GetOnlinePaymentString,
            // GetOfflinePaymentString and setPenaltyPhoto read the field, not the argument.
            this.penaltyRecordsReturnValue = penaltyRecordsReturnValue;
            setPenaltyDetailContent(penaltyRecordsReturnValue);
            setPenaltyPhoto();

            // The title-tap handler has an empty body, so tapping the title does nothing.
            HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;
            
        }

        private void setPenaltyDetailContent(PenaltyRecordReturnObj penaltyRecordsReturnValue)
        {
            // A null or empty logo URL falls back to the built-in officer logo; any other value
            // goes through new Uri, which throws UriFormatException if the string is not a valid
            // absolute URI.
            ImgBuildingLogo.Source = string.IsNullOrEmpty(penaltyRecordsReturnValue.parkingLogoUrl) ? ImageExt.Img_Officer_Logo : ImageSource.FromUri(new Uri(penaltyRecordsReturnValue.parkingLogoUrl));
            lblBuildingName.Text = penaltyRecordsReturnValue.buildingName;



            // Null timestamps become "-", which the checks below treat as "no value". An empty
            // string is not null, so it would reach ParseExact and throw FormatException.
            String reportTimeStr = penaltyRecordsReturnValue.reportDateTime == null ? "-" : penaltyRecordsReturnValue.reportDateTime;
            String paidTimeStr = penaltyRecordsReturnValue.paymentDateTime == null ? "-" : penaltyRecordsReturnValue.paymentDateTime;


            if (!reportTimeStr.Equals("-"))
            {
                // Requires exactly a four-digit year, two-digit month and day, a single space,
                // then 24-hour hours, minutes and seconds. It uses the invariant culture, so
                // parsing does not depend on the device locale.
                DateTime createdTime = DateTime.ParseExact(reportTimeStr, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", System.Globalization.CultureInfo.InvariantCulture);

                descReportDate.Text = createdTime.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                // ToUpper applies to the whole formatted time, so any letters the time format
                // produces appear in capitals.
                descReportTime.Text = createdTime.ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci).ToUpper();
            }
            else
            {
                descReportDate.Text = "-";
                descReportTime.Text = "-";
            }

            if (!paidTimeStr.Equals("-"))
            {
                // Same exact-format parse as the report time; a paid time in any other shape
                // throws here and stops the constructor.
                DateTime createdTime = DateTime.ParseExact(paidTimeStr, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", System.Globalization.CultureInfo.InvariantCulture);

                descPaidDate.Text = createdTime.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                descPaidTime.Text = createdTime.ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci).ToUpper();
            }
            else
            {
                descPaidDate.Text = "-";
                descPaidTime.Text = "-";
            }


            lblVehicleNo.Text = ResourceLoader.Instance.GetString("reg_no");
            // Each detail value below falls back to "-" only when it is null; an empty string is
            // shown as blank.
            descVehicleNo.Text = penaltyRecordsReturnValue.vehicleNo == null ? "-" : penaltyRecordsReturnValue.vehicleNo;

            lblParkingLot.Text = ResourceLoader.Instance.GetString("parking_lot");
            descParkingLot.Text = penaltyRecordsReturnValue.parkingLotName == null ? "-" : penaltyRecordsReturnValue.parkingLotName;


            lblReportDate.Text = ResourceLoader.Instance.GetString("report_date");

            lblReportTime.Text = ResourceLoader.Instance.GetString("report_time");
            
            lblFaultyType.Text = ResourceLoader.Instance.GetString("fault_type");
            descFaultyType.Text = penaltyRecordsReturnValue.penaltyName == null ? "-" : penaltyRecordsReturnValue.penaltyName;

            lblCompound.Text = ResourceLoader.Instance.GetString("penalty");
            // Two decimal places with the current culture's separator, prefixed by the currency
            // symbol and a space; for example, a total of 12.5 shows as the symbol followed by "
            // 12.50".
            descCompound.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", penaltyRecordsReturnValue.total);

            lblPaidDate.Text = ResourceLoader.Instance.GetString("paid_date");

            lblPaidTime.Text = ResourceLoader.Instance.GetString("paid_time");
            
            lblPaymentType.Text = ResourceLoader.Instance.GetString("payment_type");


            // Offline payments are shown through FormattedText and online ones through Text. The
            // print paths rely on this split: they read Text first and fall back to FormattedText.
            if(penaltyRecordsReturnValue.isOfflinePayment == 1)
            {
                descPaymentType.FormattedText = GetOfflinePaymentString();
            }
            else
            {
                descPaymentType.Text = GetOnlinePaymentString();
            }
            

            lblTransactionID.Text = ResourceLoader.Instance.GetString("transactionid");
            descTransactionID.Text = penaltyRecordsReturnValue.paymentReference == null ? "-" : penaltyRecordsReturnValue.paymentReference;
        }

        /// <summary>
        /// Maps paymentMethod codes to fixed English names. Codes 0 and 3 both yield "Credit Card",
        /// and any unlisted code yields "-".
        /// </summary>
        private string GetOnlinePaymentString()
        {
            switch (penaltyRecordsReturnValue.paymentMethod)
            {
                case 0: return "Credit Card";
                case 1: return "Cash";
                case 2: return "E-Wallet";
                case 3: return "Credit Card";
                case 4: return "Direct Debit";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// Builds a one-span FormattedString for the known offline modes 1 to 6 and 100. Any other
        /// mode returns a FormattedString with no spans, so the label stays blank.
        /// </summary>
        private FormattedString GetOfflinePaymentString()
        {
            FormattedString fs = new FormattedString();

            switch (penaltyRecordsReturnValue.offlinePaymentMode)
            {
                case 1: fs.Spans.Add(new Span() { Text = "TnG e-wallet", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None}); break;
                case 2: fs.Spans.Add(new Span() { Text = "Boost", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
                case 3: fs.Spans.Add(new Span() { Text = "GrabPay", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
                case 4: fs.Spans.Add(new Span() { Text = "Visa", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
                case 5: fs.Spans.Add(new Span() { Text = "MasterCard", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
                // The localized lookups are null-coalesced to "" so the span never gets null text.
                case 6: fs.Spans.Add(new Span() { Text = ResourceLoader.Instance.GetString("cash") ?? "", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
                case 100: fs.Spans.Add(new Span() { Text = ResourceLoader.Instance.GetString("other") ?? "", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None }); break;
            }

            return fs;

        }

        /// <summary>
        /// Photo index i fills slot i+1, so a skipped entry does not shift later photos; for
        /// example, ["", a, b] shows slots 2 and 3 and leaves slot 1 untouched. Entries past the
        /// sixth are ignored.
        /// </summary>
        private void setPenaltyPhoto()
        {
            if (penaltyRecordsReturnValue.penaltyPhoto != null)
            {
                for (int i = 0; i < penaltyRecordsReturnValue.penaltyPhoto.Count; i++)
                {
                    var url = penaltyRecordsReturnValue.penaltyPhoto[i];

                    // Null or empty URLs are skipped; a malformed non-empty URL makes new Uri
                    // throw.
                    if (!string.IsNullOrEmpty(url))
                    {
                        if (i == 0)
                        {
                            pic_1.IsVisible = true;
                            attachment_1.Source = new UriImageSource() { Uri = new Uri(url) };
                        }
                        else if (i == 1)
                        {
                            pic_2.IsVisible = true;
                            attachment_2.Source = new UriImageSource() { Uri = new Uri(url) };
                        }
                        else if (i == 2)
                        {
                            pic_3.IsVisible = true;
                            attachment_3.Source = new UriImageSource() { Uri = new Uri(url) };

                        }
                        else if (i == 3)
                        {
                            pic_4.IsVisible = true;
                            attachment_4.Source = new UriImageSource() { Uri = new Uri(url) };

                        }
                        else if (i == 4)
                        {
                            pic_5.IsVisible = true;
                            attachment_5.Source = new UriImageSource() { Uri = new Uri(url) };

                        }
                        else if (i == 5)
                        {
                            pic_6.IsVisible = true;
                            attachment_6.Source = new UriImageSource() { Uri = new Uri(url) };

                        }
                    }
                }

                
            }
            else
            {
                // Only a null list hides the photo area; an empty list leaves it visible with no
                // slots filled.
                StackDetailImage.IsVisible = false;
            }
        }

        void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
            
        }

        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            // Pops without animation; the returned task is not awaited.
            Navigation.PopAsync(false);
        }

        void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the tapped photo in a ZoomImageView. The StyleId suffix picks the same index that
        /// setPenaltyPhoto used for that slot, so styleId_attachment_2 shows penaltyPhoto[1].
        /// </summary>
        async void attachment_Clicked(object sender, EventArgs e)
        {
            // Skips the tap if a zoom page is already on the modal stack, so repeated taps do not
            // stack several zoom pages.
            if (!Navigation.ModalStack.Any(x => x.GetType() == typeof(ZoomImageView)))
            {
                // The cast throws InvalidCastException if the sender is not a CachedImage. A
                // StyleId that matches none of the six branches does nothing.
                CachedImage img = (CachedImage)sender;

                
                if (img.StyleId.Equals("styleId_attachment_1"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[0]);
                    await Navigation.PushModalAsync(zmPg, false);
                }
                else if (img.StyleId.Equals("styleId_attachment_2"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[1]);
                    await Navigation.PushModalAsync(zmPg, false);

                }
                else if (img.StyleId.Equals("styleId_attachment_3"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[2]);
                    await Navigation.PushModalAsync(zmPg, false);


                }
                else if (img.StyleId.Equals("styleId_attachment_4"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[3]);
                    await Navigation.PushModalAsync(zmPg, false);


                }
                else if (img.StyleId.Equals("styleId_attachment_5"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[4]);
                    await Navigation.PushModalAsync(zmPg, false);


                }
                else if (img.StyleId.Equals("styleId_attachment_6"))
                {
                    ZoomImageView zmPg = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[5]);
                    await Navigation.PushModalAsync(zmPg, false);


                }
            }
        }

        /// <summary>
        /// Also called with null arguments by the "try again" buttons in OnPrintComplete; neither
        /// argument is read, so a retry reruns the full flow, including this connectivity check.
        /// </summary>
        private void BtnPrintReceipt_Clicked(object sender, EventArgs e)
        {
            if (CommonService.CheckConnectivity())
            {
                printByUrovo();
            }
            else
            {
                // The alert is posted to the main thread so it can be shown regardless of the
                // calling thread.
                Device.BeginInvokeOnMainThread(async () => { await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true); });
            }
           
        }


        /// <summary>
        /// Builds the POS receipt and prints it with UrovoPrint on a POS device; otherwise it hands
        /// off to printByBlePrinter, which rebuilds its own newline-separated layout. Any
        /// exception, including a date conversion failure, is only written to the console.
        /// </summary>
        async void printByUrovo()
        {
            try
            {
                GridMain.ShowLoading(true);
                string strLogo = "";
                string strQrEncrypted = "";
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();
                string strPayment;
                // has formatted text used for payment type
                if (descPaymentType.Text != null)
                {
                    strPayment = descPaymentType.Text;
                }
                else
                {
                    strPayment = descPaymentType.FormattedText?.ToString() ?? "";
                }

                // Keeps only the part after the first newline. If there is no newline, IndexOf
                // returns -1 and Substring(0) keeps the whole string; for example, "A\nB" becomes
                // "B", and "(Cash)" then becomes "Cash" after the parentheses are removed.
                strPayment = strPayment.Substring(strPayment.IndexOf('\n') + 1);
                strPayment = strPayment.Replace("(", "");
                strPayment = strPayment.Replace(")", "");

                // Convert.ToDateTime parses with the current culture, unlike the exact invariant
                // parse used on screen, and returns DateTime.MinValue for a null string. A time of
                // 9:05 PM prints as "21:05" followed by day/month/year.
                String reportTimeStr = Convert.ToDateTime(penaltyRecordsReturnValue.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                String paidTimeStr = Convert.ToDateTime(penaltyRecordsReturnValue.paymentDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                String strVehicleNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
                String strCompanySstNo = string.IsNullOrEmpty(penaltyRecordsReturnValue.companySstId) ? "-" : penaltyRecordsReturnValue.companySstId;
                // 0 - normal
                // 1 - bold
                // 2 - normal double sized
                // 3 - bold double sized
                // 4 - bold double size half space
                // 5  - normal double sized half space only for vehicle no part
                // 6  - normal triple sized only for vehicle no part

                textToPrint = new List<string>() {
            " ",penaltyRecordsReturnValue.buildingName,
            descParkingLot.Text,
            "TID: "+descTransactionID.Text,
            "SST ID: "+ strCompanySstNo,
            " ","RECEIPT"," ",
            lblVehicleNo.Text +":"+strVehicleNo,
            "Report:"+reportTimeStr," ",
            descFaultyType.Text,
            lblCompound.Text +":"+descCompound.Text," ",
            "Paid:" + paidTimeStr,
            lblPaymentType.Text + ":"+strPayment," ",
            "Parking Officer",
            "v" + CommonService.systemInfo.Version,"\n"
        };


                // One style code per entry of textToPrint, by index, so both lists must stay the
                // same length (20 here). For example, index 8 is the vehicle line with code 3,
                // bold double size, and index 12 is the penalty amount with code 4. The " "
                // entries act as blank spacer lines with code 0.
                textSetting = new List<int>() {
            0,1,1,1,1,
            0,5,0,
            3,3,0,
            0,4,0,
            3,3,0,
            1,
            2,0
        };

                strLogo = penaltyRecordsReturnValue.parkingLogoUrl;
                strQrEncrypted = penaltyRecordsReturnValue.qrCodeEncryptedData;
                // POS devices print directly and hide the loader immediately. All others hide it
                // first because printByBlePrinter shows it again itself.
                if (CommonService.systemInfo.IsPOSDevice())
                {
                    CommonService.systemInfo.UrovoPrint(strLogo, strQrEncrypted, textToPrint, textSetting);
                    GridMain.ShowLoading(false);
                }
                else
                {
                    GridMain.ShowLoading(false);
                    printByBlePrinter();
                }

            }
            catch (Exception e)
            {
                Console.WriteLine("Error threw  Urovo Print :"+e.Message);
            }
           
        }

        /// <summary>
        /// Runs the Bluetooth print path as a chain of checks: location permission, then Bluetooth
        /// state, then the printer. A granted permission re-enters this method on the main thread,
        /// so the checks run again from the top. A denial just hides the loader.
        /// </summary>
        void printByBlePrinter()
        {
            GridMain.ShowLoading(true);
            if (CommonService.systemInfo.permissionStatus(AppPermission.Location) != sPermissionStatus.Granted)
            {
                CommonService.systemInfo.requestPermission(AppPermission.Location, (isAllowed) =>
                {
                    if (isAllowed)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            GridMain.ShowLoading(false);
                            printByBlePrinter();
                        });
                    }
                    else
                    {
                        GridMain.ShowLoading(false);
                    }
                });
            }
            else
            {
                // With Bluetooth off, the alert's turn-on button only enables Bluetooth and
                // dismisses the alert; it does not print, so the user must tap print again.
                if (!CommonService.systemInfo.IsBluetoothEnabled())
                {
                    GridMain.ShowLoading(false);
                    TTAlertBox_Dialog bluetoothAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"), true, true, TTAlertType.Alert);
                    bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("turnon"), TTAlertButtonType.Default,
                        () => {
                            CommonService.systemInfo.EnableBluetooth();
                            bluetoothAlert.Dismiss();
                        }, null));
                    bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("cancel"), TTAlertButtonType.Default,
                        () => {

                            bluetoothAlert.Dismiss();
                        }, null));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        bluetoothAlert.Show(false);
                    });
                }
                else
                {
                    String strLogo = "";
                    String strQrEncrypted = "";
                    List<string> textToPrint = new List<string>();
                    List<int> textSetting = new List<int>();
                    string strPayment;
                    // has formatted text used for payment type
                    if (descPaymentType.Text != null)
                    {
                        strPayment = descPaymentType.Text;
                    }
                    else
                    {
                        strPayment = descPaymentType.FormattedText?.ToString() ?? "";
                    }

                    strPayment = strPayment.Substring(strPayment.IndexOf('\n') + 1);
                    strPayment = strPayment.Replace("(", "");
                    strPayment = strPayment.Replace(")", "");

                    String reportTimeStr = Convert.ToDateTime(penaltyRecordsReturnValue.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                    String paidTimeStr = Convert.ToDateTime(penaltyRecordsReturnValue.paymentDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                    String strVehicleNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
                    String strCompanySstNo = string.IsNullOrEmpty(penaltyRecordsReturnValue.companySstId) ? "-" : penaltyRecordsReturnValue.companySstId;
                    // 0 - normal
                    // 1 - bold
                    // 2 - normal double sized
                    // 3 - bold double sized
                    // 4 - bold double size half space
                    // 5  - normal double sized half space only for vehicle no part
                    // 6  - normal triple sized only for vehicle no part

                    textToPrint = new List<string>() {
                "\n",penaltyRecordsReturnValue.buildingName,"\n",
                descParkingLot.Text,"\n",
                "TID: "+descTransactionID.Text,"\n",
                "SST ID: "+ strCompanySstNo, "\n",
                "\n","RECEIPT","\n","\n",
                lblVehicleNo.Text +":"+strVehicleNo,"\n",
                "Report:"+reportTimeStr,"\n", "\n",
                descFaultyType.Text,"\n",
                lblCompound.Text +":"+descCompound.Text, "\n","\n",
                "Paid:" + paidTimeStr,"\n",
                lblPaymentType.Text + ":"+strPayment,"\n","\n",
                "Parking Officer","\n",
                "v" + CommonService.systemInfo.Version,"\n"
            };


                    // Same index-for-index pairing as the POS layout, but with explicit "\n"
                    // entries instead of spacers, giving 32 entries and 32 codes. For example,
                    // index 13 is the vehicle line with code 3 and index 20 is the amount with
                    // code 4. Every "\n" entry uses code 0.
                    textSetting = new List<int>() {
                0,1,
                0,1,0,1,0,1,
                0,0,5,0,0,3,0,
                3,0,0,0,0,4,0,
                0,3,0,3,0,0,1,
                0,2,0
            };

                    strLogo = penaltyRecordsReturnValue.parkingLogoUrl;
                    strQrEncrypted = penaltyRecordsReturnValue.qrCodeEncryptedData;

                    /*print format set as penalty since is the receipt but printed from penalty history detail page*/
                    Task.Run(async () =>
                    {
                        if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                        {
                            // try print by driver
                            bool isPrinted = await CommonService.systemInfo.SunmiPrint(0, PrintFormat.PenaltyComplete, strLogo, strQrEncrypted, textToPrint, textSetting);
                            GridMain.ShowLoading(false);
                            // A false result from the Sunmi driver is reported as an unpaired
                            // inner printer.
                            if (!isPrinted)
                            {
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_pair_innerprinter"), TTAlertType.Alert, true);
                                });
                            }
                        }
                        else
                        {
                            // xamarin blue tooth printer
                            BluetoothPrinter.Instance.ConnectDeviceAndPrint(0, PrintFormat.PenaltyComplete, strLogo, strQrEncrypted, textToPrint, textSetting, OnPrintComplete);
                        }
                    });

                }
            }

        }

        /// <summary>
        /// Handles the Bluetooth printer's completion. It always hides the loader and logs the
        /// result. Error None, and any error value not listed in the switch, shows no alert.
        /// </summary>
        void OnPrintComplete(bool isSuccess, ErrBLEPrinter Error)
        {
            GridMain.ShowLoading(false);
            if (Error != ErrBLEPrinter.None)
            {
                switch (Error)
                {
                    case ErrBLEPrinter.FailChangeBLEState:
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("ble_disabled"), TTAlertType.Alert, true);
                            });
                        }
                        break;
                    // Failure to detect or write to the printer offers "try again", which
                    // dismisses the alert and restarts from BtnPrintReceipt_Clicked; a Bluetooth
                    // state change failure offers only an informational alert.
                    case ErrBLEPrinter.FailDetectPrinter:
                        {
                            TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_fail_detect_printer"), true, true, TTAlertType.Alert);
                            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default,
                          () =>
                          {
                              alert.Dismiss();
                              BtnPrintReceipt_Clicked(null, null);
                          }, null));

                            Device.BeginInvokeOnMainThread(async () => { await alert.ShowAsync(true); });
                        }
                        break;
                    case ErrBLEPrinter.FailWritingChar:
                        {
                            TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("error"), ResourceLoader.Instance.GetString("msg_fail_print"), true, true, TTAlertType.Alert);
                            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default,
                          () =>
                          {
                              alert.Dismiss();
                              BtnPrintReceipt_Clicked(null, null);
                          }, null));

                            Device.BeginInvokeOnMainThread(async () => { await alert.ShowAsync(true); });
                        }
                        break;
                }
            }
            Console.WriteLine("Finished with result " + Error.ToString());

        }
    }
}
