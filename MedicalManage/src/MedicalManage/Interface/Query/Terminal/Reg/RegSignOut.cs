/*
 * Result model that, besides the ResultBase fields, holds one Item under the lowercase property
 * and field name item; it stays null until assigned.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// RegSignOut
    /// </summary>
    public class RegSignOut : ResultBase
    {
        private Item _item;
        /// <summary>
        /// item
        /// </summary>
        [QField(QFieldName = "item", QFieldCNName = "item")]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }
    }
}
