/*
 * Wraps a picked or captured file as a stream factory plus naming metadata, and prepares it for
 * upload. Callers construct it with a device name, extension, size and stream factory. They then
 * call one of the rename methods, which set FileName and FileNameFormatted (folder plus name) from
 * SettingInfo.User_ID and a uid. For jpg, jpeg or png files, those methods also read the whole
 * stream, pass the bytes to the platform IImageResizer and keep the result as a second in-memory
 * FileData in ResizedFile. After Dispose, the properties and GetStream throw
 * ObjectDisposedException, and the optional dispose callback runs once.
 */
using System;
using System.IO;
using System.Resources;
using System.Threading.Tasks;
using Xamarin.Forms;

using RalmeLin.Resx;
using RalmeLin.General;

using RalmeLin.Constant;

namespace RalmeLin.SystemService
{
	public class FileData : IDisposable
	{
		/// <summary>
		/// Size as passed in by the caller; for resized copies it holds the resized byte count, not
		/// megabytes.
		/// </summary>
		private double _fileSize;
		private bool _isDisposed;
		/// <summary>
		/// Callback run with true from Dispose or with false from the finalizer; may be null.
		/// </summary>
		private readonly Action<bool> _dispose;
		/// <summary>
		/// Factory that yields a new stream on every call, so each GetStream or DataArray read
		/// starts from a fresh stream.
		/// </summary>
		private Func<Stream> _streamGetter;
        /// <summary>
        /// Image copy built by a rename method; null for non-images, renameOnly calls, or before
        /// any rename.
        /// </summary>
        private FileData _resizedFile;

		/// <summary>
		/// String fields start empty rather than null, which GenerateResizeFile relies on when it
		/// compares _fileName with "".
		/// </summary>
		private string _fileNameInDevice = "";
		private string _fileName = "";
        private string _fileExtension = "";
		private string _fileNameFormatted = "";
		private string _exifOrientation = "";
 
		/// <summary>
		/// Used by the resize methods, which fill the private fields through object initializers;
		/// _streamGetter stays null unless set.
		/// </summary>
		public FileData()
		{
		}

		public FileData(
			string fileNameInDevice,
            string fileExtension,
            double fileSize,
			Func<Stream> streamGetter,
			Action<bool> dispose = null
		)
		{
			this._fileNameInDevice = fileNameInDevice;
            this._fileExtension = fileExtension;
			this._fileSize = fileSize;

			this._dispose = dispose;
			this._streamGetter = streamGetter;
		}

		/// <summary>
		/// Converts bytes to megabytes, dividing by 1,000,000 on iOS and by MiB elsewhere. For
		/// 2,097,152 bytes, Android gives 2.0 and iOS gives about 2.097.
		/// </summary>
		public static double fileSizeToMB(Int64 file){
			double fileMB = double.Parse(file.ToString());
			double retVal;
			if (CommonService.IsIOS) {
				retVal = fileMB / 1000000;
			} else {
				retVal = fileMB / MiB;
			}

			return retVal;

		}

		/// <summary>
		/// Names the file in the default format and, for images, builds the resized copy at
		/// SettingInfo.maxSize. It always uses ATTACHMENT_FOLDER and has no renameOnly option. The
		/// copy gets a second default-format name with the resize suffix, but no extension or
		/// device name of its own.
		/// </summary>
		public async Task<FileData> UpdateFile(string uid)
		{
			_fileName = renameFile(uid) + "." + FileExtension;
			_fileNameFormatted = RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/" + FileName;

			// The comparison ignores case, so JPG or Png also take the resize path; the extension
			// must be stored without a leading dot because a "." is added before it.
			if (string.Equals(_fileExtension, "jpg", StringComparison.CurrentCultureIgnoreCase) ||
			    string.Equals(_fileExtension, "jpeg", StringComparison.CurrentCultureIgnoreCase) ||
			    string.Equals(_fileExtension, "png", StringComparison.CurrentCultureIgnoreCase))
			{
				//  image file need to rename and resize
				var resizedByte = await DependencyService.Get<IImageResizer>().ResizeImage
				(
					null,
					DataArray
						, SettingInfo.maxSize 
				);

				// The resized bytes are captured by the lambda, so each GetStream on the copy
				// returns a new MemoryStream over the same array.
				_resizedFile = new FileData()
				{
					FileSize = resizedByte.Length,
					_streamGetter = () =>
					{
						return new MemoryStream(resizedByte);
					},
					_fileName = renameFile(uid, NameFormat.Default, true) + "." + FileExtension,
				};


				// Assigned after the initializer because it reads the copy's _fileName, which
				// exists only once the object is built.
				_resizedFile._fileNameFormatted = RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/" + _resizedFile._fileName;
			}
			else
			{
				// Clears any copy left from an earlier call, so a non-image never keeps a stale
				// resized file.
				_resizedFile = null;
			}

			return this;
		}

		/// <summary>
		/// Returns a separate FileData with the image resized to fileSize, carrying over the device
		/// name and extension; this instance's ResizedFile is untouched and the extension is not
		/// checked. Its FileName is the current FileName if a rename already ran. Otherwise it is
		/// the device name's stem plus the extension, so "IMG_01.jpeg" with extension "jpg" gives
		/// "IMG_01.jpg".
		/// </summary>
		public async Task<FileData> GenerateResizeFile(int fileSize)
		{
			//  image file need to rename and resize
			var resizedByte = await DependencyService.Get<IImageResizer>().ResizeImage
			(
				null,
				DataArray
				, fileSize
				);

      
			return new FileData()
			{
                _fileNameInDevice = _fileNameInDevice,
                _fileExtension = _fileExtension,
				FileSize = resizedByte.Length,
				_streamGetter = () =>
				{
					return new MemoryStream(resizedByte);
				},
				_fileName = _fileName != "" ? _fileName : Path.GetFileNameWithoutExtension(_fileNameInDevice) + "." + FileExtension,
			};


		}

        /// <summary>
        /// General form of UpdateFile: altResize -1 means SettingInfo.maxSize, and renameOnly skips
        /// reading and resizing. An empty customDirectory means ATTACHMENT_FOLDER plus "/". A
        /// non-empty one is prefixed as given with no separator added, so "photos/" gives
        /// "photos/name.jpg" but "photos" gives "photosname.jpg".
        /// </summary>
        public async Task<FileData> RenameAndResizeFile(string uid, int altResize = -1, string customDirectory = "", NameFormat nameFormat = NameFormat.Default, bool renameOnly = false)
        {
            _fileName = renameFile(uid, nameFormat) + "." + FileExtension;
            _fileNameFormatted = (customDirectory != "" ? customDirectory : RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/") + FileName;

            if(!renameOnly){
                if (string.Equals(_fileExtension, "jpg", StringComparison.CurrentCultureIgnoreCase) ||
                string.Equals(_fileExtension, "jpeg", StringComparison.CurrentCultureIgnoreCase) ||
                string.Equals(_fileExtension, "png", StringComparison.CurrentCultureIgnoreCase))
                {
                    //  image file need to rename and resize
                    var resizedByte = await DependencyService.Get<IImageResizer>().ResizeImage
                    (
                        null,
                        DataArray
                        , altResize != -1 ? altResize : SettingInfo.maxSize 
                    );

                    _resizedFile = new FileData()
                    {
                        FileSize = resizedByte.Length,
                        _streamGetter = () =>
                        {
                            return new MemoryStream(resizedByte);
                        },
                        _fileName = renameFile(uid, nameFormat, true) + "." + FileExtension,
                    };


                    _resizedFile._fileNameFormatted = (customDirectory != "" ? customDirectory : RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/") + _resizedFile._fileName;
                }
                else
                {
                    _resizedFile = null;
                }
            }else{
                // A renameOnly call also drops any resized copy from an earlier call.
                _resizedFile = null;
            }
           
            return this;
        }

        /// <summary>
        /// Same flow as RenameAndResizeFile, but both names come from renamePenaltyFile. In the
        /// AttachPenaltyPhoto and default formats, attachmentNumber is then hashed as well, which
        /// keeps photos named with the same timestamp apart.
        /// </summary>
        public async Task<FileData> RenameAndResizePenaltyPhoto(int attachmentNumber, string uid, int altResize = -1, string customDirectory = "", NameFormat nameFormat = NameFormat.Default,  bool renameOnly = false)
        {
            _fileName = renamePenaltyFile(attachmentNumber, uid, nameFormat) + "." + FileExtension;
            _fileNameFormatted = (customDirectory != "" ? customDirectory : RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/") + FileName;

            if(!renameOnly){
                if (string.Equals(_fileExtension, "jpg", StringComparison.CurrentCultureIgnoreCase) ||
                string.Equals(_fileExtension, "jpeg", StringComparison.CurrentCultureIgnoreCase) ||
                string.Equals(_fileExtension, "png", StringComparison.CurrentCultureIgnoreCase))
                {
                    //  image file need to rename and resize
                    var resizedByte = await DependencyService.Get<IImageResizer>().ResizeImage
                    (
                        null,
                        DataArray
                        , altResize != -1 ? altResize : SettingInfo.maxSize 
                    );

                    _resizedFile = new FileData()
                    {
                        FileSize = resizedByte.Length,
                        _streamGetter = () =>
                        {
                            return new MemoryStream(resizedByte);
                        },
                        _fileName = renamePenaltyFile(attachmentNumber, uid, nameFormat, true) + "." + FileExtension,
                    };


                    _resizedFile._fileNameFormatted = (customDirectory != "" ? customDirectory : RalmeLin.Constant.Constants.ATTACHMENT_FOLDER + "/") + _resizedFile._fileName;
                }
                else
                {
                    _resizedFile = null;
                }
            }else{
                _resizedFile = null;
            }
           
            return this;
        }

		/// <summary>
		/// Builds the name stem from SettingInfo.User_ID and uid according to nameFormat, with
		/// isResized choosing the suffix. Image names are repeatable: user 42 and uid "abc" give
		/// "42-abc-" plus the first 10 characters of MD5Hash("42-abc"), then "_Ori" for the
		/// original and nothing for the resized copy. GUID ignores both inputs. The remaining
		/// formats hash the user ID with the current UTC time, so repeated calls can differ, and
		/// add attachment_resize only to resized names.
		/// </summary>
		private string renameFile(string uid
                                  , NameFormat nameFormat = NameFormat.Default
                                  , bool isResized = false
		                         ) {
            string raw;
            string raw2;
            switch (nameFormat)
            {
			    case NameFormat.Image:
			    raw = SettingInfo.User_ID.ToString()
				    + "-" + uid;

			    return raw + "-" + CommonService.MD5Hash(raw).Substring(0, 10) + (isResized? string.Empty: "_Ori");
		        case NameFormat.GUID:
			    return Guid.NewGuid().ToString();
                // ProfilePhoto leaves uid out entirely; the name is the user ID, "-" and the
                // time-based hash.
                case NameFormat.ProfilePhoto:
				string profilePhotoRaw = SettingInfo.User_ID.ToString()
				+ DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss");

				return SettingInfo.User_ID.ToString()
				+ "-" + CommonService.MD5Hash(profilePhotoRaw) + (isResized ? RalmeLin.Constant.Constants.attachment_resize : string.Empty);
                    // Differs from the default case only in the "-" between user ID and timestamp
                    // inside the hashed text.
                    case NameFormat.AttachPenaltyPhoto:
                    raw = SettingInfo.User_ID.ToString()
                    + "-" + uid;
                    raw2 = SettingInfo.User_ID.ToString()
                    + "-" + DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss");

                    return raw + "-" + CommonService.MD5Hash(raw2) + (isResized? RalmeLin.Constant.Constants.attachment_resize: string.Empty);
                    default:
                        raw = SettingInfo.User_ID.ToString()
                        + "-" + uid;
                        raw2 = SettingInfo.User_ID.ToString()
                        + DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss");

                        return raw + "-" + CommonService.MD5Hash(raw2) + (isResized ? RalmeLin.Constant.Constants.attachment_resize : string.Empty);
            }

		}


        /// <summary>
        /// Matches renameFile except in the AttachPenaltyPhoto and default cases, which add
        /// attachmentNumber to the hashed text.
        /// </summary>
        private string renamePenaltyFile(int attachmentNumber
                                  , string uid
                                  , NameFormat nameFormat = NameFormat.Default
                                  , bool isResized = false
		                         ) {
            string raw;
            string raw2;
            switch (nameFormat)
            {
			    case NameFormat.Image:
			    raw = SettingInfo.User_ID.ToString()
				    + "-" + uid;

			    return raw + "-" + CommonService.MD5Hash(raw).Substring(0, 10) + (isResized? string.Empty: "_Ori");
		        case NameFormat.GUID:
			    return Guid.NewGuid().ToString();
                case NameFormat.ProfilePhoto:
				string profilePhotoRaw = SettingInfo.User_ID.ToString()
				+ DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss");

				return SettingInfo.User_ID.ToString()
				+ "-" + CommonService.MD5Hash(profilePhotoRaw) + (isResized ? RalmeLin.Constant.Constants.attachment_resize : string.Empty);
                    case NameFormat.AttachPenaltyPhoto:
                    raw = SettingInfo.User_ID.ToString()
                    + "-" + uid;
                    // No "-" separates user ID and timestamp here, so the hashed text is the user
                    // ID, timestamp and attachment number run together.
                    raw2 = SettingInfo.User_ID.ToString()
                    + DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss")
                    + attachmentNumber.ToString();

                    return raw + "-" + CommonService.MD5Hash(raw2) + (isResized? RalmeLin.Constant.Constants.attachment_resize: string.Empty);
                    default:
                        raw = SettingInfo.User_ID.ToString()
                        + "-" + uid;
                        raw2 = SettingInfo.User_ID.ToString()
                        + DateTime.UtcNow.ToString("yyyy-mm-dd HH:mm:ss")
                        + attachmentNumber.ToString();

                        return raw + "-" + CommonService.MD5Hash(raw2) + (isResized ? RalmeLin.Constant.Constants.attachment_resize : string.Empty);
            }

		}

		/// <summary>
		/// Copies input from its current position to the end into a new array; the caller keeps
		/// ownership of input and disposes it.
		/// </summary>
		public static Byte[] ReadFully(Stream input)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				input.CopyTo(ms);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Opens a fresh stream, reads it fully into memory and disposes it on every access, so
		/// callers needing the bytes twice should keep the result. After Dispose it throws through
		/// GetStream.
		/// </summary>
		public byte[] DataArray
		{
			get
			{
				using (Stream stream = GetStream())
				{
					return ReadFully(stream);
				}
			}
		}

		/// <summary>
		/// Each accessor below throws ObjectDisposedException after Dispose; the rename methods
		/// read FileExtension through the property, so they fail the same way.
		/// </summary>
		public string FileNameInDevice
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._fileNameInDevice;
			}
			set { if (_isDisposed) throw new ObjectDisposedException(null); _fileNameInDevice = value; }
		}

		public string FileNameFormatted
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._fileNameFormatted;
			}
			set { if (_isDisposed) throw new ObjectDisposedException(null); _fileNameFormatted = value; }
		}

		public string FileName
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._fileName;
			}
			set { if (_isDisposed) throw new ObjectDisposedException(null); _fileName = value; }
		}

		public string FileExtension
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._fileExtension;
			}
			set { if (_isDisposed) throw new ObjectDisposedException(null); _fileExtension = value; }
		}

		public string ExifOrientation
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._exifOrientation;
			}
			set { if (_isDisposed) throw new ObjectDisposedException(null); _exifOrientation = value; }
		}

		public double FileSize
		{
			get
			{
				if (_isDisposed) throw new ObjectDisposedException(null);
				return this._fileSize;
			}

			set { if (_isDisposed) throw new ObjectDisposedException(null); _fileSize = value; }
		}
        public FileData ResizedFile
        {
            get
            {
                if (_isDisposed) throw new ObjectDisposedException(null);
                return this._resizedFile;
            }

            set { if (_isDisposed) throw new ObjectDisposedException(null); _resizedFile = value; }
        }

		/// <summary>
		/// Invokes the factory on every call; the caller owns the returned stream and must dispose
		/// it.
		/// </summary>
		public Stream GetStream()
		{
			if (_isDisposed) 
				throw new ObjectDisposedException(null);
			return _streamGetter();
		}

		/// <summary>
		/// Release all resource used by this object.
		/// </summary>
		public void Dispose()
		{
			// The finalizer is suppressed because the callback has already run with disposing
			// true.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Release all resource used by this object.
		/// </summary>
		/// <param name="disposing">Should be true unless it is called by the GC.</param>
		private void Dispose(bool disposing)
		{
			// The flag makes disposal idempotent, so the callback runs at most once across Dispose
			// and the finalizer.
			if (_isDisposed) return;
			_isDisposed = true;
			_dispose?.Invoke(disposing);
		}

		/// <summary>
		/// Runs only when Dispose was never called, passing false so the callback can skip managed
		/// cleanup.
		/// </summary>
		~FileData()
		{
			Dispose(false);
		}

		/// <summary>
		/// 1,048,576 bytes, the divisor fileSizeToMB uses on non-iOS platforms.
		/// </summary>
		private static readonly long MiB = (long)Math.Pow(1024, 2);
	}
}
