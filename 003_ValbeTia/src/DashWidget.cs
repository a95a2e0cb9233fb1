/*
 * Defines a dashboard widget with an id, a name and a size text, and a per-user placement that
 * adds a row and a sort order. Both write to and read from an IWSerializer in a fixed field order.
 * The per-user form hides the base methods and writes its own two fields ahead of the base three,
 * so its stream layout differs from a plain widget's.
 */
using System;
using DaldaLia;

namespace ValbeTia
{
    #region Widget
    public class DashWidget : IServiceData
    {
        #region Properties
        public int ID { get; set; }
        public String Name { get; set; }
        public String Size { get; set; }
        #endregion

        #region Constructor
        public DashWidget()
        {
            ID = 0;
            Name = "";
            Size = "";
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Writes ID, Name and Size in that order; Deserialize reads them back in the same order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteString(Size);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Size = serializer.ReadString(buffer);
        }
        #endregion
    }

    /// <summary>
    /// Re-listing IServiceData here means calls made through that interface use this class's
    /// Serialize and Deserialize, while a call through a DashWidget-typed variable uses the base
    /// methods and leaves out Row and SortOrder.
    /// </summary>
    public class UserDBWidget : DashWidget, IServiceData
    {
        #region Properties
        public int Row { get; set; }
        public int SortOrder { get; set; }
        #endregion

        #region Constructor
        public UserDBWidget()
            : base()
        {
            Row = 0;
            SortOrder = 0;
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Layout is Row, SortOrder, then the base ID, Name and Size, so a stream written by this
        /// method cannot be read with DashWidget.Deserialize.
        /// </summary>
        public new void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Row);
            serializer.WriteInt32(SortOrder);
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteString(Size);
        }

        public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Row = serializer.ReadInt32(buffer);
            SortOrder = serializer.ReadInt32(buffer);
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Size = serializer.ReadString(buffer);
        }
        #endregion
    }
    #endregion
}
