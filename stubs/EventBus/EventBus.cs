// Stands in for greenrobot EventBus (its Xamarin binding): a post is written to the device log.
namespace Org.Greenrobot.Eventbus
{
    public class EventBus : Java.Lang.Object
    {
        public static EventBus Default { get; } = new EventBus();
        public void Post(Java.Lang.Object @event) => Android.Runtime.DeviceHost.Log("EVENTBUS post " + @event);
    }
}
