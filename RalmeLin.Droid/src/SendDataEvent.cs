/*
 * Java.Lang.Object wrapper for one outgoing string, posted on the EventBus by AssemblyPackHelper.
 */
using System;
using Java.Lang;
namespace RalmeLin.Droid
{
    public class SendDataEvent : Java.Lang.Object
    {
        public string sendData { get; set; }

        public SendDataEvent(string data)
        {
            sendData = data;
        }
    }
}
