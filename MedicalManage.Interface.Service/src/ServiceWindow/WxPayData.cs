/*
 * Everything is stored in one sorted dictionary, m_values. SetValue, GetValue and IsSet work on
 * single fields, ToXml writes the dictionary out, and FromXml parses a message into the same
 * dictionary. ToXml needs at least one field, and every value must be an int, long or string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// 微信支付报文数据：参数名到参数值的有序集合，可与微信的 xml 报文互转。
    /// 支付结果通知（TradeCallBackService_wx）用它读入通知报文并写出应答报文。
    /// 通知报文不在此验签：回调处理只取其中的商户订单号，再向支付平台查询订单，按查询结果处理。
    /// </summary>
    public class WxPayData
    {
        //采用排序的Dictionary的好处是方便对数据包进行签名，不用再签名之前再做一次排序
        private SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();

        /// <summary>
        /// 设置某个字段的值
        /// </summary>
        /// <param name="key">字段名</param>
        /// <param name="value">字段值</param>
        public void SetValue(string key, object value)
        {
            // This overwrites any existing value for the key. A null value is accepted here but
            // makes ToXml throw later.
            m_values[key] = value;
        }

        /// <summary>
        /// 根据字段名获取某个字段的值，字段不存在时返回 null
        /// </summary>
        /// <param name="key">字段名</param>
        /// <returns>字段值</returns>
        public object GetValue(string key)
        {
            object o = null;
            // A missing key and a stored null both return null, so callers cannot tell them apart.
            m_values.TryGetValue(key, out o);
            return o;
        }

        /// <summary>
        /// 判断某个字段是否已设置（存在且值不为 null）
        /// </summary>
        /// <param name="key">字段名</param>
        /// <returns>若字段key已被设置，则返回true，否则返回false</returns>
        public bool IsSet(string key)
        {
            object o = null;
            m_values.TryGetValue(key, out o);
            // An empty string counts as set.
            return o != null;
        }

        /// <summary>
        /// 将集合转成微信的 xml 报文：数值字段原样写出，字符串字段放在 CDATA 中
        /// </summary>
        /// <returns>xml 报文</returns>
        public string ToXml()
        {
            if (m_values.Count == 0)
            {
                NeuLogger.Error("WxPayData数据为空!");
                throw new InvalidOperationException("WxPayData数据为空!");
            }

            StringBuilder xml = new StringBuilder("<xml>");
            // Fields are written in the dictionary's sorted key order, not in the order they were
            // set.
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                //字段值不能为null，会影响后续流程
                if (pair.Value == null)
                {
                    NeuLogger.Error("WxPayData内部含有值为null的字段!" + pair.Key);
                    throw new InvalidOperationException("WxPayData内部含有值为null的字段!" + pair.Key);
                }

                // Only int and long are written as bare numbers. A decimal or double falls through
                // to the type-error branch.
                if (pair.Value is int || pair.Value is long)
                {
                    xml.Append("<" + pair.Key + ">" + pair.Value + "</" + pair.Key + ">");
                }
                else if (pair.Value is string)
                {
                    // Any "]]>" inside a value is split across two CDATA sections. For example,
                    // "a]]>b" becomes <![CDATA[a]]]]><![CDATA[>b]]>, and a parser reads it back as
                    // "a]]>b".
                    xml.Append("<" + pair.Key + ">" + "<![CDATA[" + ((string)pair.Value).Replace("]]>", "]]]]><![CDATA[>") + "]]></" + pair.Key + ">");
                }
                else//除了string和int类型不能含有其他数据类型
                {
                    NeuLogger.Error("WxPayData字段数据类型错误!" + pair.Key);
                    throw new InvalidOperationException("WxPayData字段数据类型错误!" + pair.Key);
                }
            }
            xml.Append("</xml>");
            return xml.ToString();
        }

        /// <summary>
        /// 将微信的 xml 报文读入集合（根节点下每个子元素一个字段，值为其文本）。
        /// 报文不解析外部实体。
        /// </summary>
        /// <param name="xml">xml 报文</param>
        /// <returns>读入后的集合</returns>
        public SortedDictionary<string, object> FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                NeuLogger.Error("将空的xml串转换为WxPayData不合法!");
                throw new ArgumentException("将空的xml串转换为WxPayData不合法!");
            }

            SafeXmlDocument xmlDoc = new SafeXmlDocument();
            xmlDoc.LoadXml(xml);
            XmlNode xmlNode = xmlDoc.FirstChild;//获取到根节点<xml>
            // When the message starts with an XML declaration, FirstChild is that declaration, so
            // the root element is used instead.
            if (xmlNode is XmlDeclaration)
            {
                xmlNode = xmlDoc.DocumentElement;
            }
            foreach (XmlNode xn in xmlNode.ChildNodes)
            {
                XmlElement xe = xn as XmlElement;
                // Text, comments and other non-element children of the root are skipped.
                if (xe != null)
                {
                    // InnerText unwraps CDATA, and every value is stored as a string. A repeated
                    // element name keeps the last value, and fields set before the call are kept
                    // unless overwritten.
                    m_values[xe.Name] = xe.InnerText;//获取xml的键值对到WxPayData内部的数据中
                }
            }
            // The internal dictionary itself is returned, so changes to it change this object.
            return m_values;
        }
    }
}
