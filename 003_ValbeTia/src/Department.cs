/*
 * Describes a department and the sales hierarchy entries attached to it, and carries both through
 * an IWSerializer. Department.Serialize writes its scalar fields and then hands
 * DepartmentSalesDtls to WriteList, passing the same dataVersion on. Deserialize reads the scalars
 * in that order and refills a fresh list with ReadList. DepartmentSalesDtl is the element type of
 * that list and has its own Serialize and Deserialize pair with a fixed field order.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Department : IServiceData
    {
        #region Fields
        public int ID { get; set;}
        public string Name { get; set; }
        public int EmpID { get; set; }
        public bool LaborForecast { get; set; }
        public bool ScheduleEndTimes { get; set; }
        public bool Changed { get; set; }
        public int OrgID { get; set; }
        public List<DepartmentSalesDtl> DepartmentSalesDtls { get; set; }
        #endregion

        /// <summary>
        /// Starts DepartmentSalesDtls as an empty list rather than null, so Serialize can pass it
        /// to WriteList on a newly created department.
        /// </summary>
        public Department()
        {
            ID = 0;
            Name = "";
            EmpID = 0;
            LaborForecast = false;
            ScheduleEndTimes = false;
            Changed = false;
            OrgID = 0;
            DepartmentSalesDtls = new List<DepartmentSalesDtl>();
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(EmpID);
            serializer.WriteBool(LaborForecast);
            serializer.WriteBool(ScheduleEndTimes);
            serializer.WriteBool(Changed);
            serializer.WriteInt32(OrgID);
            
            // The detail list goes last, after OrgID, and Deserialize must read it at the same
            // point.
            serializer.WriteList(DepartmentSalesDtls, dataVersion);
        }


        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            EmpID = serializer.ReadInt32(buffer);
            LaborForecast = serializer.ReadBool(buffer);
            ScheduleEndTimes = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
            OrgID = serializer.ReadInt32(buffer);

            // A new list replaces whatever the object held before, so deserializing into a reused
            // Department does not append to old details.
            DepartmentSalesDtls = new List<DepartmentSalesDtl>();
            serializer.ReadList(buffer, DepartmentSalesDtls);
        }

        #endregion


        /// <summary>
        /// Element type of DepartmentSalesDtls, with its own Serialize and Deserialize so it can be
        /// written as part of a Department.
        /// </summary>
        public class DepartmentSalesDtl : IServiceData
        {
            public int DeptID { get; set; }
            public int MIHierarchyID { get; set; }
            public string MIHierarchy { get; set; }
            public bool Assigned { get; set; }
            public int OrgID { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool Changed { get; set; }

            /// <summary>
            /// Sets ModifiedOn to DateTime.MinValue and MIHierarchy to an empty string, so a new
            /// entry never serializes a null string.
            /// </summary>
            public DepartmentSalesDtl()
            {
                DeptID = 0;
                MIHierarchyID = 0;
                MIHierarchy = "";
                Assigned = false;
                OrgID = 0;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                Changed = false;
            }

            #region Service Methods
            public void Serialize(IWSerializer serializer, Int16 dataVersion)
            {
                serializer.WriteInt32(DeptID);
                serializer.WriteInt32(MIHierarchyID);
                serializer.WriteString(MIHierarchy);
                serializer.WriteBool(Assigned);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteBool(Changed);
            }


            /// <summary>
            /// Eight reads in the order Serialize writes them: two ints, a string, a bool, two
            /// ints, a date and a final bool.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
            {
                DeptID = serializer.ReadInt32(buffer);
                MIHierarchyID = serializer.ReadInt32(buffer);
                MIHierarchy = serializer.ReadString(buffer);
                Assigned = serializer.ReadBool(buffer);
                OrgID = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                Changed = serializer.ReadBool(buffer);
            }

            #endregion
        }
    }
}
