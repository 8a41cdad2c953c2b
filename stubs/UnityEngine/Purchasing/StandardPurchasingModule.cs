// Stand-in for UnityEngine.Purchasing.StandardPurchasingModule: the module choosing the platform's store (here, StandInStore).
namespace UnityEngine.Purchasing
{
    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }
}
