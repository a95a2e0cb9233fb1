/*
 * Holds one employee's time card for a pay period, along with the nested record types it carries,
 * and moves each of them into and out of a flat buffer through an IWSerializer. Each day's hours
 * live in a public decimal backing field. A property exposes them rounded to two decimals, and a
 * color property recomputes Red or Transparent from those hours on every read. Serialize writes
 * values in a fixed order and Deserialize reads them back in that same order, so the two methods
 * must always be changed together. Nested lists and the break type are written inline at their
 * place in that sequence, and PayPeriod, PayPeriods and TimeCardReason are plain records kept
 * alongside the card.
 */
#region DLL Import
using System;
using System.Collections.Generic;
#endregion

namespace ValbeTia
{
	/// <summary>
	/// Implements IServiceData through the Serialize and Deserialize pair below. The nested types
	/// are reached as TimeCard.X, as TimeCardShift does with TimeCard.TCBreak.
	/// </summary>
	public class TimeCard : IServiceData
	{

		/// <summary>
		/// Change flags that travel with the card through Serialize and Deserialize. The
		/// constructor sets both to false.
		/// </summary>
		public bool Changed = false;
		public bool ChangedBreak = false;
		/// <summary>
		/// Backing strings for the color properties. Each getter overwrites its field with Red or
		/// Transparent before returning it, so a value stored through a setter or by Deserialize
		/// lasts only until the next get.
		/// </summary>
		public string _MonColor = string.Empty;
		public string _TueColor = string.Empty;
		public string _WedColor = string.Empty;
		public string _ThuColor = string.Empty;
		public string _FriColor = string.Empty;
		public string _SatColor = string.Empty;
		public string _SunColor = string.Empty;
		public string _WkColor = string.Empty;

		#region Public Properties
		public int EmpID { get; set; }
		public string EmpFirst { get; set; }
		public string EmpLast { get; set; }
		public string EmpPresentable { get; set; }
		public int PayPeriodID { get; set; }
		public bool Posted { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public int SiteID { get; set; }

		/// <summary>
		/// Red when Monday, already rounded to two decimals, is strictly above 12, otherwise
		/// Transparent: 12.00 gives Transparent and 12.01 gives Red. The other six day colors use
		/// the same rule on their own day.
		/// </summary>
		public string MonColor
		{
			get
			{
				if (Monday > 12)
				{
					_MonColor = "Red";
				}
				else
				{
					_MonColor = "Transparent";
				}
				return _MonColor;
			}
			set
			{
				_MonColor = value;
			}
		}

		public decimal Monday
		{
			get
			{
                
                // Formatting with 0.00 and parsing back rounds to two decimal places and fixes the
                // scale at two, e.g. 8.456 becomes 8.46 and 7.5 becomes 7.50. Both calls use the
                // current culture, so the text parses back in the format it was written.
                return decimal.Parse(_Monday.ToString("0.00"));
			}

			set
			{
				_Monday = value;
			}
		}

		public decimal Tuesday
		{
			get
			{
				return decimal.Parse(_Tuesday.ToString("0.00"));
			}

			set
			{
				_Tuesday = value;
			}
		}
		public string TueColor
		{
			get
			{
				if (Tuesday > 12)
				{
					_TueColor = "Red";
				}
				else
				{
					_TueColor = "Transparent";
				}
				return _TueColor;

			}
			set
			{
				_TueColor = value;
			}
		}

		public decimal Wednesday
		{
			get
			{
                
					return decimal.Parse(_Wednesday.ToString("0.00"));
                
			}

			set
			{
				_Wednesday = value;
			}
		}
		public string WedColor
		{
			get
			{
				if (Wednesday > 12)
				{
					_WedColor = "Red";
				}
				else
				{
					_WedColor = "Transparent";
				}
				return _WedColor;
			}
			set
			{
				_WedColor = value;
			}
		}

		public decimal  Thursday
		{
			get
			{
				return decimal.Parse(_Thursday.ToString("0.00"));
	
			}

			set
			{
				_Thursday = value;
			}
		}

		public string ThuColor
		{
			get
			{
				if (Thursday > 12)
				{
					_ThuColor = "Red";
				}
				else
				{
					_ThuColor = "Transparent";
				}
				return _ThuColor;
			}
			set
			{
				_ThuColor = value;
			}
		}
		public decimal Friday
		{
			get
			{
				return decimal.Parse(_Friday.ToString("0.00"));
			}

			set
			{
				_Friday = value;
			}
		}

		public string FriColor
		{
			get
			{
				if (Friday > 12)
				{
					_FriColor = "Red";
				}
				else
				{
					_FriColor = "Transparent";
				}
				return _FriColor;
			}
			set
			{
				_FriColor = value;
			}
		}

		public decimal Saturday
		{
			get
			{
				return decimal.Parse(_Saturday.ToString("0.00"));
				
			}

			set
			{
				_Saturday = value;
			}
		}

		public string SatColor
		{
			get
			{
				if (Saturday > 12)
				{
					_SatColor = "Red";
				}
				else
				{
					_SatColor = "Transparent";
				}
				return _SatColor;
			}
			set
			{
				_SatColor = value;
			}
		}
		public decimal Sunday
		{
			get
			{
				return decimal.Parse(_Sunday.ToString("0.00"));
		
			}

			set
			{
				_Sunday = value;
			}
		}
		public string SunColor
		{
			get
			{
				if (Sunday > 12)
				{
					_SunColor = "Red";
				}
				else
				{
					_SunColor = "Transparent";
				}
				return _SunColor;
			}
			set
			{
				_SunColor = value;
			}
		}

        /// <summary>
        /// The weekly total is a separately stored value, not a sum of the seven days; nothing in
        /// this class adds the days into it. It is rounded on read the same way as the day values.
        /// </summary>
        public decimal WklyTot
        {
            get
            {
                return decimal.Parse(_WklyTot.ToString("0.00"));

            }

            set
            {
                _WklyTot = value;
            }
        }

        public string WkColor
		{
			get
			{
                // The weekly threshold is 40 rather than 12 and is also strict: 40.00 stays
                // Transparent and 40.01 turns Red.
                if (WklyTot > 40)
                {
                    _WkColor = "Red";
                }
                else
                {
                    _WkColor = "Transparent";
                }
                return _WkColor;
			}
			set
			{
				_WkColor = value;
			}
		}		

		/// <summary>
		/// Raw hours as assigned. The day properties round only on read, so these fields can keep
		/// more than two decimals: 8.456 stays 8.456 here while Monday returns 8.46.
		/// </summary>
		public decimal _Monday = 0.00m;
		public decimal _Tuesday = 0.00m;
		public decimal _Wednesday = 0.00m;
		public decimal _Thursday = 0.00m;
		public decimal _Friday = 0.00m;
		public decimal _Saturday = 0.00m;
		public decimal _Sunday = 0.00m;
		public decimal _WklyTot = 0.00m;

		/// <summary>
		/// Created empty by the constructor and replaced with new lists by Deserialize.
		/// </summary>
		public List<TimeCardShift> TimeCardShifts { get; set; }
		public List<DeclaredTip> DeclaredTips { get; set; }
		#endregion
		
		/// <summary>
		/// Starts every id at 0, names at empty and dates at DateTime.MinValue. EmpPresentable and
		/// _WklyTot are not assigned here, so they keep their defaults of null and 0.00m.
		/// </summary>
		public TimeCard()
		{
			EmpID               = 0;
			EmpFirst            = "";
			EmpLast             = "";
			PayPeriodID         = 0;
			Posted              = false;
			StartDate           = DateTime.MinValue;
			EndDate             = DateTime.MinValue;
			SiteID              = 0;
			TimeCardShifts      = new List<TimeCardShift>();
			DeclaredTips        = new List<DeclaredTip>();
			Changed             = false;
			ChangedBreak        = false;
			_MonColor           = "";
			_TueColor           = "";
			_WedColor           = "";
			_ThuColor           = "";
			_FriColor           = "";
			_SatColor           = "";
			_SunColor           = "";
			_WkColor            = "";
			_Monday             = 0.00m;
			_Tuesday            = 0.00m;
			_Wednesday          = 0.00m;
			_Thursday           = 0.00m;
			_Friday             = 0.00m;
			_Saturday           = 0.00m;
			_Sunday             = 0.00m;
        }
		
		#region Serialize
		/// <summary>
		/// Writes the card as a positional sequence with no field names, so Deserialize must read
		/// the same types in the same order. dataVersion is passed on only to the nested lists. The
		/// day and color values are written first through the properties, which gives rounded hours
		/// and freshly computed colors. The backing fields are then written again in raw form.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(EmpID);
			serializer.WriteString(EmpFirst);
			serializer.WriteString(EmpLast);
			serializer.WriteString(EmpPresentable);
			serializer.WriteInt32(PayPeriodID);
			serializer.WriteBool(Posted);
			serializer.WriteDateTime(StartDate);
			serializer.WriteDateTime(EndDate);
			serializer.WriteInt32(SiteID);
			serializer.WriteList(TimeCardShifts, dataVersion);
			serializer.WriteList(DeclaredTips, dataVersion);
			// Monday is preceded by its color, while every other day comes before its color.
			// Deserialize mirrors this exact order, so keep the two in step.
			serializer.WriteString(MonColor);
			serializer.WriteDecimal(Monday);
			serializer.WriteDecimal(Tuesday);
			serializer.WriteString(TueColor);
			serializer.WriteDecimal(Wednesday);
			serializer.WriteString(WedColor);
			serializer.WriteDecimal(Thursday);
			serializer.WriteString(ThuColor);
			serializer.WriteDecimal(Friday);
			serializer.WriteString(FriColor);
			serializer.WriteDecimal(Saturday);
			serializer.WriteString(SatColor);
			serializer.WriteDecimal(Sunday);
			serializer.WriteString(SunColor);
			serializer.WriteDecimal(WklyTot);
			serializer.WriteString(WkColor);
			serializer.WriteBool(Changed);
			serializer.WriteBool(ChangedBreak);
			serializer.WriteString(_MonColor);
			serializer.WriteString(_TueColor);
			serializer.WriteString(_WedColor);
			serializer.WriteString(_ThuColor);
			serializer.WriteString(_FriColor);
			serializer.WriteString(_SatColor);
			serializer.WriteString(_SunColor);
			serializer.WriteString(_WkColor);
			serializer.WriteDecimal(_Monday);
			serializer.WriteDecimal(_Tuesday);
			serializer.WriteDecimal(_Wednesday);
			serializer.WriteDecimal(_Thursday);
			serializer.WriteDecimal(_Friday);
			serializer.WriteDecimal(_Saturday);
			serializer.WriteDecimal(_Sunday);
            serializer.WriteDecimal(_WklyTot);
        }
		
		/// <summary>
		/// Reads values strictly in the order Serialize wrote them. The buffer is passed without an
		/// offset, so the serializer tracks the position, and each read depends on every earlier
		/// read consuming exactly what was written.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			EmpID 				= serializer.ReadInt32(buffer);
			EmpFirst 			= serializer.ReadString(buffer);
			EmpLast 			= serializer.ReadString(buffer);
			EmpPresentable 		= serializer.ReadString(buffer);
			PayPeriodID 		= serializer.ReadInt32(buffer);
			Posted 				= serializer.ReadBool(buffer);
			StartDate 			= serializer.ReadDateTime(buffer);
			EndDate 			= serializer.ReadDateTime(buffer);
			SiteID 				= serializer.ReadInt32(buffer);
			// Fresh lists are handed to ReadList, so the result does not depend on whatever lists
			// the object held before.
			TimeCardShifts 	= new List<TimeCardShift>();
			serializer.ReadList(buffer, TimeCardShifts);
			DeclaredTips 	= new List<DeclaredTip>();
			serializer.ReadList(buffer, DeclaredTips);
			MonColor 			= serializer.ReadString(buffer);
			Monday 				= serializer.ReadDecimal(buffer);
			Tuesday				= serializer.ReadDecimal(buffer);
			TueColor 			= serializer.ReadString(buffer);
			Wednesday 			= serializer.ReadDecimal(buffer);
			WedColor 			= serializer.ReadString(buffer);
			Thursday 			= serializer.ReadDecimal(buffer);
			ThuColor 			= serializer.ReadString(buffer);
			Friday 				= serializer.ReadDecimal(buffer);
			FriColor 			= serializer.ReadString(buffer);
			Saturday 			= serializer.ReadDecimal(buffer);
			SatColor 			= serializer.ReadString(buffer);
			Sunday 				= serializer.ReadDecimal(buffer);
			SunColor 			= serializer.ReadString(buffer);
			WklyTot            = serializer.ReadDecimal(buffer);
			WkColor 			= serializer.ReadString(buffer);
			Changed 			= serializer.ReadBool(buffer);
			ChangedBreak 		= serializer.ReadBool(buffer);
			// These later reads overwrite what the property setters above stored. _Monday and the
			// other days end up holding the raw values written last by Serialize instead of the
			// rounded ones, and the color fields take the stored strings, which the getters
			// recompute on their next read anyway.
			_MonColor 			= serializer.ReadString(buffer);
			_TueColor 			= serializer.ReadString(buffer);
			_WedColor 			= serializer.ReadString(buffer);
			_ThuColor 			= serializer.ReadString(buffer);
			_FriColor 			= serializer.ReadString(buffer);
			_SatColor 			= serializer.ReadString(buffer);
			_SunColor 			= serializer.ReadString(buffer);
			_WkColor 			= serializer.ReadString(buffer);
			_Monday 			= serializer.ReadDecimal(buffer);
			_Tuesday 			= serializer.ReadDecimal(buffer);
			_Wednesday 			= serializer.ReadDecimal(buffer);
			_Thursday 			= serializer.ReadDecimal(buffer);
			_Friday 			= serializer.ReadDecimal(buffer);
			_Saturday 			= serializer.ReadDecimal(buffer);
			_Sunday 			= serializer.ReadDecimal(buffer);
			_WklyTot 			= serializer.ReadDecimal(buffer);
        }
		#endregion

		
		#region Public Classes - TimeCardShift
		/// <summary>
		/// One worked shift inside the card, with its breaks nested as TCBreak entries. EndTime is
		/// nullable and starts as null, so it goes through the nullable DateTime write and read
		/// rather than WriteDateTime.
		/// </summary>
		public class TimeCardShift : IServiceData
		{
			public int ID { get; set; }
            public DateTime BusinessDate { get; set; }
			public int SiteID { get; set; }
			public string SiteName { get; set; }
			public int JobID { get; set; }
			public string JobName { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime? EndTime { get; set; }
            public decimal TotalRegularHours { get; set; }
            public List<TimeCard.TCBreak> Breaks { get; set; }
            public int ReasonID { get; set; }
            public bool Changed { get; set; }
            public DateTime ModifiedOn { get; set; }
			
			public TimeCardShift()
			{
				ID                 = 0;
                BusinessDate       = DateTime.MinValue;
                SiteID             = 0;
				SiteName           = "";
				JobID              = 0;
				JobName            = "";
                StartTime          = DateTime.MinValue;
                EndTime            = null;
                TotalRegularHours  = 0.00m;
                Breaks             = new List<TimeCard.TCBreak>();
                ReasonID           = 0;
                Changed            = false;
                ModifiedOn         = DateTime.MinValue;
			}
			#region Serialize
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteDateTime(BusinessDate);
				serializer.WriteInt32(SiteID);
				serializer.WriteString(SiteName);
				serializer.WriteInt32(JobID);
				serializer.WriteString(JobName);
				serializer.WriteDateTime(StartTime);
				serializer.WriteDateTimeNullable(EndTime);
				serializer.WriteDecimal(TotalRegularHours);
				// Breaks are written as a list at this position, with dataVersion passed through
				// to each TCBreak.
				serializer.WriteList(Breaks, dataVersion);
				serializer.WriteInt32(ReasonID);
                serializer.WriteBool(Changed);
                serializer.WriteDateTime(ModifiedOn);
            }
			
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 						= serializer.ReadInt32(buffer);
				BusinessDate 			= serializer.ReadDateTime(buffer);
				SiteID 					= serializer.ReadInt32(buffer);
				SiteName 				= serializer.ReadString(buffer);
				JobID 					= serializer.ReadInt32(buffer);
				JobName 				= serializer.ReadString(buffer);
				StartTime 				= serializer.ReadDateTime(buffer);
				EndTime 				= serializer.ReadDateTimeNullable(buffer);
				TotalRegularHours       = serializer.ReadDecimal(buffer);
                // A new list is filled here, matching how the card handles its own lists.
                Breaks = new List<TimeCard.TCBreak>();
                serializer.ReadList(buffer, Breaks);
				ReasonID 				= serializer.ReadInt32(buffer);
                Changed 				= serializer.ReadBool(buffer);
                ModifiedOn              = serializer.ReadDateTime(buffer);
            }
			#endregion
		}
		#endregion

		#region Public Classes - DeclaredTips
		/// <summary>
		/// A declared tip amount tied to a site, job, employee and date. ID is 64-bit, so it uses
		/// WriteInt64 and ReadInt64, while every other integer field here uses the 32-bit calls.
		/// </summary>
		public class DeclaredTip : IServiceData
		{
			public long ID { get; set; }
			public int SiteID { get; set; }
			public string Site { get; set; }
			public DateTime DateDeclared { get; set; }
			public int EmpID { get; set; }
			public int Shift { get; set; }
			public int JobID { get; set; }
			public string Job { get; set; }
			public decimal Amount { get; set; }
			public bool ManuallyAdded { get; set; }
			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
			
			public DeclaredTip()
			{
				ID              = 0;
				SiteID          = 0;
				Site            = "";
				DateDeclared    = DateTime.MinValue;
				EmpID           = 0;
				Shift           = 0;
				JobID           = 0;
				Job             = "";
				Amount          = 0.00m;
				ManuallyAdded   = false;
				CreatedBy       = 0;
				CreatedOn       = DateTime.MinValue;
				ModifiedOn      = DateTime.MinValue;
				ModifiedBy      = 0;
			}
			
			#region Serialize
			/// <summary>
			/// Writes ModifiedBy before ModifiedOn, the order Deserialize reads them in. The
			/// constructor assigns them the other way round, which has no effect on the buffer.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt64(ID);
				serializer.WriteInt32(SiteID);
				serializer.WriteString(Site);
				serializer.WriteDateTime(DateDeclared);
				serializer.WriteInt32(EmpID);
				serializer.WriteInt32(Shift);
				serializer.WriteInt32(JobID);
				serializer.WriteString(Job);
				serializer.WriteDecimal(Amount);
				serializer.WriteBool(ManuallyAdded);
				serializer.WriteInt32(CreatedBy);
				serializer.WriteDateTime(CreatedOn);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteDateTime(ModifiedOn);
			}
			
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 					= serializer.ReadInt64(buffer);
				SiteID 					= serializer.ReadInt32(buffer);
				Site 					= serializer.ReadString(buffer);
				DateDeclared 			= serializer.ReadDateTime(buffer);
				EmpID 					= serializer.ReadInt32(buffer);
				Shift 					= serializer.ReadInt32(buffer);
				JobID 					= serializer.ReadInt32(buffer);
				Job 					= serializer.ReadString(buffer);
				Amount 					= serializer.ReadDecimal(buffer);
				ManuallyAdded 			= serializer.ReadBool(buffer);
				CreatedBy 				= serializer.ReadInt32(buffer);
				CreatedOn 				= serializer.ReadDateTime(buffer);
				ModifiedBy 				= serializer.ReadInt32(buffer);
				ModifiedOn 				= serializer.ReadDateTime(buffer);
			}
			#endregion
		}
		#endregion

		#region Public Class - TCBreak
		/// <summary>
		/// One break within a shift. BreakType is a Break object written inline rather than as a
		/// list, so its fields sit between BreakTypeID and TotHrs in the buffer.
		/// </summary>
		public class TCBreak : IServiceData
		{
			public long ID { get; set; }
			public DateTime BreakOn { get; set; }
            public DateTime BreakOff { get; set; }
			public int TCID { get; set; }
			public int BreakTypeID { get; set; }
			public Break BreakType { get; set; }
            public decimal TotHrs { get; set; }
            public int CreatedBy { get; set; }
			public int ModifiedBy { get; set; }
			public int ReasonID { get; set; }
			public string Reason { get; set; }
			public bool Changed { get; set; }
			public DateTime ModifiedOn { get; set; }
								
			public TCBreak()
			{
				ID             = 0;
				BreakOn        = DateTime.MinValue;
				BreakOff       = DateTime.MinValue;
				TCID           = 0;
				BreakTypeID    = 0;
				// Deserialize fills this existing instance instead of creating one. BreakType must
				// therefore not be null when Serialize or Deserialize runs, or the call throws a
				// NullReferenceException.
				BreakType      = new Break();
                TotHrs         = 0.00m;
				CreatedBy      = 0;
				ModifiedBy     = 0;
				ReasonID       = 0;
				Reason         = "";
				Changed        = false;
				ModifiedOn     = DateTime.MinValue;
			}
			#region Serialize
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt64(ID);
				serializer.WriteDateTime(BreakOn);
				serializer.WriteDateTime(BreakOff);
				serializer.WriteInt32(TCID);
				serializer.WriteInt32(BreakTypeID);
				// Hands the same serializer to Break's own Serialize at this point in the
				// sequence, so Deserialize has to call Break.Deserialize at the same spot.
				BreakType.Serialize(serializer, dataVersion);
                serializer.WriteDecimal(TotHrs);
				
				serializer.WriteInt32(CreatedBy);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteInt32(ReasonID);
				serializer.WriteString(Reason);
				serializer.WriteBool(Changed);
				serializer.WriteDateTime(ModifiedOn);
			}
			
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 						= serializer.ReadInt64(buffer);
				BreakOn 				= serializer.ReadDateTime(buffer);
				BreakOff 				= serializer.ReadDateTime(buffer);
				TCID 					= serializer.ReadInt32(buffer);
				BreakTypeID 			= serializer.ReadInt32(buffer);
				BreakType.Deserialize(serializer, buffer, dataVersion);
                TotHrs                  = serializer.ReadDecimal(buffer);
                CreatedBy               = serializer.ReadInt32(buffer);
				ModifiedBy 				= serializer.ReadInt32(buffer);
				ReasonID 				= serializer.ReadInt32(buffer);
				Reason 					= serializer.ReadString(buffer);
				Changed 				= serializer.ReadBool(buffer);
				ModifiedOn 				= serializer.ReadDateTime(buffer);
			}
			#endregion
		}
		#endregion

		#region Public Class - PayPeriod
		/// <summary>
		/// Groups a named pay period for an organization with its dated ranges in PayPeriodDtls. It
		/// has no serialization methods and no constructor, so PayPeriodDtls starts as null.
		/// </summary>
		public class PayPeriod
		{
			public int ID { get; set; }
			public string Name { get; set; }
			public int OrgID { get; set; }

			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
			
			public List<PayPeriods> PayPeriodDtls { get; set; }
		}

		/// <summary>
		/// One dated range of a pay period, linked to its parent by PayPeriodID.
		/// </summary>
		public class PayPeriods : IServiceData
		{
			public int ID { get; set; }
			public int PayPeriodID { get; set; }
			public DateTime FromDate { get; set; }
			public DateTime ToDate { get; set; }
			public bool PPClosed { get; set; }

			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
            /// <summary>
            /// Computed on each read: true only while today's UTC date is earlier than FromDate.
            /// FromDate one day after today gives true, and FromDate equal to today at midnight
            /// gives false. The setter discards its value, so the constructor's assignment and the
            /// value read in Deserialize have no effect.
            /// </summary>
            public bool ShowButton
            {
                get { return ((DateTime.UtcNow.Date) < FromDate); }
                set {  }
            }

            public PayPeriods()
			{
				ID = 0;
				PayPeriodID = 0;
				FromDate = DateTime.MinValue;
				ToDate = DateTime.MinValue;
				PPClosed = false;
				CreatedBy = 0;
				CreatedOn = DateTime.MinValue;
				ModifiedBy = 0;
				ModifiedOn = DateTime.MinValue;
                ShowButton = false;
			}

			#region Serialize
			/// <summary>
			/// ShowButton is written from its getter, so the stored flag reflects the date at the
			/// moment of writing, not any value assigned earlier.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(PayPeriodID);
				serializer.WriteDateTime(FromDate);
				serializer.WriteDateTime(ToDate);
				serializer.WriteBool(PPClosed);
				serializer.WriteInt32(CreatedBy);
				serializer.WriteDateTime(CreatedOn);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteDateTime(ModifiedOn);
                serializer.WriteBool(ShowButton);
            }

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				PayPeriodID = serializer.ReadInt32(buffer);
				FromDate = serializer.ReadDateTime(buffer);
				ToDate = serializer.ReadDateTime(buffer);
				PPClosed = serializer.ReadBool(buffer);
				CreatedBy = serializer.ReadInt32(buffer);
				CreatedOn = serializer.ReadDateTime(buffer);
				ModifiedBy = serializer.ReadInt32(buffer);
				ModifiedOn = serializer.ReadDateTime(buffer);
                // This read still has to match the WriteBool in Serialize, even though the setter
                // ignores the result.
                ShowButton = serializer.ReadBool(buffer);
            }
			#endregion

        }
		#endregion

		#region Public Class - TimeCardReason
		/// <summary>
		/// A reason record scoped to an organization. Its fields are written and read in
		/// declaration order, with Changed last.
		/// </summary>
		public class TimeCardReason : IServiceData
		{
			public int ID { get; set; }
			public string Name { get; set; }
			public int OrgID { get; set; }
			public string OrganizationName { get; set; }
			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
			public bool Changed { get; set; }
			
			public TimeCardReason()
			{
				ID = 0;
				Name = "";
				OrgID = 0;
				OrganizationName = "";
				CreatedBy = 0;
				CreatedOn = DateTime.MinValue;
				ModifiedBy = 0;
				ModifiedOn = DateTime.MinValue;
				Changed = false;
			}
			
			#region Serialize
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteString(Name);
				serializer.WriteInt32(OrgID);
				serializer.WriteString(OrganizationName);
				serializer.WriteInt32(CreatedBy);
				serializer.WriteDateTime(CreatedOn);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteDateTime(ModifiedOn);
				serializer.WriteBool(Changed);
			}
			
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 				= serializer.ReadInt32(buffer);
				Name 			= serializer.ReadString(buffer);
				OrgID 			= serializer.ReadInt32(buffer);
				OrganizationName 			= serializer.ReadString(buffer);
				CreatedBy 			= serializer.ReadInt32(buffer);
				CreatedOn 			= serializer.ReadDateTime(buffer);
				ModifiedBy 			= serializer.ReadInt32(buffer);
				ModifiedOn 			= serializer.ReadDateTime(buffer);
				Changed 			= serializer.ReadBool(buffer);
			}
			#endregion
		}
		#endregion
	}
}
