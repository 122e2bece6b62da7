// Stand-in for the outside payment library PayLib (not served by any package registry).
// The factory of gateway providers; every provider it makes answers through the billing
// stand-in (PayLib.Stand) and never opens a network connection.
using System;

namespace PayLib
{
    /// <summary>
    /// The gateways a provider can be made for.
    /// </summary>
    public enum APIType
    {
        /// <summary>Alipay face-to-face (precreate, pay, query, refund).</summary>
        AliF2FPreCreateOrder,
        /// <summary>WeChat Pay API (query, refund, refund query, close).</summary>
        WeChatAPI,
        /// <summary>WeChat Pay (barcode pay, reverse, bill download).</summary>
        WeChat,
        /// <summary>Feifan pay.</summary>
        Feifan
    }

    /// <summary>
    /// Common calls of a gateway provider. Requests and responses are the entity types of the
    /// gateway (cast by the caller).
    /// </summary>
    public interface IAPIProvider
    {
        /// <summary>Creates (precreates or pays) an order.</summary>
        object RequestOrder(object request);
        /// <summary>Queries an order.</summary>
        object OrderQuery(object request);
        /// <summary>Refunds an order.</summary>
        object Refundfee(object request);
        /// <summary>Queries a refund.</summary>
        object RefundQuery(object request);
    }

    /// <summary>
    /// Makes the provider for a gateway.
    /// </summary>
    public class APIFactory
    {
        /// <summary>
        /// Provider for the given gateway.
        /// </summary>
        public IAPIProvider CreateAPIProvider(APIType type)
        {
            switch (type)
            {
                case APIType.AliF2FPreCreateOrder:
                    return new PayLib.AliPayF2F.AliF2FAPIProvider();
                case APIType.WeChat:
                case APIType.WeChatAPI:
                    return new PayLib.WeChat.WeChatAPIProvider();
                case APIType.Feifan:
                    return new PayLib.Feifan.FeifanAPIProvider();
                default:
                    throw new NotSupportedException("unknown api type " + type);
            }
        }
    }
}
