/*
 * Uploads local files to an S3 bucket, either one file at a time through UploadFile or as batches
 * of S3Uploads held in a queue. StartUploadQueue takes the first batch as currentQueue and runs
 * UploadQueuedFile on a background task. That method uploads the batch's pending files one by one,
 * calls the batch's handler when none are left, removes the batch and moves on to the next.
 * _IsUploading and currentQueue are shared between these calls, and StopUploadQueue only clears
 * the flag, which is checked before each file. The constructor starts the bucket check but does
 * not wait for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Amazon.CognitoIdentity;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using RalmeLin.Constant;
using RalmeLin.Object;
using RalmeLin.Utils;
using Xamarin.Forms;

namespace RalmeLin.General
{
    public class AWSUploader
    {
        private static AWSUploader _instance;
        public static AWSUploader Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AWSUploader();
                }
                return _instance;
            }
        }

        private IAmazonS3 S3Client;
        List<S3Uploads> S3Queues;
        S3Uploads currentQueue;
        bool _IsUploading = false;
        public bool IsUploading => _IsUploading;


        private AWSUploader()
        {
            // InitConnection is async void and is not awaited, so the constructor can return
            // before the bucket has been checked or created.
            InitConnection();
            S3Client = AWSUtils.S3Client;
            S3Queues = new List<S3Uploads>();
        }

        private async void InitConnection()
        {
            var isBucketExist = await AWSUtils.BucketExist();
            if (!isBucketExist)
            {
                await AWSUtils.CreateBucket(null);
            }
        }

        public void AddToUploadQueue(S3Uploads newQueue)
        {
            S3Queues.Add(newQueue);
        }

        public void RemoveFromUploadQueue(S3Uploads newQueue)
        {
            if (S3Queues.Contains(newQueue))
            {
                S3Queues.Remove(newQueue);
            }
        }

        public void StartUploadQueue()
        {
            if (!_IsUploading)
            {
                if (S3Queues.Count > 0)
                {
                    _IsUploading = true;
                    currentQueue = S3Queues[0];
                    // The flag is set before the task starts, so a second call made while this one
                    // runs does nothing. Task.Run also keeps the caller from waiting on network
                    // I/O.
                    Task.Run(async () => { await UploadQueuedFile(); });
                }
            }
        }

        public void StopUploadQueue()
        {
            _IsUploading = false;
        }

        public async Task<bool> UploadFile(S3File file)
        {
            return await UploadToS3(file);
        }

        /// <summary>
        /// Recursive: each call uploads the first pending file, then calls itself again. Clearing
        /// _IsUploading, or a failed upload, stops the loop before the next file.
        /// </summary>
        private async Task UploadQueuedFile()
        {
            if (!_IsUploading) { return; }

            // A file whose upload failed keeps IsUploaded false, so on the next StartUploadQueue
            // it is the first file picked again. Files that already succeeded are not sent again.
            var queue = currentQueue.s3Files.Where(x => x.IsUploaded == false).FirstOrDefault();

            if (queue != null)
            {
                bool isSucccess = await UploadToS3(queue);
                queue.IsUploaded = isSucccess;
                if (!isSucccess)
                {
                    // The next pass is the next StartUploadQueue: a failure stops the queue
                    // instead of retrying at once.
                    _IsUploading = false;
                    return;
                }

                // next queue
                await UploadQueuedFile();
            }
            else
            {
                // The handler runs before the batch is removed. A batch with no files, or with
                // every file already uploaded, reaches this branch at once.
                currentQueue.uploadedHandler?.Invoke();
                S3Queues.Remove(currentQueue);
                if (S3Queues.Count > 0)
                {
                    currentQueue = S3Queues[0];
                    await UploadQueuedFile();
                }
                else
                {
                    _IsUploading = false;
                }
            }
        }

        private async Task<bool> UploadToS3(S3File s3File)
        {
            try
            {
                // The key joins FolderPath and FileName with no separator, so FolderPath must end
                // in "/" to act as a folder: "docs/" with "a.pdf" gives "docs/a.pdf". Every object
                // is stored with a public-read ACL.
                await S3Client.PutObjectAsync(new PutObjectRequest()
                {
                    BucketName = TTHttp.BUCKET_NAME,
                    FilePath = s3File.AbsoluteLocalPath,
                    Key = s3File.FolderPath + s3File.FileName,
                    CannedACL = S3CannedACL.PublicRead
                });
                Console.WriteLine($"File uploaded to {TTHttp.DOMAIN_S3}/{TTHttp.BUCKET_NAME}/{s3File.FolderPath}{s3File.FileName}");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Failed uploading to S3 Bucket");
                Console.WriteLine(ex.StackTrace);
                return false;
            }
        }
    }
}
