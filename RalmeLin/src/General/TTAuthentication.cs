// Registers this device, logs the officer in (filling SettingInfo) and out.
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.Object;

namespace RalmeLin.General
{
    public class TTAuthentication
    {
        private static TTAuthentication _instance;
        /// <summary>
        /// Created lazily on first access, with no locking.
        /// </summary>
        public static TTAuthentication Instance => _instance ?? (_instance = new TTAuthentication());

        public LoginReturnObj loginReturnObj;

        public async Task<bool> RegisterDevice()
        {
            string body = CommonService.SerializeDict(new Dictionary<string, string> { { "mobileId", CommonService.systemInfo.getMobileID() } });
            var result = await TTHttp.Instance.POST(TTHttpURL.urlRegisterDevice, false, body).ConfigureAwait(false);
            // Needs both a 2xx reply and an API code of 0. A failed reply leaves Code as the HTTP
            // status, and a thrown request leaves it at -1, so either gives false.
            return result.IsSuccess && result.Code == 0;
        }

        public async Task<bool> LoginAuth(string userName, string password, string mobileId)
        {
            string body = CommonService.SerializeDict(new Dictionary<string, string>
            {
                { "username", userName }, { "password", password }, { "mobileId", mobileId ?? CommonService.systemInfo.getMobileID() }
            });
            var result = await TTHttp.Instance.POST(TTHttpURL.urlLoginAuth, false, body).ConfigureAwait(false);
            // Parsed before the success check, so the data of a failure reply is still kept in
            // loginReturnObj; missing data becomes an empty string, which Json.NET turns into
            // null.
            loginReturnObj = JsonConvert.DeserializeObject<LoginReturnObj>(result.JsonData?.ToString() ?? "");
            if (!result.IsSuccess || result.Code != 0)
                return false;

            // The token is set first so that later withAuth calls carry it; SettingInfo then takes
            // the user's values, including the password, and is persisted.
            TTHttp.Instance.AccessToken = loginReturnObj.token;
            SettingInfo.UserName = userName;
            SettingInfo.Password = password;
            SettingInfo.Name = loginReturnObj.name;
            SettingInfo.User_ID = loginReturnObj.userId;
            SettingInfo.Company_ID = loginReturnObj.companyId;
            SettingInfo.Timezone = loginReturnObj.timezone;
            SettingInfo.CurrencySymbol = loginReturnObj.currencySymbol;
            SettingInfo.Language = loginReturnObj.language;
            SettingInfo.maxSize = loginReturnObj.maxSize;
            SettingInfo.IsLoggedIn = true;
            SettingInfo.StoreCurrentSetting();
            return true;
        }

        public async Task LogoutUser()
        {
            // The reply is ignored and the token is cleared either way; SettingInfo is not touched
            // here.
            await TTHttp.Instance.POST(TTHttpURL.urlLogoutAuth, true, "{}").ConfigureAwait(false);
            TTHttp.Instance.AccessToken = null;
        }
    }
}
