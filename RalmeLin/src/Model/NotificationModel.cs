/*
 * A single shared instance holds the notification list and the two icon names for the notification
 * button. loadNotifications fetches one page at a given offset, and offset 0 clears the list
 * first. ProcessNotificationData gives each record a title key, a display date and clickable and
 * viewed flags, then appends the page. The icons switch between the unread and read images from
 * two setters: a non-null LatestPushData selects unread, and setting IsNotificationViewed to true
 * selects read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using Xamarin.Forms;
using Prism.Mvvm;
using Newtonsoft.Json;

namespace RalmeLin.Model
{
    public class NotificationModel : BindableBase
    {
        private static NotificationModel _instance;
        public static NotificationModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NotificationModel();
                }
                return _instance;
            }
        }

        private string _NormalBtnImage = ImageExt.Icon_NormalNotBtn_Read;
        public string NormalBtnImage
        {
            get => _NormalBtnImage;
            set => SetProperty(ref _NormalBtnImage, value);
        }

        private string _InvertBtnImage = ImageExt.Icon_InvertNotBtn_Read;
        public string InvertBtnImage
        {
            get => _InvertBtnImage;
            set => SetProperty(ref _InvertBtnImage, value);
        }

        private bool _IsBtnVisible = true;
        public bool IsBtnVisible
        {
            get => _IsBtnVisible;
            set => SetProperty(ref _IsBtnVisible, value);
        }

        /// <summary>
        /// Pages are appended through AddRange, so the collection grows across calls until offset 0
        /// or ClearNotification empties it.
        /// </summary>
        private RangeObservableCollection<NotificationObjects> _NotificationList = new RangeObservableCollection<NotificationObjects>();
        
        public RangeObservableCollection<NotificationObjects> NotificationList
        {
            get => _NotificationList;
            set => SetProperty(ref _NotificationList, value);
        }

        public bool IsNotificationTapped = false;
        private bool _IsNotificationViewed = false;
        public bool IsNotificationViewed
        {
            get => _IsNotificationViewed;
            // Only true changes the icons, to the read images. Setting false stores the flag and
            // leaves the icons as they are.
            set 
            {
                if (value)
                {
                    UpdateButton(false);
                }
                _IsNotificationViewed = value;
            }
        }

        private NotificationPushObjects _LatestPushData;
        public NotificationPushObjects LatestPushData
        {
            get => _LatestPushData;
            set 
            { 
                // Null, as passed by ResetPushData, only clears the stored data and leaves the
                // icons unchanged.
                if (value != null) 
                {
                    UpdateButton(true);
                }
                _LatestPushData = value;
            }
        }
 
        private NotificationModel()
        {
            
        }

        public void ClearNotification()
        {
            NotificationList.Clear();
        }

        public void ResetPushData()
        {
            LatestPushData = null;
        }

        public async Task<bool> loadNotifications(int viewLimitOffset)
        {
            if (viewLimitOffset == 0)
            {
                ClearNotification();
            }

            // The offset is put into the URL template as text, for example 20 replaces
            // "{viewLimitOffset}" with "20".
            var _url = TTHttpURL.urlGetNotification.Replace("{viewLimitOffset}", string.Format("{0}", viewLimitOffset));
            // Because of ConfigureAwait(false), the rest of the method, including the update to
            // the bound list, need not run on the calling thread.
            var httpResult = await TTHttp.Instance.GET(_url, true).ConfigureAwait(false);

            // The transport must succeed and the server code must be 0. Otherwise the method
            // returns false with the list untouched, or already emptied when the offset was 0.
            if (httpResult.IsSuccess && httpResult.Code == 0)
            {
                var receivedData = JsonConvert.DeserializeObject<List<NotificationObjects>>(httpResult.JsonData.ToString());
                ProcessNotificationData(receivedData);
                return true;
            }
            return false;
        }

        private void ProcessNotificationData(List<NotificationObjects> data)
        {
            List<NotificationObjects> returnData = new List<NotificationObjects>();
            foreach (NotificationObjects notData in data)
            {
                notData.Title = GetNotificationTitle(notData);
                // Content is set to the formatted creation date, replacing whatever the server
                // sent in that field.
                notData.Content = TTDateTime.getDisplayDate(notData.createdDate, false);
                returnData.Add(notData);

                // Only types 1 to 3 are clickable. These are the same types that get a non-empty
                // title below.
                if (notData.notEntityTypeID <= 3 && notData.notEntityTypeID > 0) 
                {
                    notData.IsClickable = true;
                }

                // A record counts as viewed once the server reports any lastViewDate.
                if (!string.IsNullOrEmpty(notData.lastViewDate))
                {
                    notData.IsViewed = true;
                }
            }
            NotificationList.AddRange(returnData);
        }

        private string GetNotificationTitle(NotificationObjects notData)
        {
            // 1-renew
            // 2-expired
            // 3-applied
            switch (notData.notEntityTypeID)
            {
                // Each case returns a fixed key string rather than display text. Any other type
                // gets an empty string.
                case 1:
                    return "spass_renewal_notice";
                case 2:
                    return "spass_overdue_notice";
                case 3:
                    return "spass_application_submitted_title";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Both images are always switched together, so the normal and inverted buttons never show
        /// different states.
        /// </summary>
        public void UpdateButton(bool hasUnread)
        {
            if (hasUnread) 
            {
                InvertBtnImage = ImageExt.Icon_InvertNotBtn_Unread;
                NormalBtnImage = ImageExt.Icon_NormalNotBtn_Unread;
                return;
            }
            InvertBtnImage = ImageExt.Icon_InvertNotBtn_Read;
            NormalBtnImage = ImageExt.Icon_NormalNotBtn_Read;
        }
    }
}
