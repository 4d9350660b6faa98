/*
 * Turns penalty records from the server into display rows in a bindable collection.
 * ProcessPenaltyRecords builds strDate from reportDateTime, and ProcessPenaltyHistory builds it
 * from paymentDateTime. Both append to the collection and never clear it, so callers use ClearData
 * before loading a fresh list. Unlike the other models, this class has a public constructor, so
 * each instance has its own collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Utils;
using RalmeLin.Object;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace RalmeLin.Model
{
    public class PenaltyModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void _OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This public field backs penaltyObjects. Assigning the field directly skips the
        /// PropertyChanged event that the property raises.
        /// </summary>
        public RangeObservableCollection<PenaltyRecordReturnObj> _penaltyObjects;
        private bool editMode;

        public RangeObservableCollection<PenaltyRecordReturnObj> penaltyObjects
        {
            get { return this._penaltyObjects; }
            set
            {
                _penaltyObjects = value;
                _OnPropertyChanged("penaltyObjects");
            }
        }

        public PenaltyModel()
        {
            penaltyObjects = new RangeObservableCollection<PenaltyRecordReturnObj>();
        }

        public void ProcessPenaltyRecords(List<PenaltyRecordReturnObj> penaltyRecordsReturnValue)
        {
            var returnLst = new List<PenaltyRecordReturnObj>();

            for (var i = 0; i < penaltyRecordsReturnValue.Count; i++)
            {
                var _PenaltyRecord = penaltyRecordsReturnValue[i];

                // A null date becomes the "-" sentinel. A date the server sends as a literal "-"
                // is treated the same way.
                var enteredDate = _PenaltyRecord.reportDateTime == null ? "-" : _PenaltyRecord.reportDateTime;
                if (!enteredDate.Equals("-"))
                {
                    var strDate = enteredDate;
                    // The text must match "yyyy-MM-dd HH:mm:ss" exactly. A value with a "T"
                    // separator or without seconds throws here, and because nothing is caught, the
                    // whole batch is dropped before AddRange.
                    DateTime convStrDate = DateTime.ParseExact(strDate, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
                    // Date and time are formatted with one combined pattern and the whole string
                    // is upper-cased, so month names and AM/PM both come out in capitals.
                    string strDateToShow = convStrDate.ToString(TTDateTime.getDateFormat(LanguageType.Unknown) + " " + TTDateTime.getTimeFormat(LanguageType.Unknown, false), TTDateTime.ci).ToUpper();

                    _PenaltyRecord.strDate = strDateToShow;
                }
                else
                {
                    _PenaltyRecord.strDate = "-";
                }

                returnLst.Add(_PenaltyRecord);
            }
            penaltyObjects.AddRange(returnLst);
        }

        public void ProcessPenaltyHistory(List<PenaltyRecordReturnObj> penaltyRecordsReturnValue)
        {
            var returnLst = new List<PenaltyRecordReturnObj>();

            for (var i = 0; i < penaltyRecordsReturnValue.Count; i++)
            {
                var _PenaltyRecord = penaltyRecordsReturnValue[i];

                var enteredDate = _PenaltyRecord.paymentDateTime == null ? "-" : _PenaltyRecord.paymentDateTime;
                if (!enteredDate.Equals("-"))
                {
                    var strDate = enteredDate;
                    DateTime convStrDate = DateTime.ParseExact(strDate, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
                    // Date and time are formatted separately here and only the time part is
                    // upper-cased. Month names keep their culture's casing, unlike in
                    // ProcessPenaltyRecords.
                    string strDateToShow = convStrDate.ToString(TTDateTime.getDateFormat(LanguageType.Unknown), TTDateTime.ci) + " " + convStrDate.ToString(TTDateTime.getTimeFormat(LanguageType.Unknown, false), TTDateTime.ci).ToUpper();

                    _PenaltyRecord.strDate = strDateToShow;
                }
                else
                {
                    _PenaltyRecord.strDate = "-";
                }           

                returnLst.Add(_PenaltyRecord);
            }
            // The rows are added in one AddRange, after every record has been formatted.
            penaltyObjects.AddRange(returnLst);
        }

        public void ClearData()
        {
            penaltyObjects.Clear();
        }
    }

}
