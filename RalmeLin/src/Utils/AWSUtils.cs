/*
 * Lazily creates one shared Cognito credentials object and one S3 client, then uses that client to
 * check for, create and delete a bucket. The client's target depends on TTHttp.S3_URL. When it is
 * null, the client uses the regular AWS region; otherwise it uses that custom service URL.
 */
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.Runtime;
using Amazon.S3;
using System;
using RalmeLin.General;

namespace RalmeLin.Utils
{
	public class AWSUtils
	{
		static CognitoAWSCredentials cognitoCredentials;
		static IAmazonS3 s3Client;
		const string COGNITO_POOL_ID = "us-east-1:00000000-0000-0000-0000-000000000000";

		public static CognitoAWSCredentials Credentials{
			get{
				if (cognitoCredentials == null) {
					cognitoCredentials = new CognitoAWSCredentials(COGNITO_POOL_ID, RegionEndpoint.USEast1);
				}
				return cognitoCredentials;
			}
		}

		public static IAmazonS3 S3Client{
			get{
				if (s3Client == null) {
					// With a custom ServiceURL, path-style addressing puts the bucket name in the
					// URL path rather than in the host name.
					s3Client = TTHttp.S3_URL == null ? new AmazonS3Client(Credentials, RegionEndpoint.APSoutheast1)
						: new AmazonS3Client(Credentials, new AmazonS3Config { ServiceURL = TTHttp.S3_URL, ForcePathStyle = true });
				}
				return s3Client;
			}
		}

		public static async System.Threading.Tasks.Task<bool> BucketExist(){
			try {
				// Any exception, such as a network failure, is written to the console and reported
				// as false, so false does not prove the bucket is absent.
				bool exist = await S3Client.DoesS3BucketExistAsync (TTHttp.BUCKET_NAME.ToLowerInvariant());
				return exist;
			}catch(Exception ex) {
				System.Console.WriteLine (ex.StackTrace);
			}
			return false;
		}

		public static async System.Threading.Tasks.Task CreateBucket(string bucketPath = null){
			// A null or empty argument falls back to TTHttp.BUCKET_NAME. Unlike in BucketExist,
			// the name is used as given, and failures propagate to the caller.
			string bucketName = string.IsNullOrEmpty (bucketPath) ? TTHttp.BUCKET_NAME : bucketPath;
			await S3Client.PutBucketAsync (new Amazon.S3.Model.PutBucketRequest () {
				BucketName = bucketName,
				BucketRegion = S3Region.APS1
			});
		}

		public static async System.Threading.Tasks.Task DeleteBucket(string bucketPath = null){
			string bucketName = string.IsNullOrEmpty (bucketPath) ? TTHttp.BUCKET_NAME : bucketPath;
			await S3Client.DeleteBucketAsync (new Amazon.S3.Model.DeleteBucketRequest () {
				BucketName = bucketName,
				BucketRegion = S3Region.APS1
			});
		}
	}
}
