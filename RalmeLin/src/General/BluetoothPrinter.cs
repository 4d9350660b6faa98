/*
 * Runs one shared Bluetooth LE receipt-printing job. ConnectDeviceAndPrint stores the job's logo,
 * QR text, line list and per-line settings, makes sure the adapter is available, then scans for a
 * peripheral whose name contains DEVICE_NAME. On a match the scan and its 5-second watchdog are
 * stopped, and the printing is handed to CommonService.systemInfo.BlePrintImage; ConnectAndPrint
 * and ConnectPrinter reach the same call through a saved GATT characteristic. Results are reported
 * through errorType and Finish, and a separate path writes queued lines as chained characteristic
 * writes, each success starting the next. All state lives in fields of the single instance, so a
 * new job overwrites the previous one's.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Shiny;
using Shiny.BluetoothLE;
using Xamarin.Forms;

namespace RalmeLin.General
{
    public class BluetoothPrinter
    {
        private static BluetoothPrinter _instance;
        /// <summary>
        /// Matched as a substring of each scanned name, so any advertised name containing it is
        /// accepted, and the first such device in scan order wins.
        /// </summary>
        private const string DEVICE_NAME = "K219";
        private byte[] LF = new byte[] { 0x0A };

        private byte[] FEED_LINE = new byte[] { 10 };

        public static byte[] SELECT_BIT_IMAGE_MODE = new byte[] { 0x1B, 0x2A, 0x21, 255, 3 };

        private byte[] ESC_ALIGN_LEFT = new byte[] { 0x1b, 0x61, 0x00 };

        private byte[] ESC_ALIGN_RIGHT = new byte[] { 0x1b, 0x61, 0x02 };

        private byte[] ESC_ALIGN_CENTER = new byte[] { 0x1b, 0x61, 0x01 };

        private byte[] ESC_CANCEL_BOLD = new byte[] { 0x1B, 0x45, 0 };

        /// <summary>
        /// Subscription to the running scan; disposed when a printer is picked, when an
        /// already-running scan is stopped, and at the end of printConfig.
        /// </summary>
        private IDisposable _scanDisposable;
        private IDisposable _connectedDisposable;
        private IDisposable _perifDisposable;
        /// <summary>
        /// Watchdog of the most recent scan; cancelled by a match, by a scan error, or when a new
        /// scan starts, so an older timer cannot end a newer job.
        /// </summary>
        private CancellationTokenSource _watchdogCts;
        /// <summary>
        /// Write-only characteristic found by ConnectPrinter; every write helper copies it to a
        /// local and returns without writing when it is null.
        /// </summary>
        private IGattCharacteristic _savedCharacteristic;

        private IBleManager _centralManager;
        /// <summary>
        /// Outcome of the current job: reset to None when a job starts, and each failure path sets
        /// it before Finish, so the handler gets false plus the reason.
        /// </summary>
        private ErrBLEPrinter errorType;
        private Action<bool, ErrBLEPrinter> CompletionHandler;

        /// <summary>
        /// Set only by a scan match and cleared at job start, which is how the watchdog and the
        /// stopped-scan branch tell a timeout from a found printer.
        /// </summary>
        private IPeripheral _selectedPeripheral;

        /// <summary>
        /// Created on first access and then shared, so the job fields below belong to whichever
        /// ConnectDeviceAndPrint call ran last.
        /// </summary>
        public static BluetoothPrinter Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BluetoothPrinter();
                }
                return _instance;
            }
        }
        int PaymentType;
        PrintFormat valetType;
        string strLogo;
        string strQrEncrypted;

        public bool IsReadyToPrint { get; set; }
        public bool IsScanning { get; set; }
        public ICommand PrintCommand { get; set; }
        public ICommand ConnectDeviceCommand { get; set; }
        /// <summary>
        /// Sample receipt printed only by printConfig; its ruled lines are 31 characters wide, the
        /// same width addSpace pads labelled lines to.
        /// </summary>
        public string TextToPrint { get; set; } = "\n-------------------------------\n--------WelbeRix Officer-------\n\nVehicle Reg. No:------ABC 1234\nParking Lot:----TestParkingLot\nReport Date:---12 January 2021\nReport Time:------------2:24pm\nFault Type:-----Double Parking\nCompound:------------MYR 10.00\nPay By:----------------Jan Doe\nPay Date:------13 January 2021\nPay Time:---------------7:30am\nPayment Type:--Offline Payment\n\nTransaction ID:---ABC123456789";

        List<string> TextList = new List<string>() {"\n", "\n", "Parking Officer", "\n", "v1.0.0", "\n", "\n", "Vehicle Reg. No:ABC 1234", "\n", "Parking Lot:TestParkingLot", "\n", "Report Date:12 January 2021", "\n", "Report Time:2:24pm", "\n", "Fault Type:Double Parking", "\n", "Compound:MYR 10.00", "\n", "\n", "Pay By:Jan Doe", "\n", "Pay Date:13 January 2021", "\n", "Pay Time:7:30am", "\n", "Payment Type:Offline Payment", "\n", "\n", "Transaction ID:", "\n", "ABC123456789", "\n", "\n", "\n" };
        List<string> demoTextList = new List<string>() {"\n","\n","v1.0.0"};
        /// <summary>
        /// Parallel queues consumed by PrintTextContent: index 0 of each describes the same line,
        /// and both are trimmed together after every write.
        /// </summary>
        List<string> printText = new List<string>();
        List<int> textSetting = new List<int>();
        private BluetoothPrinter()
        {
            // Resolved from the Shiny container, so the Shiny host must be set up before Instance
            // is first read.
            _centralManager = ShinyHost.Resolve<IBleManager>();
            _centralManager.ScanInterval(TimeSpan.FromSeconds(3), TimeSpan.FromSeconds(3));

        }
        /// <summary>
        /// Starts a job and returns at once; the result arrives later through handler, on the
        /// watchdog path from a thread-pool task rather than the caller's thread. The caller's list
        /// references are stored, so the chained path empties the caller's own lists.
        /// </summary>
        public void ConnectDeviceAndPrint(int PaymentType, PrintFormat valetType, string strLogo, string strQrEncrypted, List<string> printText, List<int> textSetting, Action<bool, ErrBLEPrinter> handler)
        {
            errorType = ErrBLEPrinter.None;
            this.PaymentType = PaymentType;
            this.valetType = valetType;
            this.strLogo = strLogo;
            this.strQrEncrypted = strQrEncrypted;
            this.printText = printText;
            this.textSetting = textSetting;
            CompletionHandler = handler;
            // Cleared so a printer from a previous job does not count as found when the new scan
            // times out.
            _selectedPeripheral = null;

            // For an unavailable status other than Disabled, nothing is scanned and the job
            // fails.
            if (_centralManager.Status != AccessState.Available)
            {
                // Dropped so ConnectAndPrint will not reuse a characteristic from before the
                // adapter went away; it rescans instead.
                _savedCharacteristic = null;

                if (_centralManager.Status == AccessState.Disabled)
                {
                    // Scanning starts once the adapter reports a status other than Disabled.
                    if (_centralManager.TrySetAdapterState(true))
                    {
                        // Take(1) ends the subscription after the first non-Disabled status, so
                        // later state changes cannot start a second scan for this job; a status
                        // other than Available ends it with FailChangeBLEState.
                        _centralManager.WhenStatusChanged()
                            .Where(s => s != AccessState.Disabled)
                            .Take(1)
                            .Subscribe(s =>
                            {
                                if (s == AccessState.Available)
                                {
                                    ScanNearbyDevices();
                                }
                                else
                                {
                                    errorType = ErrBLEPrinter.FailChangeBLEState;
                                    Finish();
                                }
                            }, ex =>
                            {
                                Console.WriteLine(ex.Message);
                                errorType = ErrBLEPrinter.FailChangeBLEState;
                                Finish();
                            });
                        return;
                    }
                    else
                    {
                        // The adapter could not be switched on, so the job fails at once without
                        // scanning.
                        this.errorType = ErrBLEPrinter.FailChangeBLEState;
                        Finish();
                    }
                }
                else
                {
                    errorType = ErrBLEPrinter.FailDetectPrinter;
                    Finish();
                }
            }
            else
            {
                ScanNearbyDevices();
            }
        }

        /// <summary>
        /// Success is just errorType still being None, so any path that set an error before calling
        /// this reports failure; a null handler is skipped.
        /// </summary>
        void Finish()
        {
            CompletionHandler?.Invoke(errorType == ErrBLEPrinter.None, errorType);
        }

        /// <summary>
        /// Reuses the saved link when the peripheral is still connected and a characteristic was
        /// kept; in every other case it falls back to a fresh scan.
        /// </summary>
        void ConnectAndPrint()
        {
            if (_selectedPeripheral == null)
            {
                ScanNearbyDevices();
            }
            else
            {
                if (_selectedPeripheral.IsConnected() && _savedCharacteristic != null)
                {
                    IGattCharacteristic characteristic = this._savedCharacteristic;
                    if (characteristic == null)
                    {
                        return;
                    }
                    // The centre-alignment write acts as a probe: only when it succeeds is the job
                    // handed to BlePrintImage, and a failure ends it with FailDetectPrinter.
                    characteristic.Write(ESC_ALIGN_CENTER, true).Subscribe(async delegate (CharacteristicGattResult result)
                    {
                        // The connection is dropped before BlePrintImage, which gets only the
                        // device name and the characteristic UUID as a string, not the
                        // characteristic itself.
                        _selectedPeripheral.CancelConnection();
                        byte[] bytelogo = CommonService.systemInfo.GetBitmapByte(strLogo);
                        if (!await CommonService.systemInfo.BlePrintImage(PaymentType, valetType, _selectedPeripheral.Name, bytelogo, strQrEncrypted, _savedCharacteristic.Uuid.ToString(), printText, textSetting))
                            errorType = ErrBLEPrinter.FailWritingChar;
                        Finish();
                    }, delegate (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                        errorType = ErrBLEPrinter.FailDetectPrinter;
                        Finish();
                    });
                }
                else
                    ScanNearbyDevices();
            }
        }

        /// <summary>
        /// Either starts a scan guarded by a watchdog, or, if one is already running, stops it and
        /// fails the job when no printer was picked.
        /// </summary>
        void ScanNearbyDevices()
        {

            if (!_centralManager.IsScanning)
            {
                // Watchdog: if the scan is still running after 5 seconds, it is stopped and Finish
                // is called, with a failure if no printer was picked. A match cancels the
                // watchdog, so it then does nothing.
                _watchdogCts?.Cancel();
                // A fresh source per scan, captured by both lambdas below, so only this scan's
                // match or error can cancel this watchdog.
                CancellationTokenSource cts = new CancellationTokenSource();
                _watchdogCts = cts;
                Task.Run(async () =>
                {
                    await Task.Delay(5000);
                    // Nothing happens if the scan has already stopped by then; a peripheral picked
                    // before the timeout leaves errorType untouched, so Finish reports the job's
                    // state so far.
                    if (!cts.IsCancellationRequested && _centralManager.IsScanning)
                    {
                        _centralManager.StopScan();
                        if (_selectedPeripheral == null)
                        {
                            Console.WriteLine("Fail detect printer , timeout");
                            errorType = ErrBLEPrinter.FailDetectPrinter;
                        }
                        Finish();
                    }
                });
                try
                {
                    // ScanForUniquePeripherals reports each device once per scan, and devices with
                    // no name are skipped.
                    _scanDisposable = _centralManager
                                 .ScanForUniquePeripherals()
                                 .Subscribe(async scanResult =>
                                 {
                                     if (!string.IsNullOrEmpty(scanResult.Name))
                                     {
                                         Console.WriteLine("Scanned Device : " + scanResult.Name);
                                         if (scanResult.Name.Contains(DEVICE_NAME))
                                         {
                                             // The watchdog is cancelled and the scan stopped
                                             // before printing, so neither a timeout nor a later
                                             // match can act on this job.
                                             _selectedPeripheral = scanResult;
                                             cts.Cancel();
                                             _centralManager.StopScan();
                                             _scanDisposable?.Dispose();
                                             byte[] bytelogo = CommonService.systemInfo.GetBitmapByte(strLogo);
                                             // No connection or characteristic discovery happens
                                             // on this path, so a fixed UUID string stands where a
                                             // discovered characteristic's UUID is passed
                                             // elsewhere.
                                             if (!await CommonService.systemInfo.BlePrintImage(PaymentType, valetType, _selectedPeripheral.Name, bytelogo, strQrEncrypted, "00001101-0000-1000-8000-00805f9b34fb", printText, textSetting))
                                                 errorType = ErrBLEPrinter.FailWritingChar;
                                             Finish();
                                         }
                                     }
                                 }, ex =>
                                 {
                                     Console.WriteLine("Fail Scanning :" + ex.Message);
                                     // Cancelled so the watchdog does nothing once this error has
                                     // been reported.
                                     cts.Cancel();
                                     errorType = ErrBLEPrinter.FailDetectPrinter;
                                     Finish();
                                 });

                }
                catch (Exception e)
                {
                    // Only exceptions thrown while starting the scan land here, and they are just
                    // logged; errors raised later by the stream go to the onError handler above.
                    Console.WriteLine("Fail Scanning :" + e.StackTrace);
                }
            }
            else
            {
                // Reached when a scan is already running, for example when a new job starts during
                // one: that job then fails with FailDetectPrinter. With a printer already picked,
                // nothing is reported here.
                _centralManager.StopScan();
                _scanDisposable?.Dispose();
                if (_selectedPeripheral == null)
                {
                    Console.WriteLine("Fail detect printer");
                    errorType = ErrBLEPrinter.FailDetectPrinter;
                    Finish();
                }

            }

        }

        /// <summary>
        /// Connects if needed and waits for the first characteristic that can be written but
        /// neither read nor notified, treating it as the printer's data channel.
        /// </summary>
        private void ConnectPrinter(IPeripheral selectedPeripheral)
        {
            if (!selectedPeripheral.IsConnected())
            {
                selectedPeripheral.Connect();
            }

            _perifDisposable = selectedPeripheral.WhenAnyCharacteristicDiscovered().Subscribe((characteristic) =>
            {
                if (characteristic.CanWrite() && !characteristic.CanRead() && !characteristic.CanNotify())
                {
                    IsReadyToPrint = true;
                    _savedCharacteristic = characteristic;
                    Console.WriteLine(string.Format("Writing {0} - {1} - {2} - {3}", characteristic.Uuid, characteristic.CanRead(), characteristic.CanIndicate(), characteristic.CanNotify()));
                    // Disposed from inside its own callback, so only the first matching
                    // characteristic is used.
                    _perifDisposable.Dispose();

                    addSpace(printText[0], textSetting[0]);
                    // The write and the hand-off run on the main thread; the null check covers the
                    // characteristic being cleared meanwhile, for example by a new job started
                    // with the adapter unavailable.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        IGattCharacteristic savedCharacteristic = this._savedCharacteristic;
                        if (savedCharacteristic == null)
                        {
                            return;
                        }
                        savedCharacteristic.Write(ESC_ALIGN_CENTER, true).Subscribe(async delegate (CharacteristicGattResult result)
                        {
                            byte[] bytelogo = CommonService.systemInfo.GetBitmapByte(strLogo);
                            if (!await CommonService.systemInfo.BlePrintImage(PaymentType, valetType, _selectedPeripheral.Name, bytelogo, strQrEncrypted, _savedCharacteristic.Uuid.ToString(), printText, textSetting))
                                errorType = ErrBLEPrinter.FailWritingChar;
                            Finish();
                        }, delegate (Exception exception)
                        {
                            Console.WriteLine(exception.Message);
                            errorType = ErrBLEPrinter.FailDetectPrinter;
                            Finish();
                        });
                    });
                }
            });

        }

        /// <summary>
        /// Prints TextToPrint in one blocking sequence of writes; size, style and align only pick
        /// the mode and alignment bytes sent before it. A write that throws skips the remaining
        /// writes.
        /// </summary>
        protected void printConfig(IPeripheral selectedPeripheral, int size, int style, int align)
        {

            try
            {
                // The writes are cold observables, so each is run and waited for in turn. The mode
                // byte 0 is sent first, so the size and style byte applies on top of a
                // reset rather than on the previous mode. Size 2 with style 1, and any size or
                // style outside 1-3 and 1-2, leave the reset in place.
                byte[] bytes = new byte[] { 27, 33, 00 };
                byte[] thirdbytes = new byte[] { 27, 33, 00 };

                _savedCharacteristic.Write(bytes, true).Wait();
                if (size == 1 && style == 1)
                {
                    thirdbytes[2] = 0x10;
                    _savedCharacteristic.Write(thirdbytes, true).Wait();
                }
                else if (size == 2 && style == 1)
                {

                }
                else if (size == 3 && style == 1)
                {
                    thirdbytes[2] = 0x03;
                    _savedCharacteristic.Write(thirdbytes, true).Wait();

                }
                if (size == 1 && style == 2)
                {
                    thirdbytes[2] = 0x18;
                    _savedCharacteristic.Write(thirdbytes, true).Wait();
                }
                else if (size == 2 && style == 2)
                {
                    thirdbytes[2] = 0x08;
                    _savedCharacteristic.Write(thirdbytes, true).Wait();
                }
                else if (size == 3 && style == 2)
                {
                    thirdbytes[2] = 0x0B;
                    _savedCharacteristic.Write(thirdbytes, true).Wait();
                }
                // Align values other than 0, 1 and 2 send nothing, so the printer keeps its
                // current alignment.
                switch (align)
                {
                    case 0:
                        _savedCharacteristic.Write(ESC_ALIGN_LEFT, true).Wait();
                        break;
                    case 1:
                        _savedCharacteristic.Write(ESC_ALIGN_CENTER, true).Wait();
                        break;
                    case 2:
                        _savedCharacteristic.Write(ESC_ALIGN_RIGHT, true).Wait();
                        break;
                }

                // The text carries its own trailing newline, and LF then feeds one more line.
                _savedCharacteristic.Write(Encoding.UTF8.GetBytes(TextToPrint + "\n"), true).Wait();
                _savedCharacteristic.Write(LF, true).Wait();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);

            }

            // Runs after the try, so the connection is released and the scan stopped even when a
            // write threw.
            selectedPeripheral.CancelConnection();
            _centralManager.StopScan();
            _scanDisposable?.Dispose();


        }

        /// <summary>
        /// Starts the chained path with a mode reset, then centre alignment with empty text. That
        /// empty write still counts as a line, so its success removes the head entries of printText
        /// and textSetting before the next line is styled.
        /// </summary>
        private void SetSizeAndStyle(IPeripheral selectedPeripheral)
        {
            byte[] bytes = new byte[] { 27, 33, 00 };
            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(bytes, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                SetAlignCenter(selectedPeripheral, "");
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailWritingChar;
                Finish();
            });
        }

        /// <summary>
        /// Writes one alignment command and, on success, hands the text to PrintTextContent, which
        /// writes it and moves on to the next queued line.
        /// </summary>
        void SetAlignCenter(IPeripheral selectedPeripheral, string text)
        {
            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(ESC_ALIGN_CENTER, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                PrintTextContent(selectedPeripheral, text);
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });

        }

        /// <summary>
        /// Same chain as SetAlignCenter, with left alignment.
        /// </summary>
        void SetAlignLeft(IPeripheral selectedPeripheral, string text)
        {
            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(ESC_ALIGN_LEFT, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                PrintTextContent(selectedPeripheral, text);
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });
        }

        /// <summary>
        /// Same chain as SetAlignCenter, with right alignment.
        /// </summary>
        void SetAlignRight(IPeripheral selectedPeripheral, string text)
        {
            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(ESC_ALIGN_RIGHT, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                PrintTextContent(selectedPeripheral, text);
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });

        }

        /// <summary>
        /// For settings outside 0-2, 31 minus the length spaces are inserted after the first colon,
        /// so any line under 27 characters comes out 31 long. Example: "Compound:MYR 10.00" has 18
        /// characters; the loop runs from 9 down to 0, adding 10 spaces to the starting 3, and 13
        /// spaces go after the colon, giving 31. Lines of 27 or more get only 3 spaces; with no
        /// colon, IndexOf gives -1 and the spaces go at the front.
        /// </summary>
        string addSpace(string msg, int setting)
        {
            if (setting != 0 && setting != 1 && setting != 2)
            {
                string additionalSpace = "   ";
                int actualChar = msg.Length;
                if (actualChar < 27)
                {
                    for (int i = 27 - actualChar; i >= 0; i--)
                    {
                        additionalSpace = additionalSpace + " ";
                    }
                }
                int index = msg.IndexOf(":");
                msg = msg.Insert(index + 1, additionalSpace);
            }

            return msg;
        }

        /// <summary>
        /// Setting 0 is left-aligned and 1 to 4 are centred, with 2 using size 3 and 4 using style
        /// 2. Settings 1 and 3 send the same commands and differ only in addSpace padding; settings
        /// outside 0-4 match no branch and write nothing.
        /// </summary>
        void SetPrintStyle(string msg, int setting, IPeripheral selectedPeripheral)
        {
            if (setting == 0)
            {
                SetTextSize(2, 1, 0, selectedPeripheral, msg);
            }
            else if (setting == 1)
            {
                SetTextSize(2, 1, 1, selectedPeripheral, msg);
            }
            else if (setting == 2)
            {
                SetTextSize(3, 1, 1, selectedPeripheral, msg);
            }
            else if (setting == 3)
            {
                SetTextSize(2, 1, 1, selectedPeripheral, msg);
            }
            else if (setting == 4)
            {
                SetTextSize(2, 2, 1, selectedPeripheral, msg);
            }
        }

        /// <summary>
        /// Both if-chains run, but only the one matching the style changes the byte. Size 2 with
        /// style 1, and any pair outside sizes 1-3 and styles 1-2, keep the reset value. A
        /// successful write continues to PrintTextWithAlign.
        /// </summary>
        void SetTextSize(int size, int style, int align, IPeripheral peripheral, string text)
        {
            //reset all setting,size width =1 ,height =1
            byte[] bytes = new byte[] { 27, 33, 00 };

            if (size == 1 && style == 1)
            {
                bytes[2] = 0x20;
            }
            else if (size == 2 && style == 1)
            {

            }
            else if (size == 3 && style == 1)
            {
                bytes[2] = 0x01;
            }

            if (size == 1 && style == 2)
            {
                bytes[2] = 0x28;
            }
            else if (size == 2 && style == 2)
            {
                bytes[2] = 0x08;
            }
            else if (size == 3 && style == 2)
            {
                bytes[2] = 0x09;
            }

            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(bytes, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                PrintTextWithAlign(align, peripheral, text);
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });
        }

        /// <summary>
        /// An align outside 0-2 sends an empty write, which still lets the chain go on to the text.
        /// </summary>
        void PrintTextWithAlign(int align, IPeripheral peripheral, string text)
        {
            byte[] bytes;
            //0:left , 1:center,2:right
            if (align == 0)
                bytes = ESC_ALIGN_LEFT;
            else if (align == 1)
                bytes = ESC_ALIGN_CENTER;
            else if (align == 2)
                bytes = ESC_ALIGN_RIGHT;
            else
                bytes = new byte[] { };

            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(bytes, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                PrintTextContent(peripheral, text);
            }, delegate (Exception exception)
            {
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });
        }

        /// <summary>
        /// Null text is sent as an empty write. Lines therefore go out strictly one after another,
        /// each write's success triggering the next.
        /// </summary>
        void PrintTextContent(IPeripheral peripheral, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            IGattCharacteristic characteristic = this._savedCharacteristic;
            if (characteristic == null)
            {
                return;
            }
            characteristic.Write(bytes, true).Subscribe(delegate (CharacteristicGattResult result)
            {
                // Both queues lose their head together, then the next line is padded, styled and
                // written. When the queue empties, the job finishes with the current errorType.
                printText.RemoveAt(0);
                textSetting.RemoveAt(0);
                if (printText.Count != 0)
                {
                    string output = addSpace(printText[0], textSetting[0]);
                    SetPrintStyle(output, textSetting[0], peripheral);
                }
                else
                {
                    Finish();
                }
            }, delegate (Exception exception)
            {
                // A failed write ends the job with FailDetectPrinter and leaves the unsent lines
                // in both lists.
                Console.WriteLine(exception.Message);
                errorType = ErrBLEPrinter.FailDetectPrinter;
                Finish();
            });
        }

    }


}
