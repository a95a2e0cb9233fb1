/*
 * Holds one menu item row during an import: its names, flags, times, six security levels, print
 * and KDS settings, barcodes, price and optional inventory setup, along with a validity flag and
 * an error text for nine of its fields. The six ...SecurityLvlName properties turn a stored level
 * into a label through getSecurity, and the nine ...Color properties turn each validity flag into
 * "transparent" or "red"; neither kind stores a value of its own. Serialize writes the stored
 * fields first and the computed labels and colors last, and Deserialize reads everything back in
 * exactly that order.
 */
namespace ValbeTia
{
    public class ImportMenuItem : IServiceData
    {
        public int Seq { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// HierarchySeq/HierarchyName, OrgSeq/Organization, OrderGroupSeq/OrderGroupName and
        /// KDSGrpID/KDSGrpName are number-and-name pairs that are stored and serialized separately;
        /// this class never looks one up from the other.
        /// </summary>
        public int HierarchySeq { get; set; }
        public string HierarchyName { get; set; }
        public int OrgSeq { get; set; }
        public string Organization { get; set; }
        public string ReceiptName { get; set; }
        public string KitchenName { get; set; }
        public string ButtonName { get; set; }
        public string Description { get; set; }
        public bool BeverageFlag { get; set; }
        public bool EntreeFlag { get; set; }
        public bool IWOOFlag { get; set; }
        /// <summary>
        /// PrepTime and HoldTime are plain ints with no unit or range check in this class.
        /// </summary>
        public int PrepTime { get; set; }
        public int HoldTime { get; set; }
        /// <summary>
        /// The six security levels are plain ints. getSecurity names only 0, 1, 2, 4, 8 and 16, so
        /// any other value, including a sum such as 3, gets an empty label.
        /// </summary>
        public int OrderingSecurityLvl { get; set; }
        public int ErrorCorrectSecurityLvl { get; set; }
        public int VoidSecurityLvl { get; set; }
        public int PriceOverrideSecurityLvl { get; set; }
        public int MoveItemSecLvl { get; set; }
        public int SplitItemSecLvl { get; set; }
        public int OrderGroupSeq { get; set; }
        public string OrderGroupName { get; set; }
        public int PrintPriority { get; set; }
        public bool PrintRedFlag { get; set; }
        public bool PrintInverseFlag { get; set; }
        public bool PrintBigFlag { get; set; }
        public string ExternalID { get; set; }
        public bool AlcoholicBeverageFlag { get; set; }
        /// <summary>
        /// No check in this class ties AlcoholServings to AlcoholicBeverageFlag; a value of 2 is
        /// kept even when the flag is false.
        /// </summary>
        public int AlcoholServings { get; set; }
        public int KDSGrpID { get; set; }
        public string KDSGrpName { get; set; }
        public bool PricingRollup { get; set; }
        /// <summary>
        /// Each valid... flag is read by the matching ...Color property on every access, so
        /// changing a flag changes the reported color at once.
        /// </summary>
        public bool validName { get; set; }
        public bool validReceiptName { get; set; }
        public bool validKitchenName { get; set; }
        public bool validButtonName { get; set; }
        public bool validPrintGroup { get; set; }
        public bool validCategory { get; set; }
        public bool validDescription { get; set; }
        public bool validBarcode1 { get; set; }
        public bool validBarcode2 { get; set; }
        /// <summary>
        /// Each error text is stored and serialized independently of its valid... flag; this class
        /// never sets one from the other.
        /// </summary>
        public string NameError { get; set; }
        public string ReceiptNameError { get; set; }
        public string KitchenNameError { get; set; }
        public string ButtonNameError { get; set; }
        public string PrintGroupError { get; set; }
        public string CategoryError { get; set; }
        public string DescriptionError { get; set; }
        public string Barcode1Error { get; set; }
        public string Barcode2Error { get; set; }
        public int ImportedBy { get; set; }
        public string Barcode1 { get; set; }
        public string Barcode2 { get; set; }
        /// <summary>
        /// Nullable so an imported row can carry no price at all. The constructor starts it at
        /// null, and it travels through the nullable decimal calls on both sides.
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// CreateInventoryItem and the inventory hierarchy, ledger account and unit-of-measure
        /// fields after it are plain data here; this class applies no rule linking the flag to
        /// them.
        /// </summary>
        public bool CreateInventoryItem { get; set; }
        public int InventoryHierarchySeq { get; set; }
        public int AssetGLAccountSeq { get; set; }
        public int ExpenseGLAccountSeq { get; set; }
        public string InventoryHierarchyName { get; set; }
        public string AssetGLAccountName { get; set; }
        public string ExpenseGLAccountName { get; set; }
        public int UOMPrompt { get; set; }
        public string UOMPromptName { get; set; }
        /// <summary>
        /// Unlike Price, TareWeight is a non-nullable decimal starting at 0, so it uses the plain
        /// decimal write and read.
        /// </summary>
        public decimal TareWeight { get; set; }
        /// <summary>
        /// The setter accepts and drops any value, so the getter always reflects
        /// OrderingSecurityLvl; assigning a label, as Deserialize does, never changes the level.
        /// For example, OrderingSecurityLvl = 8 reads back as "High".
        /// </summary>
        public string OrderingSecurityLvlName
        {
            get { return getSecurity(OrderingSecurityLvl); }
            set { }
        }
        /// <summary>
        /// Same discard-on-set behaviour as OrderingSecurityLvlName, here reading
        /// ErrorCorrectSecurityLvl; the four properties below repeat it, each for its own level.
        /// </summary>
        public string ErrorCorrectSecurityLvlName
        {
            get { return getSecurity(ErrorCorrectSecurityLvl); }
            set { }
        }
        public string VoidSecurityLvlName
        {
            get { return getSecurity(VoidSecurityLvl); }
            set { }
        }
        public string PriceOverrideSecurityLvlName
        {
            get { return getSecurity(PriceOverrideSecurityLvl); }
            set { }
        }
        public string MoveItemSecLvlName
        {
            get { return getSecurity(MoveItemSecLvl); }
            set { }
        }
        public string SplitItemSecLvlName
        {
            get { return getSecurity(SplitItemSecLvl); }
            set { }
        }

        /// <summary>
        /// Matches the level exactly rather than as a set of bits, even though the named values
        /// double at each step. For example, 4 gives "Medium", while 6 or -1 falls through every
        /// branch and gives the empty string.
        /// </summary>
        public string getSecurity(int sec)
        {
            if (sec == 0)
                return "None";
            else if (sec == 1)
                return "Very Low";
            else if (sec == 2)
                return"Low";
            else if (sec == 4)
                return "Medium";
            else if (sec == 8)
                return "High";
            else if (sec == 16)
                return "Very High";
            else
                return "";
        }
        /// <summary>
        /// Reads validName on every access: true gives "transparent" and false gives "red". The
        /// empty setter discards assignments, so the color cannot drift from the flag. The eight
        /// color properties below follow the same pattern, each with its own flag.
        /// </summary>
        public string NameColor
        {
            get{ if (validName) return "transparent";
            else return "red";}
            set { }
        }
        public string ReceiptNameColor
        {
            get
            {
                if (validReceiptName) return "transparent";
                else return "red";
            }
            set { }
        }
        public string KitchenNameColor
        {
            get
            {
                if (validKitchenName) return "transparent";
                else return "red";
            }
            set { }
        }
        public string ButtonNameColor
        {
            get
            {
                if (validButtonName) return "transparent";
                else return "red";
            }
            set { }
        }
        public string PrintGroupColor
        {
            get
            {
                if (validPrintGroup) return "transparent";
                else return "red";
            }
            set { }
        }
        public string CategoryColor
        {
            get
            {
                if (validCategory) return "transparent";
                else return "red";
            }
            set { }
        }
        public string DescriptionColor
        {
            get
            {
                if (validDescription) return "transparent";
                else return "red";
            }
            set { }
        }
        public string Barcode1Color
        {
            get
            {
                if (validBarcode1) return "transparent";
                else return "red";
            }
            set { }
        }
        public string Barcode2Color
        {
            get
            {
                if (validBarcode2) return "transparent";
                else return "red";
            }
            set { }
        }

        /// <summary>
        /// Numbers start at 0, the item flags at false, most strings empty and Price at null.
        /// validName, validPrintGroup and validCategory start true, so on a new instance NameColor,
        /// PrintGroupColor and CategoryColor read "transparent".
        /// </summary>
        public ImportMenuItem()
        {
            Seq = 0;
            Name = "";
            HierarchySeq = 0;
            HierarchyName = "";
            OrgSeq = 0;
            ReceiptName = "";
            KitchenName = "";
            ButtonName = "";
            Description = "";
            BeverageFlag = false;
            EntreeFlag = false;
            IWOOFlag = false;
            PrepTime = 0;
            HoldTime = 0;
            OrderingSecurityLvl = 0;
            ErrorCorrectSecurityLvl = 0;
            VoidSecurityLvl = 0;
            PriceOverrideSecurityLvl = 0;
            MoveItemSecLvl = 0;
            SplitItemSecLvl = 0;
            OrderGroupSeq = 0;
            OrderGroupName = "";
            PrintPriority = 0;
            PrintRedFlag = false;
            PrintInverseFlag = false;
            PrintBigFlag = false;
            ExternalID = "";
            AlcoholicBeverageFlag = false;
            AlcoholServings = 0;
            KDSGrpID = 0;
            KDSGrpName = "";
            PricingRollup = false;
            validName = true;
            validPrintGroup = true;
            validCategory = true;
            NameError = "";
            PrintGroupError = "";
            CategoryError = "";
            ImportedBy = 0;
            CreateInventoryItem = false;
            InventoryHierarchySeq = 0;
            AssetGLAccountSeq = 0;
            ExpenseGLAccountSeq = 0;
            InventoryHierarchyName = "";
            AssetGLAccountName = "";
            ExpenseGLAccountName = "";
            UOMPrompt = 0;
            UOMPromptName = "";
            TareWeight = 0;
            Price = null;
        }

        /// <summary>
        /// The order here is the stream's layout: stored fields first, from Seq through TareWeight,
        /// then the six security labels and nine colors, computed at the moment of writing. Each
        /// Write call has a matching Read call of the same type at the same position in
        /// Deserialize, so any change must be mirrored there.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Seq);
            serializer.WriteString(Name);
            serializer.WriteInt32(HierarchySeq);
            serializer.WriteString(HierarchyName);
            serializer.WriteInt32(OrgSeq);
            serializer.WriteString(Organization);
            serializer.WriteString(ReceiptName);
            serializer.WriteString(KitchenName);
            serializer.WriteString(ButtonName);
            serializer.WriteString(Description);
            serializer.WriteBool(BeverageFlag);
            serializer.WriteBool(EntreeFlag);
            serializer.WriteBool(IWOOFlag);
            serializer.WriteInt32(PrepTime);
            serializer.WriteInt32(HoldTime);
            serializer.WriteInt32(OrderingSecurityLvl);
            serializer.WriteInt32(ErrorCorrectSecurityLvl);
            serializer.WriteInt32(VoidSecurityLvl);
            serializer.WriteInt32(PriceOverrideSecurityLvl);
            serializer.WriteInt32(MoveItemSecLvl);
            serializer.WriteInt32(SplitItemSecLvl);
            serializer.WriteInt32(OrderGroupSeq);
            serializer.WriteString(OrderGroupName);
            serializer.WriteInt32(PrintPriority);
            serializer.WriteBool(PrintRedFlag);
            serializer.WriteBool(PrintInverseFlag);
            serializer.WriteBool(PrintBigFlag);
            serializer.WriteString(ExternalID);
            serializer.WriteBool(AlcoholicBeverageFlag);
            serializer.WriteInt32(AlcoholServings);
            serializer.WriteInt32(KDSGrpID);
            serializer.WriteString(KDSGrpName);
            serializer.WriteBool(PricingRollup);
            serializer.WriteBool(validName);
            serializer.WriteBool(validReceiptName);
            serializer.WriteBool(validKitchenName);
            serializer.WriteBool(validButtonName);
            serializer.WriteBool(validPrintGroup);
            serializer.WriteBool(validCategory);
            serializer.WriteBool(validDescription);
            serializer.WriteBool(validBarcode1);
            serializer.WriteBool(validBarcode2);
            serializer.WriteString(NameError);
            serializer.WriteString(ReceiptNameError);
            serializer.WriteString(KitchenNameError);
            serializer.WriteString(ButtonNameError);
            serializer.WriteString(PrintGroupError);
            serializer.WriteString(CategoryError);
            serializer.WriteString(DescriptionError);
            serializer.WriteString(Barcode1Error);
            serializer.WriteString(Barcode2Error);
            serializer.WriteInt32(ImportedBy);
            serializer.WriteString(Barcode1);
            serializer.WriteString(Barcode2);
            // Uses the nullable decimal form to match Price's type; it is paired with
            // ReadDecimalNullable at the same position in Deserialize.
            serializer.WriteDecimalNullable(Price);
            serializer.WriteBool(CreateInventoryItem);
            serializer.WriteInt32(InventoryHierarchySeq);
            serializer.WriteInt32(AssetGLAccountSeq);
            serializer.WriteInt32(ExpenseGLAccountSeq);
            serializer.WriteString(InventoryHierarchyName);
            serializer.WriteString(AssetGLAccountName);
            serializer.WriteString(ExpenseGLAccountName);
            serializer.WriteInt32(UOMPrompt);
            serializer.WriteString(UOMPromptName);
            serializer.WriteDecimal(TareWeight);
            // These labels and colors are derived from the level and flag fields already written
            // above. They put readable text into the stream, but a reader can recompute all of it
            // from those fields.
            serializer.WriteString(OrderingSecurityLvlName);
            serializer.WriteString(ErrorCorrectSecurityLvlName);
            serializer.WriteString(VoidSecurityLvlName);
            serializer.WriteString(PriceOverrideSecurityLvlName);
            serializer.WriteString(MoveItemSecLvlName);
            serializer.WriteString(SplitItemSecLvlName);
            serializer.WriteString(NameColor);
            serializer.WriteString(ReceiptNameColor);
            serializer.WriteString(KitchenNameColor);
            serializer.WriteString(ButtonNameColor);
            serializer.WriteString(PrintGroupColor);
            serializer.WriteString(CategoryColor);
            serializer.WriteString(DescriptionColor);
            serializer.WriteString(Barcode1Color);
            serializer.WriteString(Barcode2Color);
        }
        /// <summary>
        /// Reads in exactly the order Serialize writes. Each call takes only the buffer and no
        /// offset, so it consumes the next value in sequence, and a single out-of-step read
        /// misaligns every field after it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Seq = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            HierarchySeq = serializer.ReadInt32(buffer);
            HierarchyName = serializer.ReadString(buffer);
            OrgSeq = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            ReceiptName = serializer.ReadString(buffer);
            KitchenName = serializer.ReadString(buffer);
            ButtonName = serializer.ReadString(buffer);
            Description = serializer.ReadString(buffer);
            BeverageFlag =serializer.ReadBool(buffer);
            EntreeFlag =serializer.ReadBool(buffer);
            IWOOFlag =serializer.ReadBool(buffer);
            PrepTime = serializer.ReadInt32(buffer);
            HoldTime = serializer.ReadInt32(buffer);
            OrderingSecurityLvl = serializer.ReadInt32(buffer);
            ErrorCorrectSecurityLvl = serializer.ReadInt32(buffer);
            VoidSecurityLvl = serializer.ReadInt32(buffer);
            PriceOverrideSecurityLvl = serializer.ReadInt32(buffer);
            MoveItemSecLvl = serializer.ReadInt32(buffer);
            SplitItemSecLvl = serializer.ReadInt32(buffer);
            OrderGroupSeq = serializer.ReadInt32(buffer);
            OrderGroupName = serializer.ReadString(buffer);
            PrintPriority = serializer.ReadInt32(buffer);
            PrintRedFlag =serializer.ReadBool(buffer);
            PrintInverseFlag =serializer.ReadBool(buffer);
            PrintBigFlag =serializer.ReadBool(buffer);
            ExternalID = serializer.ReadString(buffer);
            AlcoholicBeverageFlag=serializer.ReadBool(buffer);
            AlcoholServings = serializer.ReadInt32(buffer);
            KDSGrpID = serializer.ReadInt32(buffer);
            KDSGrpName = serializer.ReadString(buffer);
            PricingRollup =serializer.ReadBool(buffer);
            // The validity flags come back before the error texts, matching the write order, so
            // the ...Color getters reflect the imported state as soon as these lines run.
            validName=serializer.ReadBool(buffer);
            validReceiptName=serializer.ReadBool(buffer);
            validKitchenName=serializer.ReadBool(buffer);
            validButtonName=serializer.ReadBool(buffer);
            validPrintGroup=serializer.ReadBool(buffer);
            validCategory=serializer.ReadBool(buffer);
            validDescription=serializer.ReadBool(buffer);
            validBarcode1=serializer.ReadBool(buffer);
            validBarcode2=serializer.ReadBool(buffer);
            NameError = serializer.ReadString(buffer);
            ReceiptNameError = serializer.ReadString(buffer);
            KitchenNameError = serializer.ReadString(buffer);
            ButtonNameError = serializer.ReadString(buffer);
            PrintGroupError = serializer.ReadString(buffer);
            CategoryError = serializer.ReadString(buffer);
            DescriptionError = serializer.ReadString(buffer);
            Barcode1Error = serializer.ReadString(buffer);
            Barcode2Error = serializer.ReadString(buffer);
            ImportedBy = serializer.ReadInt32(buffer);
            Barcode1 = serializer.ReadString(buffer);
            Barcode2 = serializer.ReadString(buffer);
            // Read with the nullable form to match WriteDecimalNullable, so Price keeps whatever
            // null state the stream encodes for it.
            Price = serializer.ReadDecimalNullable(buffer);
            CreateInventoryItem =serializer.ReadBool(buffer);
            InventoryHierarchySeq = serializer.ReadInt32(buffer);
            AssetGLAccountSeq = serializer.ReadInt32(buffer);
            ExpenseGLAccountSeq = serializer.ReadInt32(buffer);
            InventoryHierarchyName = serializer.ReadString(buffer);
            AssetGLAccountName = serializer.ReadString(buffer);
            ExpenseGLAccountName = serializer.ReadString(buffer);
            UOMPrompt = serializer.ReadInt32(buffer);
            UOMPromptName = serializer.ReadString(buffer);
            TareWeight = serializer.ReadDecimal(buffer);
            // The label and color values are read only to stay in step with Serialize. The empty
            // setters drop them, and the getters go on deriving from the levels and valid... flags
            // restored above, so a stream whose label says "High" but whose level is 4 yields
            // "Medium".
            OrderingSecurityLvlName = serializer.ReadString(buffer);
            ErrorCorrectSecurityLvlName = serializer.ReadString(buffer);
            VoidSecurityLvlName = serializer.ReadString(buffer);
            PriceOverrideSecurityLvlName = serializer.ReadString(buffer);
            MoveItemSecLvlName = serializer.ReadString(buffer);
            SplitItemSecLvlName = serializer.ReadString(buffer);
            NameColor = serializer.ReadString(buffer); 
            ReceiptNameColor = serializer.ReadString(buffer);
            KitchenNameColor = serializer.ReadString(buffer);
            ButtonNameColor = serializer.ReadString(buffer);
            PrintGroupColor = serializer.ReadString(buffer);
            CategoryColor = serializer.ReadString(buffer);
            DescriptionColor = serializer.ReadString(buffer);
            Barcode1Color = serializer.ReadString(buffer);
            Barcode2Color = serializer.ReadString(buffer);
        }
    }
}
