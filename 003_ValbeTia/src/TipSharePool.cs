/*
 * Describes a tip share pool: a percentage tied to a day part, with lists of contributing jobs,
 * distributing jobs and sales categories, all created empty by the constructor. Neither the pool
 * nor its nested types declares IServiceData. Of the three nested types, only Contributor has
 * Serialize and Deserialize, which write and read its ID, JobID and Job in that order.
 */
#region DLL Import
using System.Collections.Generic;
#endregion

namespace ValbeTia
{
	public class TipSharePool
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public decimal Percentage { get; set; }
		public int DayPartID { get; set; }
		public string DayPart { get; set; }		
		public List<Contributor> Contributors { get; set; }	
		public List<Distributor> Distributors { get; set; }
		public List<SaleCategory> SalesCategories { get; set; }

		public TipSharePool()
		{
			ID = 0;
			Name = "";
			Percentage = 0.00M;
			DayPartID = 0;
			DayPart = "";
			Contributors = new List<Contributor>();
			Distributors = new List<Distributor>();
			SalesCategories = new List<SaleCategory>();
		}

		public class Contributor
		{
			public int ID { get; set; }
			public int JobID { get; set; }
			public string Job { get; set; }

			public Contributor()
			{
				ID = 0;
				JobID = 0;
				Job = "";
			}

			#region Serialize
			/// <summary>
			/// Positional like the other serializers, so Deserialize below must keep the same three
			/// reads in the same order.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(JobID);
				serializer.WriteString(Job);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 					= serializer.ReadInt32(buffer);
				JobID 					= serializer.ReadInt32(buffer);
				Job 					= serializer.ReadString(buffer);
			}
			#endregion
		}

		public class Distributor
		{
			public int ID { get; set; }
			public int JobID { get; set; }
			public string Job { get; set; }

			public Distributor()
			{
				ID = 0;
				JobID = 0;
				Job = "";
			}
		}

		public class SaleCategory
		{
			public int ID { get; set; }
			public int CategoryID { get; set; }
			public string Name { get; set; }

			/// <summary>
			/// CategoryID is not assigned here and keeps its default of 0.
			/// </summary>
			public SaleCategory()
			{
				ID = 0;
				Name = "";
			}
		}
	}
}
