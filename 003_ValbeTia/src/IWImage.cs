/*
 * IWImage is an image record that implements IServiceData. It writes its fields through an
 * IWSerializer and reads them back from a byte buffer in exactly the same order. The format
 * carries no field names, so both methods must change together. InvoiceImage is a separate plain
 * holder for scanned-invoice details and their storage location, and is not serialized here.
 */
using System;

namespace ValbeTia
{
    public class IWImage : IServiceData
    {
        /// <summary>
        /// Numbering skips 3, so 3 is not a named type; MenuItem (0) is the constructor default.
        /// </summary>
        public enum ImageType
        {
            MenuItem = 0,
            TableChart = 1,
            IWOO = 2,
            POSBanner = 4,
            Employee = 5,
            Invoices = 6,
            System = 7,
            Site = 8,
            TableChartBckGnd = 9,
            ReceiptLogo = 10,
            ScreenImage = 11,
        };

        public int ID { get; set; }
        public string Description { get; set; }
        public string FriendlyFileName { get; set; }
        public string StorageFileName { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public byte[] Bytes { get; set; }
        public ImageType Type { get; set; }
        public int OrgID { get; set; }

        /// <summary>
        /// Every string starts as empty, Bytes as an empty array and dates as DateTime.MinValue, so
        /// a freshly built image serializes without nulls.
        /// </summary>
        public IWImage()
        {
            ID          = 0;
            Description = "";
            FriendlyFileName = "";
            StorageFileName  = "";
            CreatedBy    = 0;
            CreatedByName = "";
            CreatedOn   = DateTime.MinValue;
            ModifiedBy   = 0;
            ModifiedByName = "";
            ModifiedOn   = DateTime.MinValue;
            Bytes        = new byte[] { };
            Type         = ImageType.MenuItem;
            OrgID        = 0;
        }

        /// <summary>
        /// dataVersion is not consulted when writing, so the field sequence is fixed. Adding a
        /// field means writing it here and reading it at the same position in Deserialize.
        /// </summary>
        public void Serialize( IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Description);
            serializer.WriteString(FriendlyFileName);
            serializer.WriteString(StorageFileName);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteString(CreatedByName);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteString(ModifiedByName);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteBytes(Bytes);
            // The enum goes through WriteEnum with its type, matching the ReadEnum call in
            // Deserialize.
            serializer.WriteEnum(typeof(ImageType), Type);
            serializer.WriteInt32(OrgID);

        }

        /// <summary>
        /// Each Read call takes the next value from buffer, so the order must mirror Serialize
        /// exactly; one misplaced read shifts every following field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID          = serializer.ReadInt32(buffer);
            Description = serializer.ReadString(buffer);
            FriendlyFileName = serializer.ReadString(buffer);
            StorageFileName = serializer.ReadString(buffer);
            CreatedBy   = serializer.ReadInt32(buffer);
            CreatedByName = serializer.ReadString(buffer);
            CreatedOn   = serializer.ReadDateTime(buffer);
            ModifiedBy  = serializer.ReadInt32(buffer);
            ModifiedByName = serializer.ReadString(buffer);
            ModifiedOn   = serializer.ReadDateTime(buffer);
            Bytes        = serializer.ReadBytes(buffer);
            // Only this read receives dataVersion, and its result is cast back to ImageType.
            Type         = (ImageType)serializer.ReadEnum(typeof(ImageType), buffer, dataVersion);
            OrgID        = serializer.ReadInt32(buffer);
        }


    }

    /// <summary>
    /// Dates and times are kept as text, and InvAmt as a decimal.
    /// </summary>
    public class InvoiceImage
    {
        public string Store { get; set; }
        public int StoreID { get; set; }
        public string AcctId { get; set; }
        public string ScanDate { get; set; }
        public string ScanTime { get; set; }
        public int GroupNo { get; set; }
        public string FileName { get; set; }
        public int PageCnt { get; set; }
        public int OrgID { get; set; }
        public string ImagePath { get; set; }
        public string XmlPath { get; set; }
        public string XmlFileName { get; set; }
        public string ImageStorage { get; set; }
        public string StorageAcct { get; set; }
        public string StoragePswd { get; set; }
        public string CompanyId { get; set; }
        public decimal InvAmt { get; set; }
        public string DocDate { get; set; }
        public string DocNo { get; set; }
        public string VendorID { get; set; }
    }
}
