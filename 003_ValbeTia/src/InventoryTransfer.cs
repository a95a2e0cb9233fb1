/*
 * Describes a stock transfer between two sites, with its line details and display text for each
 * side's status. FromStatusDisplay and ToStatusDisplay map "W" to "Action Required" and any other
 * value, null included, to "Posted"; their setters ignore what is assigned. Each
 * InventoryTransferDetail raises PropertyChanged for TotalCost whenever Cost or Qty changes, so
 * bound views see the derived total update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ValbeTia
{
	public class InventoryTransfer 
	{
		#region Fields (13) 

		public decimal Amount { get; set; }
		public DateTime BusinessDate { get; set; }
		public string Comment { get; set; }
		public DateTime CreatedOn { get; set; }
		public List<InventoryTransferDetail> Details { get; set; }
		public bool Exported { get; set; }
		public string FromSite { get; set; }
		public int FromSiteID { get; set; }
		public string FromStatus { get; set; }
		public int ID { get; set; }
		public string ToSite { get; set; }
		public int ToSiteID { get; set; }
		public string ToStatus { get; set; }

		#endregion Fields 

		#region display properties (2) 

		public string FromStatusDisplay
		{
			get
			{
				if (FromStatus == "W")
					return "Action Required";
				else
					return "Posted";
			}
			set { }
		}

		public string ToStatusDisplay
		{
			get
			{
				if (ToStatus == "W")
					return "Action Required";
				else
					return "Posted";
			}
			set { }
		}

		#endregion display properties 


		#region Classes (1) 

		//iTransfer Detail
		public class InventoryTransferDetail : INotifyPropertyChanged
		{

            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the event only when a handler is attached; with no subscriber the call does
            /// nothing.
            /// </summary>
            private void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }


			#region Fields (10) 

			public DateTime BusinessDate { get; set; }
			private decimal _cost;
			public decimal Cost { get { return _cost; } set { _cost = value; OnPropertyChanged("Cost"); OnPropertyChanged("TotalCost"); } }
			public int HierarchyID { get; set; }
			public int InvItemID { get; set; }
			public string Name { get; set; }
			public string ProductCode { get; set; }
			private int? _qty;
			public int? Qty { get { return _qty; } set { _qty = value; OnPropertyChanged("Qty"); OnPropertyChanged("TotalCost"); } }
			public int SiteID { get; set; }
			private decimal? _totalCost { get; set; }
			public UnitsofMeasure UOM { get; set; }

			#endregion Fields 


			#region display properties (1) 

			public decimal? TotalCost
			{
				get
				{
					if (Qty != null)
					{
						// Example: Qty 3 and Cost 2.50 give 7.50. The result is cached in
						// _totalCost, but every read recalculates it, and a null Qty yields null
						// regardless of the cache.
						_totalCost = (decimal)Qty * Cost;
						return _totalCost;
					}
					else
					{
						return null;
					}
				}
				set
				{
					// An assigned value is stored and announced only when it differs from the
					// cache. The next read still recomputes from Qty and Cost, so a set value does
					// not survive while Qty is non-null.
					if (_totalCost != value)
					{
						_totalCost = value;
						OnPropertyChanged("TotalCost");
					}
				}
			}

			#endregion display properties 


		}

		#endregion Classes 
	}
}
