/*
 * Lets the user choose online or offline payment for either a valet parking record (type 1) or a
 * penalty record (any other type), forwarding the record and optional valet calculation to the
 * next page. A 30-second idle timer, stopped after its first tick, pops back if the user is still
 * here or on the offline page. Online payment replaces this page on the stack with the detail
 * page; offline payment pushes on top of it.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using RalmeLin.Constant;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPage : ContentPage
    {
        /// <summary>
        /// Only one of these two records is set, chosen by PaymentType.
        /// </summary>
        ValetParkingRecordReturnObj vParkingRecord;
        PenaltyRecordReturnObj penaltyRecord;

        ValetParkingCalculateReturnObj valetCalculation;

        System.Timers.Timer IdleTimer;

        int PaymentType;
        /// <summary>
        /// Set only for penalty payments; passed to invoice creation.
        /// </summary>
        int penaltyID;

        bool onlinePaymentBusy;

        public PaymentPage(int type, object records, ValetParkingCalculateReturnObj valetCalc = null)
        {
            valetCalculation = valetCalc;
            this.PaymentType = type;

            // Any type other than 1 is treated as a penalty, so records must match the type or the
            // explicit cast throws InvalidCastException.
            if (type == 1)
            {
                vParkingRecord = (ValetParkingRecordReturnObj)records;
            }
            else
            {
                penaltyRecord = (PenaltyRecordReturnObj)records;
                penaltyID = penaltyRecord.id;
            }

            InitializeComponent();

            GridMain.InitLoader();

            IdleTimer = new System.Timers.Timer();
            IdleTimer.Elapsed += UpdateTime;
            // 30000 ms gives the user 30 seconds before the page navigates back by itself.
            IdleTimer.Interval = 30000;
            IdleTimer.Enabled = true;
            IdleTimer.Start();
        }

        /// <summary>
        /// This runs on a timer thread, so the stack reads, RemovePage and pops are marshalled to
        /// the main thread.
        /// </summary>
        void UpdateTime(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping and unsubscribing first means the handler acts at most once.
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;

            Device.BeginInvokeOnMainThread(() =>
            {
                var top = Navigation.NavigationStack.Last();
                var tt = top.GetType();

                // If the officer has moved on to offline payment, this page is removed from under it
                // and the offline page is popped through its own Navigation (this page's no longer
                // reaches the stack once removed), returning to the page before this one.
                if (tt == typeof(OfflinePaymentPage))
                {
                    // Takes the most recent PaymentPage on the stack, so the page removed is the
                    // one beneath the offline page.
                    var paymentScanPage = Navigation.NavigationStack.Where(x => x.GetType() == typeof(PaymentPage)).Last();
                    if (paymentScanPage != null)
                    {
                        Navigation.RemovePage(paymentScanPage);
                    }

                    top.Navigation.PopAsync(false);
                }
                else if (tt == typeof(PaymentPage))
                {
                    // If the top is any other page, such as the payment detail page, nothing is
                    // popped.
                    Navigation.PopAsync(false);
                }
            });
        }

        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            // The timer is stopped before leaving so a later tick cannot pop another page.
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;
            this.Navigation.PopAsync(false);
        }

        async void OnlinePayment_Clicked(System.Object sender, System.EventArgs e)
        {
            if (CommonService.CheckConnectivity())
            {
                // The busy flag and the stack check keep repeated taps from pushing a second
                // detail page while the first push is still awaited.
                if (!onlinePaymentBusy && !Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
                {
                    onlinePaymentBusy = true;
                    imgOnlinePayment.Source = ImageExt.Img_Online_Payment_Tapped;
                    object data = PaymentType == 1 ? vParkingRecord : (object)penaltyRecord;

                    // A penalty needs an invoice before online payment. If creation fails, nothing
                    // is pushed and this page stays.
                    if (PaymentType != 1)
                    {
                        var created = await OfflinePaymentPage.CreatePenaltyInvoice(data, penaltyID);

                        if (created)
                        {
                            PaymentDetailPage paymentDetailPage = new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, false, false);
                            await Navigation.PushAsync(paymentDetailPage, false);
                        }
                    }
                    else
                    {
                        PaymentDetailPage paymentDetailPage = new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, false, false);
                        await Navigation.PushAsync(paymentDetailPage, false);
                    }

                    // Once the detail page is on top, this page is removed so going back skips it;
                    // if invoice creation failed, this page is still on top and stays.
                    if (Navigation.NavigationStack.Last() != this)
                        Navigation.RemovePage(this);

                    // Restores the normal image and clears the busy flag so the button can be used
                    // again.
                    imgOnlinePayment.Source = ImageExt.Img_Online_Payment;
                    onlinePaymentBusy = false;
                }
            }
            else
            {
                // When CheckConnectivity reports no connection, nothing is pushed and a network
                // error alert is shown on the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
                });
            }
        }

        async void OfflinePayment_Clicked(System.Object sender, System.EventArgs e)
        {
            // Only one offline payment page may be on the stack; the tapped image is shown until
            // the push completes.
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(OfflinePaymentPage)))
            {
                imgOfflinePayment.Source = ImageExt.Img_Offline_Payment_Tapped;

                object data = PaymentType == 1 ? vParkingRecord : (object)penaltyRecord;

                await Navigation.PushAsync(new OfflinePaymentPage(PaymentType, data, valetCalculation));

                imgOfflinePayment.Source = ImageExt.Img_Offline_Payment;
            }
        }
    }
}
