/*
 * Public-field record of one in-app purchase: completion and failure flags, failure reason,
 * amount, product and transaction.
 */
namespace WestModel
{
    public class IAPPurchase
    {
        public bool Completed;

        public bool Failed;

        public string FailReason;

        public int Amount;

        public IAPPurchaseProduct Product;

        public IAPTransaction Transaction;

        public IAPPurchase() : base()
        {}
    }
}
