/*
 * Holds one service charge's settings, its ordered text lines and its assignment lists as a plain
 * data object with no behaviour.
 */
using ValbeTia;
using System.Collections.Generic;

namespace ValbeTia
{
	public class ServiceCharge
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public decimal Amount { get; set; }
		public int SecurityLvl { get; set; }
		public bool Changed;
		public int SvcType { get; set; }
		public bool EmpMoney { get; set; }
		public int ApplyCount { get; set; }
		public int GLAccount { get; set; }
		/// <summary>
		/// TagLines starts as an empty list, whereas Assignments and OriginalAssignments stay null
		/// until a caller sets them.
		/// </summary>
		public List<TagLine> TagLines = new List<TagLine>();
		public List<Assignment> Assignments { get; set; }
		public List<Assignment> OriginalAssignments { get; set; }
		public bool AssignmentUpdating { get; set; }
		public int OrgID { get; set; }

		public ServiceCharge() { }

		public class TagLine
		{
			public int ID { get; set; }
			public int SortOrder { get; set; }
			public string Text { get; set; }
		}
	}
}
