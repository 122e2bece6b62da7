/*
 * Holds one detail row of the staff-discount request, with RecipeSEQ and Cost as text, each
 * written as its own child element inside an Item element of Request.List.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisGetStaffDiscountIn
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _RecipeSEQ;
        /// <summary>
        /// RecipeSEQ
        /// </summary>
        [XmlElement("RecipeSEQ")]
        public string RecipeSEQ
        {
            get { return _RecipeSEQ; }
            set { _RecipeSEQ = value; }
        }

        /// <summary>
        /// Cost stays a string, so its number format is whatever the caller puts in.
        /// </summary>
        private string _Cost;
        /// <summary>
        /// Cost
        /// </summary>
        [XmlElement("Cost")]
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
    }
}
