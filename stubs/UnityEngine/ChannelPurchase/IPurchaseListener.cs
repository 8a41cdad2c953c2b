// Stand-in for UnityEngine.ChannelPurchase.IPurchaseListener: receives the answers of a Unity Channel purchase (nothing implements or calls one here).
namespace UnityEngine.ChannelPurchase
{
    public interface IPurchaseListener
    {
    }
}
