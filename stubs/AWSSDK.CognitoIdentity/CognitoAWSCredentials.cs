// Stands in for AWSSDK.CognitoIdentity's CognitoAWSCredentials (package not served here): fixed local credentials for the local S3 stand-in.
using Amazon.Runtime;

namespace Amazon.CognitoIdentity
{
    public class CognitoAWSCredentials : AWSCredentials
    {
        public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region) { }

        public override ImmutableCredentials GetCredentials() => new ImmutableCredentials("local", "local", null);
    }
}
