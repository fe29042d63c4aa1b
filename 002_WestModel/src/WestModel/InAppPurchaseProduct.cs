/*
 * Describes a purchasable product by id, quantity, price tier, currency type and a USD price held
 * as a float. Every value is write-only and set through its own property.
 */
using System;
using BaseModel;


namespace WestModel
{
    public class InAppPurchaseProduct
    {
        private string iosId;

        private int quantity;

        private int priceTier;

        private CurrencyType type;

        private float priceUSD;

        public InAppPurchaseProduct ()
        {}

        /// <summary>
        /// The Id setter writes the iosId field, which has no other setter.
        /// </summary>
        public string Id {
            set {
                iosId = value;
            }
        }

        public int Quantity {
            set {
                quantity = value;
            }
        }

        public int PriceTier {
            set {
                priceTier = value;
            }
        }

        public CurrencyType Type {
            set {
                type = value;
            }
        }

        public float PriceUSD {
            set {
                priceUSD = value;
            }
        }
    }
}
