/*
 * Plain data holders. S3File records a file's name, folder path, absolute local path and an upload
 * flag. S3Uploads groups such files in a list alongside an optional parameterless callback.
 */
using System;
using System.Collections.Generic;

namespace RalmeLin.General
{
    public class S3File
    {

        public S3File(string fileName, string folderName, string absolutePath)
        {
            FileName = fileName;
            FolderPath = folderName;
            AbsoluteLocalPath = absolutePath;
        }

        public string FileName { get; set; }
        public string FolderPath { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it is false for every new instance.
        /// </summary>
        public bool IsUploaded = false;
        public string AbsoluteLocalPath { get; set; }

    }

    public class S3Uploads
    {
        public S3Uploads()
        {
        }

        public List<S3File> s3Files { get; set; } = new List<S3File>();


        /// <summary>
        /// It is null until assigned, so check it before invoking.
        /// </summary>
        public Action uploadedHandler { get; set; } = null;



    }
}
