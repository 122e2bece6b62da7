/*
 * Defines two plain data holders. Result is one checked item with its codes, names, summary,
 * doctor, date, department, description, type, a PacsImg string and a list of CheckItem entries.
 * CheckSummary holds three strings: Summary, Suggestion and TotCheckDoc. Neither class has
 * behaviour beyond get/set, and only Result's constructor does any work, creating an empty
 * CheckItems list.
 */
using System.Collections.Generic;

namespace hisQueryHealthCheckupResultDetail
{
    public class Result
    {
        private string _CheckUpSnCode;

        private string _ItemCode;

        private string _ItemName;

        private string _CombinSort;

        private string _Summary;

        private string _CheckDoctor;

        /// <summary>
        /// Dates are strings here, so whatever format the source used is kept, and no parsing or
        /// validation happens.
        /// </summary>
        private string _CheckDate;

        private string _DepartmentName;

        private string _Description;

        private string _ItemType;

        private string _PacsImg;

        /// <summary>
        /// Holds the nested CheckItem entries, and the constructor fills it with an empty list so a
        /// new Result can be added to without a null check.
        /// </summary>
        private List<CheckItem> _checkItems;

        public Result()
        {
            // This goes through the property setter, and without this line CheckItems would be
            // null on every new Result.
            this.CheckItems = new List<CheckItem>();
        }

        public string CheckUpSnCode
        {
            get
            {
                return _CheckUpSnCode;
            }
            set
            {
                _CheckUpSnCode = value;
            }
        }

        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                _ItemCode = value;
            }
        }

        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
            }
        }

        /// <summary>
        /// CombinSort is held as a string, so if Results are ordered by it the order is textual:
        /// for example "10" comes before "9".
        /// </summary>
        public string CombinSort
        {
            get
            {
                return _CombinSort;
            }
            set
            {
                _CombinSort = value;
            }
        }

        public string Summary
        {
            get
            {
                return _Summary;
            }
            set
            {
                _Summary = value;
            }
        }

        public string CheckDoctor
        {
            get
            {
                return _CheckDoctor;
            }
            set
            {
                _CheckDoctor = value;
            }
        }

        public string CheckDate
        {
            get
            {
                return _CheckDate;
            }
            set
            {
                _CheckDate = value;
            }
        }

        public string DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                _DepartmentName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public string ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                _ItemType = value;
            }
        }

        /// <summary>
        /// Kept as a string, and nothing here decodes or checks its contents.
        /// </summary>
        public string PacsImg
        {
            get
            {
                return _PacsImg;
            }
            set
            {
                _PacsImg = value;
            }
        }

        public List<CheckItem> CheckItems
        {
            get
            {
                return _checkItems;
            }
            // The setter accepts null, so the non-null list from the constructor holds only until
            // someone assigns over it.
            set
            {
                _checkItems = value;
            }
        }

    }


    /// <summary>
    /// Stands apart from Result, because nothing in Result refers to a CheckSummary, so the two are
    /// filled and passed around separately.
    /// </summary>
    public class CheckSummary
    {
        private string _Summary;

        private string _Suggestion;

        /// <summary>
        /// Kept as given, and it has no link to Result.CheckDoctor.
        /// </summary>
        private string _TotCheckDoc;

        public string Summary
        {
            get
            {
                return _Summary;
            }
            set
            {
                _Summary = value;
            }
        }

        public string Suggestion
        {
            get
            {
                return _Suggestion;
            }
            set
            {
                _Suggestion = value;
            }
        }

        public string TotCheckDoc
        {
            get
            {
                return _TotCheckDoc;
            }
            set
            {
                _TotCheckDoc = value;
            }
        }
    }
}
