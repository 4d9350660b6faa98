/*
 * Lets the user choose how to pay a valet parking record (type 1) or a penalty record (any other
 * type), and pops itself after 30 seconds without input. Every way out (back button, either
 * payment button, the timer) first stops the idle timer and unhooks its handler so it cannot fire
 * later. Card payment opens a popup offering card or e-wallet, whose callback doAction pushes
 * PaymentDetailPage, creating a penalty invoice first for penalties, and then drops this page from
 * the stack. Other payment pushes PaymentPage on top of this page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalmeLin.Constant;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Timer = System.Timers.Timer;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SunmiPaymentPage : ContentPage
    {
        private ValetParkingRecordReturnObj vParkingRecord;
        private PenaltyRecordReturnObj penaltyRecord;

        ValetParkingCalculateReturnObj valetCalculation;
        Timer IdleTimer;
        int PaymentType; // 1 == Valet Parking, 2 == Penalty
        int penaltyID = 0;

        /// <summary>
        /// For any type other than 1, records is cast to PenaltyRecordReturnObj and its id is
        /// cached in penaltyID, so an object that does not match the type throws
        /// InvalidCastException here.
        /// </summary>
        public SunmiPaymentPage(int type, object records, ValetParkingCalculateReturnObj valetCalc = null)
		{
            valetCalculation = valetCalc;
            PaymentType = type;
            if (type == 1)
            {
                vParkingRecord = (ValetParkingRecordReturnObj)records;
            } else
            {
                penaltyRecord = (PenaltyRecordReturnObj)records;
                penaltyID = penaltyRecord.id;
            }
			InitializeComponent();

			GridMain.InitLoader();

            // An interval of 30000 ms gives the 30-second idle limit; the handler stops the timer
            // on its first tick, so it fires at most once.
            IdleTimer = new Timer(30000);
            IdleTimer.Elapsed += UpdateTime;
            IdleTimer.Enabled = true;
            IdleTimer.Start();
		}

        private void UpdateTime(object sender, System.Timers.ElapsedEventArgs e)
        {
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;

            // Elapsed runs off the UI thread, hence the marshalled PopAsync; it pops only while a
            // SunmiPaymentPage is on top, so a page pushed over this one is left alone.
            if (Navigation.NavigationStack.Last().GetType() == typeof(SunmiPaymentPage))
            {
                Device.BeginInvokeOnMainThread(() => Navigation.PopAsync(false));
            }
        }

        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;
            Navigation.PopAsync(false);
        }

        async void CardPayment_Clicked(object sender, EventArgs e)
        {
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;

            // Skips the popup when a PaymentDetailPage is already on the stack, so repeated taps
            // cannot start a second payment flow.
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {
                imgCardPayment.Source = ImageExt.Img_Card_Payment_Tapped;
                // open pop window to select payment
                List<string> paymentType = new List<string>();
                paymentType.Add(ResourceLoader.Instance.GetString("card_payment"));
                paymentType.Add(ResourceLoader.Instance.GetString("ewallet_payment"));

                imgCardPayment.Source = ImageExt.Img_Card_Payment;
                // The popup calls doAction with the index of the chosen entry: 0 for card, 1 for
                // e-wallet.
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ListViewPopup(paymentType, doAction));
            }
        }


        async void doAction(int index)
        {
            
            // Index 0 passes true as the last PaymentDetailPage argument and every other index
            // passes false; otherwise both branches are the same.
            if (index == 0) // Credit Card
            {
                object data = PaymentType == 1 ? vParkingRecord : (object)penaltyRecord;
                if (this.PaymentType != 1)
                {
                    // For penalties the detail page is pushed only if the invoice is created; on
                    // false nothing is pushed and the user stays here.
                    var createIvoice = await OfflinePaymentPage.CreatePenaltyInvoice(data, penaltyID);

                    if (createIvoice)
                    {
                        await base.Navigation.PushAsync(new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, true, true), false);
                    }
                }
                else
                {
                    await base.Navigation.PushAsync(new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, true, true), false);
                }
            }
            else
            {
                object data = PaymentType == 1 ? vParkingRecord : (object)penaltyRecord;
                if (this.PaymentType != 1)
                {
                    var createIvoice = await OfflinePaymentPage.CreatePenaltyInvoice(data, penaltyID);

                    if (createIvoice)
                    {
                        await base.Navigation.PushAsync(new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, true, false), false);
                    }
                } else
                {
                    await base.Navigation.PushAsync(new PaymentDetailPage(PaymentType, data, false, valetCalculation, OfflinePaymentMethod.Cash, true, false), false);
                }
            }

            /* Remove this page from stack */
            if (base.Navigation.NavigationStack.Last() != this)
                base.Navigation.RemovePage(this);
        }

        async void OtherPayment_Clicked(object sender, EventArgs e)
        {
            IdleTimer.Stop();
            IdleTimer.Elapsed -= UpdateTime;

            // Same duplicate guard as card payment, but this page stays on the stack beneath
            // PaymentPage.
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentPage)))
            {
                imgOtherPayment.Source = ImageExt.Img_Other_Payment_Tapped;
                if (PaymentType == 1)
                {
                    await Navigation.PushAsync(new PaymentPage(1, vParkingRecord, valetCalculation));
                }
                else
                {
                    await Navigation.PushAsync(new PaymentPage(2, penaltyRecord));
                }
                imgOtherPayment.Source = ImageExt.Img_Other_Payment;
            }
        }
    }
}
