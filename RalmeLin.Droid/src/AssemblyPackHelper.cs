/*
 * Turns a RequestBean into an outgoing frame. The bean is serialized to JSON with Json.NET,
 * encoded as ASCII and written as uppercase hex by ByteUtil. That hex goes through the string
 * overload of assemblyData, and the result is posted on the default EventBus inside a
 * SendDataEvent.
 */
using System;
using Org.Greenrobot.Eventbus;
using Newtonsoft.Json;

namespace RalmeLin.Droid
{
    public class AssemblyPackHelper
    {
        public AssemblyPackHelper()
        {
        }

        public void assemblyData(RequestBean bean)
        {
            String jsonStr = JsonConvert.SerializeObject(bean);
            String data = new string(jsonStr.ToCharArray());
            // Under this encoding's default replacement, characters outside ASCII become '?'.
            byte[] msgBytes = System.Text.Encoding.GetEncoding("us-ascii").GetBytes(data);
            String hexData = new ByteUtil().bytes2HexStr(msgBytes);
            String sendData = assemblyData(hexData);
            SendDataEvent sendDataEvent = new SendDataEvent(sendData);
            EventBus.Default.Post(sendDataEvent);
            return;
        }

        public string assemblyData(string value)
        {
            int len = value.Length;
            // Two hex characters make one byte, so the length is value.Length / 2 written as four
            // zero-padded decimal digits: 10 characters give "0005".
            String lenHex = string.Format("{0:D4}", (len / 2));
            String start = "F2";
            String dataLen = lenHex;
            String dataContent = value;
            String dataEnd = "03";
            String stepBaseData = dataLen + dataContent + dataEnd;
            String hexData = "";

            return hexData;

        }
    }
}
