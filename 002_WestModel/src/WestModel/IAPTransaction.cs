/*
 * Public-field record of a store transaction: product and transaction ids, a base64 receipt and
 * the quantity.
 */
namespace WestModel
{
    public class IAPTransaction
    {
        public string ProductIdentifier;

        public string TransactionIdentifier;

        public string Base64EncodedTransactionReceipt;

        public int Quantity;

        public IAPTransaction() : base()
        {}
    }
}
