/*
 * Holds budget data as plain property objects: a budget header, dated detail amounts, percentage
 * assumptions, forecasts and per-site budgeted sales. Detail and Assumption each turn a type name
 * into one of three fixed descriptors (SalesCategory, DayPart, LaborDepartment) through
 * getAssignmentType. Each descriptor carries four strings: an object type, a table name, a stored
 * procedure name and a sequence field. The two classes differ only in the table and procedure
 * strings. The descriptors are protected static readonly, so outside code reaches them only
 * through getAssignmentType.
 */
using System;

namespace ValbeTia
{
    #region [ Budget Entity ]

    /// <summary>
    /// Top-level budget record for one site; it holds no collection of details, which instead point
    /// back to it through their own BudgetID.
    /// </summary>
    public class Budget
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int SiteID { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public int ModifiedBy { get; set; }
        public decimal GuestAvg { get; set; }

        #region [ Budget Details ]

        /// <summary>
        /// One dated amount within a budget, linked to its budget by BudgetID rather than by
        /// containment.
        /// </summary>
        public class Detail
        {
            #region [ Fields ]

            protected DetailType _type;

            #endregion

            #region [ Properties ]

            public int BudgetID { get; set; }
            public int ID { get; set; }
            public string Name { get; set; }
            public DateTime BusinessDate { get; set; }
            /// <summary>
            /// Nullable, so a business date can carry no amount at all, which is distinct from an
            /// amount of zero.
            /// </summary>
            public decimal? Amount { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
            public String Type { get; set; }  //used to track assignment types
            /// <summary>
            /// Plain flag; nothing in this class sets or clears it, so callers own its meaning.
            /// </summary>
            public bool Changed { get; set; }

            #endregion

            #region [ Assignment Types ]

            /// <summary>
            /// Immutable descriptor: its four strings are fixed by the constructor and cannot
            /// change afterwards, so the shared instances below are never altered by callers.
            /// </summary>
            public class DetailType
            {
                #region [ Fields ]
                public readonly string objectType;
                public readonly string tableName;
                public readonly string storedProcedure;
                public readonly string seqField;
                #endregion

                public DetailType(String objectType, String tableName, string storedProcedure, string seqField)
                {
                    this.objectType = objectType;
                    this.tableName = tableName;
                    this.storedProcedure = storedProcedure;
                    this.seqField = seqField;
                }
            }

            /// <summary>
            /// Matches by suffix, so both "DayPart" and a qualified name like
            /// "Budget.Detail.DayPart" resolve to DayPart. The suffixes are checked as
            /// SalesCategory, then DayPart, then LaborDepartment, and because they all differ, at
            /// most one can match. The match is case-sensitive: "Daypart" matches nothing and
            /// throws a plain Exception that names the input. A null TypeName fails at EndsWith
            /// with a NullReferenceException.
            /// </summary>
            public static DetailType getAssignmentType(String TypeName)
            {
                if (TypeName.EndsWith("SalesCategory"))
                {
                    return Detail.SalesCategory;
                }
                else if (TypeName.EndsWith("DayPart"))
                {
                    return Detail.DayPart;
                }
                else if (TypeName.EndsWith("LaborDepartment"))
                {
                    return Detail.LaborDepartment;
                }
                else
                    throw new Exception("Type '" + TypeName + "' is not a defined assignment type.");
            }
            #endregion
            #region [ Assignment Type Constants ]

            /// <summary>
            /// A single shared instance, so every SalesCategory lookup returns the same object and
            /// callers can compare descriptors by reference.
            /// </summary>
            protected static readonly DetailType SalesCategory = new DetailType("SalesCategory",
                                                                                "budget_sales_dtl",
                                                                                "usp_Budget_GetSalesDetails",
                                                                                "mi_hierarchy_seq");


            protected static readonly DetailType LaborDepartment = new DetailType("LaborDepartment",
                                                                                  "budget_labor_dtl",
                                                                                  "usp_Budget_GetLaborDetails",
                                                                                  "dept_seq");


            protected static readonly DetailType DayPart = new DetailType("DayPart",
                                                                                      "budget_daypart_dtl",
                                                                                      "usp_Budget_GetDaypartDetails",
                                                                                      "day_part_seq");
            #endregion
        }

        #endregion
    }

    #endregion

    #region [ Assumption Details ]

    #region [ Assumption ]

    /// <summary>
    /// Percentage-based counterpart of Detail, with the same BudgetID, ID, Type and Changed fields
    /// and the same three kinds, but holding a nullable Percentage instead of a dated Amount.
    /// </summary>
    public class Assumption
    {
        #region [ Fields ]

        protected AssumptionType _type;

        #endregion

        #region [ Propeties ]

        public int BudgetID { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null means no percentage has been given, which is distinct from zero percent.
        /// </summary>
        public decimal? Percentage { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }

        public String Type { get; set; }  //used to track assignment types
        public bool Changed { get; set; }

        #endregion

        #region [ Assignment Types ]

        public class AssumptionType
        {
            #region [ Fields ]
            public readonly string objectType;
            public readonly string tableName;
            public readonly string storedProcedure;
            public readonly string seqField;
            #endregion

            public AssumptionType(String objectType, String tableName, string storedProcedure, string seqField)
            {
                this.objectType = objectType;
                this.tableName = tableName;
                this.storedProcedure = storedProcedure;
                this.seqField = seqField;
            }
        }

        /// <summary>
        /// Uses the same suffix matching, order and exception as Detail.getAssignmentType, but
        /// returns AssumptionType instances, which are a separate type from DetailType and not
        /// interchangeable with it.
        /// </summary>
        public static AssumptionType getAssignmentType(String TypeName)
        {
            if (TypeName.EndsWith("SalesCategory"))
            {
                return Assumption.SalesCategory;
            }
            else if (TypeName.EndsWith("DayPart"))
            {
                return Assumption.DayPart;
            }
            else if (TypeName.EndsWith("LaborDepartment"))
            {
                return Assumption.LaborDepartment;
            }
            else
                throw new Exception("Type '" + TypeName + "' is not a defined assignment type.");
        }
        #endregion
        #region [ Assignment Type Constants ]

        /// <summary>
        /// Shares the sequence field mi_hierarchy_seq with Detail.SalesCategory and differs from it
        /// only in the table and procedure strings.
        /// </summary>
        protected static readonly AssumptionType SalesCategory = new AssumptionType("SalesCategory",
                                                                                     "budget_sales_default",
                                                                                    "usp_Budget_GetSalesDefaults",
                                                                                    "mi_hierarchy_seq");


        protected static readonly AssumptionType LaborDepartment = new AssumptionType("LaborDepartment",
                                                                                      "budget_labor_default",
                                                                                     "usp_Budget_GetLaborDefaults",
                                                                                     "dept_seq");


        protected static readonly AssumptionType DayPart = new AssumptionType("DayPart",
                                                                              "budget_daypart_default",
                                                                              "usp_Budget_GetDaypartDefaults",
                                                                              "day_part_seq");
        #endregion

    }
    #endregion

    #endregion

    #region [ Forecast ]
    /// <summary>
    /// One sales figure per Date; unlike BudgetedSales it has no site and no change flag.
    /// </summary>
    public class Forecast
    {
        public int ID { get; set; }
        public DateTime Date { get; set; }
        public decimal Sales { get; set; }
    }

    #endregion

    /// <summary>
    /// Sales for one site on one business date, with Changed left for callers to set and clear.
    /// </summary>
    public class BudgetedSales
    {
        public int SiteID { get; set; }
        public DateTime BusinessDate { get; set; }
        public decimal Sales { get; set; }
        public bool Changed { get; set; }
    }
}
