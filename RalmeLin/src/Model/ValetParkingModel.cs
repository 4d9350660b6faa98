/*
 * A single shared instance loads valet parking records and the valet lot and holiday
 * configuration. getValetParkingRecordsListing posts a paging request, keeps the raw page in
 * ValetParkingRecords, fills display fields on each record and appends them to the bindable
 * valetParkingObjects. GetValetParkingLot stores the lot and holiday data in ValetLotObj.
 * GetHolidayListIdOnly and GetHolidayListId read that object, so GetValetParkingLot must have
 * succeeded first, because both dereference valetLotObj. Both lookups return 0 to mean there is no
 * holiday list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using Xamarin.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Globalization;
using Xamarin.Essentials;
using Newtonsoft.Json;
using System.Linq;

namespace RalmeLin.Model
{
    public class ValetParkingModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void _OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// This is replaced on every successful page, so it holds only the latest page while
        /// valetParkingObjects keeps all pages.
        /// </summary>
        List<ValetParkingRecordReturnObj> valetParkingRecordsReturnValue;
        ValetAPIObj valetLotObj;

        public List<ValetParkingRecordReturnObj> ValetParkingRecords
        {
            get
            {
                return valetParkingRecordsReturnValue;
            }
        }

        public ValetAPIObj ValetLotObj
        {
            get
            {
                return valetLotObj;
            }
        }

        public RangeObservableCollection<ValetParkingRecordReturnObj> _valetParkingObjects;
        public RangeObservableCollection<ValetParkingRecordReturnObj> valetParkingObjects
        {
            get { return this._valetParkingObjects; }
            set
            {
                _valetParkingObjects = value;
                _OnPropertyChanged("valetParkingObjects");
            }
        }

        private static ValetParkingModel _Instance;
        public static ValetParkingModel Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ValetParkingModel();
                }
                return _Instance;
            }
        }

        private ValetParkingModel()
        {
            valetParkingObjects = new RangeObservableCollection<ValetParkingRecordReturnObj>();
        }

        public async Task<bool> getValetParkingRecordsListing(int viewLimitOffsetValue, int sParkingLotID)
        {
            if (viewLimitOffsetValue == 0)
            {
                ClearData();
            }

            // The date range is sent empty and isComplete is false. Only the offset and the lot id
            // come from the caller.
            var jsonVal = JsonConvert.SerializeObject(new ParseValetParkingRecordObj
            {
                startDateTime = "",
                endDateTime = "",
                viewLimitOffset = viewLimitOffsetValue,
                parkingLotId = sParkingLotID,
                isComplete = false
            });

            string _url = TTHttpURL.urlGetValetParkingRecord;
            var httpResult = await TTHttp.Instance.POST(_url, true, jsonVal).ConfigureAwait(false);

            if (httpResult.IsSuccess && httpResult.Code == 0)
            {
                // Null values in the JSON are skipped, so those properties keep their default
                // values instead of being set to null.
                valetParkingRecordsReturnValue = JsonConvert.DeserializeObject<List<ValetParkingRecordReturnObj>>(httpResult.JsonData.ToString(), new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
                ProcessValetParkingRecords(valetParkingRecordsReturnValue);
                return true;
            }
            // On failure the code and payload are logged and the collection is left as is, already
            // emptied if the offset was 0.
            Console.WriteLine($"Code is {httpResult.Code} ,{httpResult.JsonData}");
            return false;
        }

        public void ProcessValetParkingRecords(List<ValetParkingRecordReturnObj> valetParkingRecordsReturnValue)
        {
            var returnLst = new List<ValetParkingRecordReturnObj>();

            for (var i = 0; i < valetParkingRecordsReturnValue.Count; i++)
            {
                var _valetParkingRecord = valetParkingRecordsReturnValue[i];

                var enteredDate = _valetParkingRecord.timeIn;

                if (enteredDate != null)
                {
                    // Unlike PenaltyModel, a timeIn in any other format is caught for each record
                    // and shown as "-", so one bad record does not stop the rest of the batch.
                    try
                    {
                        DateTime convStrDate = DateTime.ParseExact(enteredDate, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
                        string strDateToShow = convStrDate.ToString(TTDateTime.getDateFormat(LanguageType.Unknown) + " " + TTDateTime.getTimeFormat(LanguageType.Unknown, false), TTDateTime.ci).ToUpper();
                        _valetParkingRecord.strParkSince = strDateToShow;
                    }
                    catch
                    {
                        _valetParkingRecord.strParkSince = "-";
                    }
                }
                else
                {
                    _valetParkingRecord.strParkSince = "-";
                }

                if (String.IsNullOrEmpty(_valetParkingRecord.parkingBayName))
                {
                    _valetParkingRecord.parkingBayName = "-";
                }

                // A missing vehicle number falls back to the payment reference, and to "-" only
                // when both are empty.
                if (String.IsNullOrEmpty(_valetParkingRecord.vehicleNo))
                {
                    if (String.IsNullOrEmpty(_valetParkingRecord.paymentReference))
                    {
                        _valetParkingRecord.vehicleNo = "-";
                    }
                    else
                    {
                        _valetParkingRecord.vehicleNo = _valetParkingRecord.paymentReference;
                    }
                }

                // A total of 12.5 becomes the currency symbol, a space and "12.50". A missing
                // total becomes "-".
                _valetParkingRecord.strTotal = !_valetParkingRecord.total.HasValue ? "-" : SettingInfo.CurrencySymbol + " " + $"{_valetParkingRecord.total:0.00}";

                returnLst.Add(_valetParkingRecord);
            }
            valetParkingObjects.AddRange(returnLst);
        }

        public void ClearData()
        {
            valetParkingObjects.Clear();
        }

        public async Task<bool> GetValetParkingLot()
        {
            string _url = TTHttpURL.urlGetValetParkingLot;
            var httpResult = await TTHttp.Instance.GET(_url, true).ConfigureAwait(false);
            // Only the server code is checked here, not IsSuccess as in the listing call.
            if (httpResult.Code == 0)
            {
                var response = httpResult.JsonData.ToString();
                try
                {
                    // If the data cannot be parsed, the method returns false and valetLotObj keeps
                    // its previous value.
                    valetLotObj = JsonConvert.DeserializeObject<ValetAPIObj>(response, new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                    });
                    return true;
                }
                catch
                {
                    return false;
                }
            };
            return false;
        }

        /// <summary>
        /// Returns the lot's holiday list id whatever today's date is. The result is 0 when the lot
        /// is unknown or has no list.
        /// </summary>
        public int GetHolidayListIdOnly(int parkingLotId)
        {
            if (valetLotObj.parkingLot == null) { return 0; }

            var lot = valetLotObj.parkingLot.Where(x => x.parkingLotId == parkingLotId).FirstOrDefault();
            if (lot == null) return 0;

            if (!lot.holidayListId.HasValue) return 0;

            return lot.holidayListId.Value;
        }

        /// <summary>
        /// Returns the lot's holiday list id only when today counts as a holiday in that list, and
        /// 0 otherwise.
        /// </summary>
        public int GetHolidayListId(int parkingLotId)
        {
            if (valetLotObj.parkingLot == null) { return 0; }

            var lot = valetLotObj.parkingLot.Where(x => x.parkingLotId == parkingLotId).FirstOrDefault();
            if (lot == null) return 0;

            if (valetLotObj.holiday != null)
            {
                // A lot whose holidayListId is null matches no list, so the method ends with 0.
                var holiday = valetLotObj.holiday.Where(x => x.holidayListId == lot.holidayListId).FirstOrDefault();
                if (holiday != null)
                {
                    // Today is taken in local time with the time dropped, then formatted the same way as
                    // the API's holiday dates so the strings can be compared.
                    DateTime now = DateTime.Now;
                    string dateNow = TTDateTime.ConvertToAPIStr(new DateTime(now.Year, now.Month, now.Day));
                    // The match is an exact string comparison against today's date in the API
                    // format.
                    var dateChecking = holiday.holiday.Where(x => x.date.Equals(dateNow)).FirstOrDefault();

                    if (dateChecking != null)
                    {
                        // A holiday dated today counts when it has no observedOn. If it is
                        // observed on another day, it counts only when that day is also today.
                        if (string.IsNullOrEmpty(dateChecking.observedOn))
                        {
                            return holiday.holidayListId;
                        }
                        else
                        {
                            if (dateChecking.observedOn.Equals(dateNow))
                            {
                                return holiday.holidayListId;
                            }
                        }
                    }
                    else
                    {
                        // When nothing is dated today, a holiday observed today still counts. For
                        // example, a holiday dated on a Sunday and observed on Monday matches here
                        // on the Monday.
                        var observed = holiday.holiday.Where(x => !string.IsNullOrEmpty(x.observedOn));
                        if (observed != null && observed.Count() > 0)
                        {
                            dateChecking = observed.Where(x => x.observedOn.Equals(dateNow)).FirstOrDefault();
                            if (dateChecking != null)
                            {
                                return holiday.holidayListId;
                            }
                        }
                    }
                }
                // A holiday list was found, but today is neither a holiday date nor an observed
                // date in it.
                return 0;
            }
            // No holiday data was loaded, so no lot can be on a holiday today.
            return 0;
        }
    }
}
