/*
 * Holds one menu item's data for editing and moves it, with all its child records, to and from a
 * binary stream through an IWSerializer. Each class here implements IServiceData with a matched
 * pair of methods. Serialize writes fields in a fixed order, and Deserialize reads them back in
 * exactly that order, passing the same serializer into nested lists and images. The serializer
 * therefore carries the read position from one call to the next, and every write needs a read at
 * the same place. The menu item keeps both current and "Original" lists of the same child types,
 * plus boolean change flags, and these travel in the stream with everything else.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia {
    /// <summary>
    /// Root record of the stream. Its Serialize and Deserialize walk every property below in one
    /// fixed sequence: scalars first, then 15 child lists, 13 change flags, two images, four text
    /// fields, nine Original lists, and a final block of scalars. The nested classes define the
    /// element formats used inside those lists.
    /// </summary>
    public class MenuItem : IServiceData {
       //Global MI Properties
        public int Seq { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// HierarchySeq and HierarchyName are stored and serialized as separate values. Nothing in
        /// this class keeps the name in step with the number, so whatever loads or edits the item
        /// must set both.
        /// </summary>
        public int HierarchySeq { get; set; }
        public int OrgSeq { get; set; }
        public string Organization { get; set; }
        public string ReceiptName { get; set; }
        public string KitchenName { get; set; }
        public string Description { get; set; }
        public bool IsBeverage { get; set; }
        public bool AutoServe { get; set; }
        public bool IsEntree { get; set; }
        public bool IWOOFlag { get; set; }
        public int PrepTime { get; set; }
        public string PrepTimeString { get; set; }
        /// <summary>
        /// The four security levels are plain ints, written with WriteInt32. Their display strings
        /// live in the separate *Txt properties further down and are serialized on their own, so
        /// changing a level does not update its text.
        /// </summary>
        public int OrderingSecurityLvl { get; set; }
        public int ErrorCorrectSecurityLvl { get; set; }
        public int VoidSecurityLvl { get; set; }
        public int PriceOverrideSecurityLvl { get; set; }
        public int OrderGroupSeq { get; set; }
        public string OrderGroupName { get; set; }
        public int PrintPriority { get; set; }
        public bool PrintRedFlag { get; set; }
        public bool PrintInverseFlag { get; set; }
        public bool PrintBigFlag { get; set; }
        public int PrintLabel { get; set; }
        /// <summary>
        /// The audit timestamps start at DateTime.MinValue, set in the constructor, and go through
        /// WriteDateTime/ReadDateTime like any other field.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public int CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedById { get; set; }
        public string ModifiedByName { get; set; }
        public bool DirectRetail { get; set; }
        public int ImageSeq { get; set; }
        public int HRImageSeq { get; set; }
        public string ButtonName { get; set; }
        public string ExternalID { get; set; }
        public int HoldTime { get; set; }
        public bool ContainsDetails { get; set; }
        public string HierarchyName { get; set; }
        public bool AlcoholicBeverageFlag { get; set; }
        public int manufSeq { get; set; }
        public int descSeq { get; set; }
        public bool BeerMenu { get; set; }
        /// <summary>
        /// The three labor values are decimals, so they go through WriteDecimal and ReadDecimal
        /// rather than the int calls. Changing their type means changing both methods at the same
        /// position.
        /// </summary>
        public decimal LaborCook { get; set; }
        public decimal LaborDirect { get; set; }
        public decimal LaborIndirect { get; set; }
        public string itemClass { get; set; }
        public int AlcoholServings { get; set; }
        public int KDSGrpID { get; set; }

        /// <summary>
        /// The constructor creates every child list as an empty, non-null list. Deserialize then
        /// replaces each one with a fresh list before filling it, so any reference held to an old
        /// list stops tracking the item after a read.
        /// </summary>
        public List<MILeadThroughGroup> LeadThroughs { get; set; }
        public List<Modifier> Modifiers { get; set; }
        public List<MIRecipe> Depletions { get; set; }
        public List<MIScreen> Screens { get; set; }
        public List<Assignment> Assignments { get; set; }
        public List<MIPrice> CurrentPricing { get; set; }
        public List<MIInformation> MIInformations { get; set; }
        /// <summary>
        /// BarCodes holds plain strings but goes through the same WriteList/ReadList calls as the
        /// object lists, so the serializer has to handle string elements as well as IServiceData
        /// elements.
        /// </summary>
        public List<string> BarCodes { get; set; }
        public List<MIManufacturer> Manufacturers { get; set; }
        public List<MIDescription> MIDescriptions { get; set; }
        public List<MIType> MITypes { get; set; }
        /// <summary>
        /// Elements are Hierarchy.HierarchyDtl. The same type is used for OriginalHierarchies, so
        /// both lists share one element format in the stream.
        /// </summary>
        public List<Hierarchy.HierarchyDtl> MIHierarchies { get; set; }
        public List<MIPrepPull> MIPrepItems { get; set; }
        public List<MIAvailability> MIAvailabilities { get; set; }
        /// <summary>
        /// SiteDetails is the last list written in the first block of lists, right after
        /// MIAvailabilities. Its per-site overrides use the MISiteDetail format defined below.
        /// </summary>
        public List<MISiteDetail> SiteDetails { get; set; }

        //MIEditor Properties
        public bool Changed { get; set; }
        /// <summary>
        /// The change flags are plain booleans with no logic behind them in this class. Whatever
        /// edits the lists must set them. All 13 are serialized, so their values survive a round
        /// trip.
        /// </summary>
        public bool ChangedRecipes { get; set; }
        public bool ChangedScreens { get; set; }
        public bool ChangedModifiers { get; set; }
        public bool ChangedLTGroups { get; set; }
        public bool ChangedAssignment { get; set; }
        public bool ChangedInformation { get; set; }
        public bool ChangedBarCodes { get; set; }
        public bool ChangedPrepItems { get; set; }
        public bool ChangedHierarchy { get; set; }
        public bool AssignmentUpdating { get; set; }
        public bool ChangedPrice { get; set; }
        public bool ChangedSiteDetails { get; set; }

        /// <summary>
        /// Image and HRImage are created in the constructor and filled in place by Deserialize, not
        /// replaced. They must therefore be non-null whenever Deserialize runs, or the image calls
        /// would throw a NullReferenceException.
        /// </summary>
        public IWImage Image { get; set; }
        public IWImage HRImage { get; set; }

        //Dropdown list texts
        public string OrderingSecurityLvlTxt { get; set; }
        /// <summary>
        /// Display text for the security-level ints above. It is written right after the two
        /// images, in the same order as these properties are declared.
        /// </summary>
        public string ErrorCorrectSecurityLvlTxt { get; set; }
        public string VoidSecurityLvlTxt { get; set; }
        public string PriceOverrideSecurityLvlTxt { get; set; }

        /// <summary>
        /// The Original* lists reuse the element types of their current counterparts, and their
        /// order here matches the write order. OriginalScreens comes first, OriginalPrepItems last,
        /// and they appear after the security texts. There is no Original list for BarCodes,
        /// Manufacturers, MIDescriptions, MITypes, MIAvailabilities or SiteDetails.
        /// </summary>
        public List<MIScreen> OriginalScreens { get; set; }
        public List<MIRecipe> OriginalRecipes { get; set; }
        public List<MILeadThroughGroup> OriginalLeadThroughs { get; set; }
        public List<Modifier> OriginalModifiers { get; set; }
        public List<MIPrice> OriginalPrices { get; set; }
        public List<MIInformation> OriginalInformations { get; set; }
        public List<Assignment> OriginalAssignments { get; set; }
        public List<Hierarchy.HierarchyDtl> OriginalHierarchies { get; set; }
        public List<MIPrepPull> OriginalPrepItems { get; set; }

        //MenuBuilder Properties
        public int UOMPrompt { get; set; }  //General Tab - Item Checknumber Prompt

        //POS Admin Tab
        public bool WebSearchFlag { get; set; }
        /// <summary>
        /// The POS admin values are the last group in the stream. IWOOButtonName is written between
        /// IsAssigned and TareWeight, and the block ends with SeedItemId, SeedItemName and the two
        /// button colour strings.
        /// </summary>
        public bool PricingRollup { get; set; }
        public int MoveItemSecLvl { get; set; }
        public int SplitItemSecLvl { get; set; }
        /// <summary>
        /// IsActive is the only boolean the constructor sets to true. A newly built item therefore
        /// counts as active until told otherwise, while IsAssigned starts false.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsAssigned { get; set; }
        public string IWOOButtonName { get; set; }
        /// <summary>
        /// TareWeight on the item is a non-nullable decimal, unlike the nullable TareWeight in
        /// MISiteDetail, so the item itself cannot express "no value".
        /// </summary>
        public decimal TareWeight { get; set; }
        public int SeedItemId { get; set; }
        public string SeedItemName { get; set; }
        public string ButtonBackColor { get; set; }
        public string ButtonTextColor { get; set; }

        /// <summary>
        /// Right-aligns Seq in an 8-character field, then adds three spaces and the name. For
        /// example, Seq 42 and Name "Burger" give "      42   Burger", with six spaces before 42.
        /// PadLeft never truncates, so a 9-digit Seq takes 9 characters and pushes the name right.
        /// A negative Seq keeps its minus sign inside the padding.
        /// </summary>
        public string presentableName => Seq.ToString().PadLeft(8) + "   " + Name;
        
        /// <summary>
        /// Gives every string an empty value, every number zero, both dates DateTime.MinValue, and
        /// every list and image a new instance. A fresh item can then be serialized without null
        /// checks on those members. ChangedPrepItems and ChangedPrice are not listed, but as bool
        /// auto-properties they already default to false.
        /// </summary>
        public MenuItem() {
            Seq = 0;
            Name = "";
            HierarchySeq = 0;
            OrgSeq = 0;
            Organization = "";
            ReceiptName = "";
            KitchenName = "";
            Description = "";
            IsBeverage = false;
            AutoServe = false;
            IsEntree = false;
            IWOOFlag = false;
            PrepTime = 0;
            PrepTimeString = "";
            OrderingSecurityLvl = 0;
            ErrorCorrectSecurityLvl = 0;
            VoidSecurityLvl = 0;
            PriceOverrideSecurityLvl = 0;
            OrderGroupSeq = 0;
            OrderGroupName = "";
            PrintPriority = 0;
            PrintRedFlag = false;
            PrintInverseFlag = false;
            PrintBigFlag = false;
            PrintLabel = 0;
            // DateTime.MinValue is the "not set" value for both audit timestamps. It is written to
            // the stream as-is, not skipped.
            ModifiedOn = DateTime.MinValue;
            ModifiedById = 0;
            ModifiedByName = "";
            CreatedOn = DateTime.MinValue;
            CreatedById = 0;
            CreatedByName = "";
            DirectRetail = false;
            ImageSeq = 0;
            HRImageSeq = 0;
            ButtonName = "";
            ExternalID = "";
            HoldTime = 0;
            ContainsDetails = false;
            HierarchyName = "";
            AlcoholicBeverageFlag = false;
            manufSeq = 0;
            descSeq = 0;
            BeerMenu = false;
            LaborCook = 0;
            LaborDirect = 0;
            LaborIndirect = 0;
            itemClass = "";
            AlcoholServings = 0;
            KDSGrpID = 0;
            // Each collection gets its own new instance, so two MenuItem objects never share a
            // list after construction.
            LeadThroughs = new List<MILeadThroughGroup>();
            Modifiers = new List<Modifier>();
            Depletions = new List<MIRecipe>();
            Screens = new List<MIScreen>();
            Assignments = new List<Assignment>();
            CurrentPricing = new List<MIPrice>();
            MIInformations = new List<MIInformation>();
            BarCodes = new List<string>();
            Manufacturers = new List<MIManufacturer>();
            MIDescriptions = new List<MIDescription>();
            MITypes = new List<MIType>();
            MIHierarchies = new List<Hierarchy.HierarchyDtl>();
            MIPrepItems = new List<MIPrepPull>();
            MIAvailabilities = new List<MIAvailability>();
            // All change flags start false, which means a new item reports no pending edits until
            // code sets them.
            Changed = false;
            ChangedRecipes = false;
            ChangedScreens = false;
            ChangedModifiers = false;
            ChangedLTGroups = false;
            ChangedAssignment = false;
            ChangedInformation = false;
            ChangedBarCodes = false;
            ChangedHierarchy = false;
            AssignmentUpdating = false;
            ChangedSiteDetails = false;
            // Building the images here is what allows Deserialize to call Image.Deserialize and
            // HRImage.Deserialize directly on the existing instances.
            Image = new IWImage();
            HRImage = new IWImage();
            OrderingSecurityLvlTxt = "";
            ErrorCorrectSecurityLvlTxt = "";
            VoidSecurityLvlTxt = "";
            PriceOverrideSecurityLvlTxt = "";
            // The Original* lists start empty, just like the current lists. Until something copies
            // data into them, a comparison against them sees no original entries.
            OriginalScreens = new List<MIScreen>();
            OriginalRecipes = new List<MIRecipe>();
            OriginalLeadThroughs = new List<MILeadThroughGroup>();
            OriginalModifiers = new List<Modifier>();
            OriginalPrices = new List<MIPrice>();
            OriginalInformations = new List<MIInformation>();
            OriginalAssignments = new List<Assignment>();
            OriginalHierarchies = new List<Hierarchy.HierarchyDtl>();
            OriginalPrepItems = new List<MIPrepPull>();
            // SiteDetails is created here, after the Original lists, even though it is serialized
            // in the first list block. Construction order has no effect on the stream.
            SiteDetails = new List<MISiteDetail>();
            UOMPrompt = 0;
            WebSearchFlag = false;
            PricingRollup = false;
            MoveItemSecLvl = 0;
            SplitItemSecLvl = 0;
            // IsActive = true overrides the false that a bool would otherwise default to.
            IsActive = true;
            IsAssigned = false;
            IWOOButtonName = "";
            TareWeight = 0;
            ButtonBackColor = "";
            ButtonTextColor = "";
        }
        /// <summary>
        /// Maps one MISecurityLvl value to its display label using an exact-match switch. For
        /// example, MISecurityLvl.Medium (4) gives "Medium". Because each case tests a single
        /// value, a combined flag value such as Low|Medium (6), or any int outside the declared
        /// members, matches no case and falls through to the empty string.
        /// </summary>
        private string getMISecurityLvl(MISecurityLvl lvl) {
            switch (lvl) {
                case MISecurityLvl.None:
                    return "None";
                case MISecurityLvl.VeryLow:
                    return "Very Low";
                case MISecurityLvl.Low:
                    return "Low";
                case MISecurityLvl.Medium:
                    return "Medium";
                case MISecurityLvl.High:
                    return "High";
                case MISecurityLvl.VeryHigh:
                    return "Very High";
            }
            // Reached for any value that no case matches. Callers get "" rather than an exception.
            return "";
        }

        /// <summary>
        /// Writes the whole item in a fixed order that Deserialize mirrors field for field.
        /// Inserting, removing or reordering a write without the same change in Deserialize shifts
        /// every later read onto the wrong bytes. dataVersion is not tested here. It is only passed
        /// on to WriteList and the two image Serialize calls, so the format does not change with it
        /// in this method.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion) {
            // The scalar block runs from Seq through KDSGrpID, in the order the properties are
            // declared at the top of the class.
            serializer.WriteInt32(Seq);
            serializer.WriteString(Name);
            serializer.WriteInt32(HierarchySeq);
            serializer.WriteInt32(OrgSeq);
            serializer.WriteString(Organization);
            serializer.WriteString(ReceiptName);
            serializer.WriteString(KitchenName);
            serializer.WriteString(Description);
            serializer.WriteBool(IsBeverage);
            serializer.WriteBool(AutoServe);
            serializer.WriteBool(IsEntree);
            serializer.WriteBool(IWOOFlag);
            serializer.WriteInt32(PrepTime);
            serializer.WriteString(PrepTimeString);
            serializer.WriteInt32(OrderingSecurityLvl);
            serializer.WriteInt32(ErrorCorrectSecurityLvl);
            serializer.WriteInt32(VoidSecurityLvl);
            serializer.WriteInt32(PriceOverrideSecurityLvl);
            serializer.WriteInt32(OrderGroupSeq);
            serializer.WriteString(OrderGroupName);
            serializer.WriteInt32(PrintPriority);
            serializer.WriteBool(PrintRedFlag);
            serializer.WriteBool(PrintInverseFlag);
            serializer.WriteBool(PrintBigFlag);
            serializer.WriteInt32(PrintLabel);
            // CreatedOn is written before ModifiedOn here, even though the constructor assigns
            // them in the opposite order. The stream follows this method, not the constructor.
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedById);
            serializer.WriteString(CreatedByName);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedById);
            serializer.WriteString(ModifiedByName);
            serializer.WriteBool(DirectRetail);
            serializer.WriteInt32(ImageSeq);
            serializer.WriteInt32(HRImageSeq);
            serializer.WriteString(ButtonName);
            serializer.WriteString(ExternalID);
            serializer.WriteInt32(HoldTime);
            serializer.WriteBool(ContainsDetails);
            serializer.WriteString(HierarchyName);
            serializer.WriteBool(AlcoholicBeverageFlag);
            serializer.WriteInt32(manufSeq);
            serializer.WriteInt32(descSeq);
            serializer.WriteBool(BeerMenu);
            serializer.WriteDecimal(LaborCook);
            serializer.WriteDecimal(LaborDirect);
            serializer.WriteDecimal(LaborIndirect);
            serializer.WriteString(itemClass);
            serializer.WriteInt32(AlcoholServings);
            serializer.WriteInt32(KDSGrpID);
            // The 15 current child lists go out in this order: LeadThroughs, Modifiers,
            // Depletions, Screens, Assignments, CurrentPricing, MIInformations, BarCodes,
            // Manufacturers, MIDescriptions, MITypes, MIHierarchies, MIPrepItems,
            // MIAvailabilities, SiteDetails. Deserialize reads them back in the same order.
            serializer.WriteList(LeadThroughs, dataVersion);
            serializer.WriteList(Modifiers, dataVersion);
            serializer.WriteList(Depletions, dataVersion);
            serializer.WriteList(Screens, dataVersion);
            serializer.WriteList(Assignments, dataVersion);
            serializer.WriteList(CurrentPricing, dataVersion);
            serializer.WriteList(MIInformations, dataVersion);
            serializer.WriteList(BarCodes, dataVersion);
            serializer.WriteList(Manufacturers, dataVersion);
            serializer.WriteList(MIDescriptions, dataVersion);
            serializer.WriteList(MITypes, dataVersion);
            serializer.WriteList(MIHierarchies, dataVersion);
            serializer.WriteList(MIPrepItems, dataVersion);
            serializer.WriteList(MIAvailabilities, dataVersion);
            serializer.WriteList(SiteDetails, dataVersion);
            // The 13 change flags follow the lists. They are written as single booleans in a fixed
            // order that ends with ChangedPrice and ChangedSiteDetails.
            serializer.WriteBool(Changed);
            serializer.WriteBool(ChangedRecipes);
            serializer.WriteBool(ChangedScreens);
            serializer.WriteBool(ChangedModifiers);
            serializer.WriteBool(ChangedLTGroups);
            serializer.WriteBool(ChangedAssignment);
            serializer.WriteBool(ChangedInformation);
            serializer.WriteBool(ChangedBarCodes);
            serializer.WriteBool(ChangedPrepItems);
            serializer.WriteBool(ChangedHierarchy);
            serializer.WriteBool(AssignmentUpdating);
            serializer.WriteBool(ChangedPrice);
            serializer.WriteBool(ChangedSiteDetails);
            // Each image writes its own fields inline through the same serializer, so its data
            // sits between the flags and the security texts in the stream.
            Image.Serialize(serializer, dataVersion);
            HRImage.Serialize(serializer, dataVersion);
            // The security texts come after the images, in the order Ordering, ErrorCorrect, Void,
            // PriceOverride.
            serializer.WriteString(OrderingSecurityLvlTxt);
            serializer.WriteString(ErrorCorrectSecurityLvlTxt);
            serializer.WriteString(VoidSecurityLvlTxt);
            serializer.WriteString(PriceOverrideSecurityLvlTxt);
            // The nine Original lists come next, starting with OriginalScreens and ending with
            // OriginalPrepItems. Their order differs from that of the current lists.
            serializer.WriteList(OriginalScreens, dataVersion);
            serializer.WriteList(OriginalRecipes, dataVersion);
            serializer.WriteList(OriginalLeadThroughs, dataVersion);
            serializer.WriteList(OriginalModifiers, dataVersion);
            serializer.WriteList(OriginalPrices, dataVersion);
            serializer.WriteList(OriginalInformations, dataVersion);
            serializer.WriteList(OriginalAssignments, dataVersion);
            serializer.WriteList(OriginalHierarchies, dataVersion);
            serializer.WriteList(OriginalPrepItems, dataVersion);
            // The final block, from UOMPrompt to ButtonTextColor, is the tail of the record.
            // Anything appended to the format should be added after ButtonTextColor here and after
            // the matching read in Deserialize.
            serializer.WriteInt32(UOMPrompt);
            serializer.WriteBool(WebSearchFlag);
            serializer.WriteBool(PricingRollup);
            serializer.WriteInt32(MoveItemSecLvl);
            serializer.WriteInt32(SplitItemSecLvl);
            serializer.WriteBool(IsActive);
            serializer.WriteBool(IsAssigned);
            serializer.WriteString(IWOOButtonName);
            serializer.WriteDecimal(TareWeight);
            serializer.WriteInt32(SeedItemId);
            serializer.WriteString(SeedItemName);
            serializer.WriteString(ButtonBackColor);
            serializer.WriteString(ButtonTextColor);
        }

        /// <summary>
        /// Rebuilds the item from buffer by reading fields in the exact order Serialize wrote them.
        /// Every call passes the same buffer, and consecutive reads return consecutive fields, so
        /// the serializer keeps the read position. Nested list and image reads advance that same
        /// position. dataVersion reaches only the two image Deserialize calls, since ReadList is
        /// called with the buffer and target list alone.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
            // Reads start at the first scalar, Seq, matching the first write in Serialize.
            Seq = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            HierarchySeq = serializer.ReadInt32(buffer);
            OrgSeq = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            ReceiptName = serializer.ReadString(buffer);
            KitchenName = serializer.ReadString(buffer);
            Description = serializer.ReadString(buffer);
            IsBeverage = serializer.ReadBool(buffer);
            AutoServe = serializer.ReadBool(buffer);
            IsEntree = serializer.ReadBool(buffer);
            IWOOFlag = serializer.ReadBool(buffer);
            PrepTime = serializer.ReadInt32(buffer);
            PrepTimeString = serializer.ReadString(buffer);
            OrderingSecurityLvl = serializer.ReadInt32(buffer);
            ErrorCorrectSecurityLvl = serializer.ReadInt32(buffer);
            VoidSecurityLvl = serializer.ReadInt32(buffer);
            PriceOverrideSecurityLvl = serializer.ReadInt32(buffer);
            OrderGroupSeq = serializer.ReadInt32(buffer);
            OrderGroupName = serializer.ReadString(buffer);
            PrintPriority = serializer.ReadInt32(buffer);
            PrintRedFlag = serializer.ReadBool(buffer);
            PrintInverseFlag = serializer.ReadBool(buffer);
            PrintBigFlag = serializer.ReadBool(buffer);
            PrintLabel = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedById = serializer.ReadInt32(buffer);
            CreatedByName = serializer.ReadString(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedById = serializer.ReadInt32(buffer);
            ModifiedByName = serializer.ReadString(buffer);
            DirectRetail = serializer.ReadBool(buffer);
            ImageSeq = serializer.ReadInt32(buffer);
            HRImageSeq = serializer.ReadInt32(buffer);
            ButtonName = serializer.ReadString(buffer);
            ExternalID = serializer.ReadString(buffer);
            HoldTime = serializer.ReadInt32(buffer);
            ContainsDetails = serializer.ReadBool(buffer);
            HierarchyName = serializer.ReadString(buffer);
            AlcoholicBeverageFlag = serializer.ReadBool(buffer);
            manufSeq = serializer.ReadInt32(buffer);
            descSeq = serializer.ReadInt32(buffer);
            BeerMenu = serializer.ReadBool(buffer);
            LaborCook = serializer.ReadDecimal(buffer);
            LaborDirect = serializer.ReadDecimal(buffer);
            LaborIndirect = serializer.ReadDecimal(buffer);
            itemClass = serializer.ReadString(buffer);
            AlcoholServings = serializer.ReadInt32(buffer);
            KDSGrpID = serializer.ReadInt32(buffer);
            // Each list is replaced by a new empty one before ReadList fills it. This way elements
            // read from the stream are not added on top of whatever the list held before.
            LeadThroughs = new List<MILeadThroughGroup>();
            serializer.ReadList(buffer, LeadThroughs);
            Modifiers = new List<Modifier>();
            serializer.ReadList(buffer, Modifiers);
            Depletions = new List<MIRecipe>();
            serializer.ReadList(buffer, Depletions);
            Screens = new List<MIScreen>();
            serializer.ReadList(buffer, Screens);
            Assignments = new List<Assignment>();
            serializer.ReadList(buffer, Assignments);
            CurrentPricing = new List<MIPrice>();
            serializer.ReadList(buffer, CurrentPricing);
            MIInformations = new List<MIInformation>();
            serializer.ReadList(buffer, MIInformations);
            BarCodes = new List<string>();
            // BarCodes is read as a list of strings, matching the WriteList call that wrote it.
            serializer.ReadList(buffer, BarCodes);
            Manufacturers = new List<MIManufacturer>();
            serializer.ReadList(buffer, Manufacturers);
            MIDescriptions = new List<MIDescription>();
            serializer.ReadList(buffer, MIDescriptions);
            MITypes = new List<MIType>();
            serializer.ReadList(buffer, MITypes);
            MIHierarchies = new List<Hierarchy.HierarchyDtl>();
            serializer.ReadList(buffer, MIHierarchies);
            MIPrepItems = new List<MIPrepPull>();
            serializer.ReadList(buffer, MIPrepItems);
            MIAvailabilities = new List<MIAvailability>();
            serializer.ReadList(buffer, MIAvailabilities);
            SiteDetails = new List<MISiteDetail>();
            serializer.ReadList(buffer, SiteDetails);
            // The change flags are restored from the stream, so a deserialized item keeps the edit
            // state it was saved with.
            Changed = serializer.ReadBool(buffer);
            ChangedRecipes = serializer.ReadBool(buffer);
            ChangedScreens = serializer.ReadBool(buffer);
            ChangedModifiers = serializer.ReadBool(buffer);
            ChangedLTGroups = serializer.ReadBool(buffer);
            ChangedAssignment = serializer.ReadBool(buffer);
            ChangedInformation = serializer.ReadBool(buffer);
            ChangedBarCodes = serializer.ReadBool(buffer);
            ChangedPrepItems = serializer.ReadBool(buffer);
            ChangedHierarchy = serializer.ReadBool(buffer);
            AssignmentUpdating = serializer.ReadBool(buffer);
            ChangedPrice = serializer.ReadBool(buffer);
            ChangedSiteDetails = serializer.ReadBool(buffer);
            // The images are filled in place. This relies on Image and HRImage being non-null,
            // which the constructor ensures for a new MenuItem.
            Image.Deserialize(serializer, buffer, dataVersion);
            HRImage.Deserialize(serializer, buffer, dataVersion);
            OrderingSecurityLvlTxt = serializer.ReadString(buffer);
            ErrorCorrectSecurityLvlTxt = serializer.ReadString(buffer);
            VoidSecurityLvlTxt = serializer.ReadString(buffer);
            PriceOverrideSecurityLvlTxt = serializer.ReadString(buffer);
            // The Original lists are rebuilt the same way as the current lists: a fresh list, then
            // ReadList, in write order.
            OriginalScreens = new List<MIScreen>();
            serializer.ReadList(buffer, OriginalScreens);
            OriginalRecipes = new List<MIRecipe>();
            serializer.ReadList(buffer, OriginalRecipes);
            OriginalLeadThroughs = new List<MILeadThroughGroup>();
            serializer.ReadList(buffer, OriginalLeadThroughs);
            OriginalModifiers = new List<Modifier>();
            serializer.ReadList(buffer, OriginalModifiers);
            OriginalPrices = new List<MIPrice>();
            serializer.ReadList(buffer, OriginalPrices);
            OriginalInformations = new List<MIInformation>();
            serializer.ReadList(buffer, OriginalInformations);
            OriginalAssignments = new List<Assignment>();
            serializer.ReadList(buffer, OriginalAssignments);
            OriginalHierarchies = new List<Hierarchy.HierarchyDtl>();
            serializer.ReadList(buffer, OriginalHierarchies);
            OriginalPrepItems = new List<MIPrepPull>();
            serializer.ReadList(buffer, OriginalPrepItems);
            // Last group read, ending with ButtonTextColor. After it, the serializer's position
            // sits just past this item's data.
            UOMPrompt = serializer.ReadInt32(buffer);
            WebSearchFlag = serializer.ReadBool(buffer);
            PricingRollup = serializer.ReadBool(buffer);
            MoveItemSecLvl = serializer.ReadInt32(buffer);
            SplitItemSecLvl = serializer.ReadInt32(buffer);
            IsActive = serializer.ReadBool(buffer);
            IsAssigned = serializer.ReadBool(buffer);
            IWOOButtonName = serializer.ReadString(buffer);
            TareWeight = serializer.ReadDecimal(buffer);
            SeedItemId = serializer.ReadInt32(buffer);
            SeedItemName = serializer.ReadString(buffer);
            ButtonBackColor = serializer.ReadString(buffer);
            ButtonTextColor = serializer.ReadString(buffer);
        }








        /// <summary>
        /// Lead-through group as attached to a menu item. It adds Priority and AssignmentOrg to the
        /// base LeadThroughGroup fields. The class lists IServiceData again, so calls made through
        /// that interface reach the new Serialize and Deserialize here. Calls made through a
        /// LeadThroughGroup-typed reference reach the base versions instead, because these methods
        /// hide rather than override.
        /// </summary>
        public class MILeadThroughGroup : LeadThroughGroup, IServiceData {
            public int Priority { get; set; }
            public int AssignmentOrg { get; set; }

            public MILeadThroughGroup() {
                Priority = 0;
                AssignmentOrg = 0;
            }

            /// <summary>
            /// Writes the two fields declared here first and the inherited fields after. The
            /// resulting layout differs from whatever the base method writes, so data written by
            /// one cannot be read by the other.
            /// </summary>
            public new void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(Priority);
                serializer.WriteInt32(AssignmentOrg);
                serializer.WriteInt32(LTGSeq);
                serializer.WriteString(Name);
                serializer.WriteInt32(MinSelections);
                serializer.WriteInt32(MaxSelections);
                serializer.WriteInt32(Free);
                serializer.WriteInt32(Threshold);
                serializer.WriteDecimal(ThresholdPrice);
                serializer.WriteBool(HideEmpty);
                serializer.WriteBool(AutoSelect);
                serializer.WriteInt32(OrgSeq);
                serializer.WriteString(Organization);
                serializer.WriteString(UserFriendlyPrompt);
                // LTGItems sits in the middle of the record, followed by haschanged and the five
                // channel flags. Deserialize must read the list before those flags.
                serializer.WriteList(LTGItems, dataVersion);
                serializer.WriteBool(haschanged);
                serializer.WriteBool(AutoComplete);
                serializer.WriteBool(AutoExpand);
                serializer.WriteBool(IsOnlineOrderingActive);
                serializer.WriteBool(IsPOSActive);
                serializer.WriteBool(IsKioskActive);
            }

            /// <summary>
            /// Mirrors Serialize exactly: Priority and AssignmentOrg first, then the base fields,
            /// with dataVersion unused.
            /// </summary>
            public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                Priority = serializer.ReadInt32(buffer);
                AssignmentOrg = serializer.ReadInt32(buffer);
                LTGSeq = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                MinSelections = serializer.ReadInt32(buffer);
                MaxSelections = serializer.ReadInt32(buffer);
                Free = serializer.ReadInt32(buffer);
                Threshold = serializer.ReadInt32(buffer);
                ThresholdPrice = serializer.ReadDecimal(buffer);
                HideEmpty = serializer.ReadBool(buffer);
                AutoSelect = serializer.ReadBool(buffer);
                OrgSeq = serializer.ReadInt32(buffer);
                Organization = serializer.ReadString(buffer);
                UserFriendlyPrompt = serializer.ReadString(buffer);
                // A new LTGItem list is created before ReadList, so items already in the group are
                // discarded rather than merged.
                LTGItems = new List<LTGItem>();
                serializer.ReadList(buffer, LTGItems);
                haschanged = serializer.ReadBool(buffer);
                AutoComplete = serializer.ReadBool(buffer);
                AutoExpand = serializer.ReadBool(buffer);
                IsOnlineOrderingActive = serializer.ReadBool(buffer);
                IsPOSActive = serializer.ReadBool(buffer);
                IsKioskActive = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// Screen placement of a menu item. It adds identifiers, override image sequences, two
        /// images and their raw bytes to the inherited POSMenuPage layout fields. Like the
        /// lead-through group, it hides the base serialize methods with new and re-declares
        /// IServiceData.
        /// </summary>
        public class MIScreen : POSMenuPage, IServiceData {
            public int MIID { get; set; }
            public string ScreenSetName { get; set; }
            public int Priority { get; set; }
            public int OverrideImageSeq { get; set; }
            public int OverrideHRImageSeq { get; set; }
            public int OrgSeq { get; set; }
            public IWImage Image { get; set; }
            /// <summary>
            /// ImageBytes and HRImageBytes go through WriteBytes and ReadBytes separately from the
            /// IWImage objects, so each screen carries both an image object and a raw byte array.
            /// </summary>
            public byte[] ImageBytes { get; set; }
            public IWImage HRImage { get; set; }
            public byte[] HRImageBytes { get; set; }

            /// <summary>
            /// Both byte arrays start as zero-length arrays, not null, and both images are created
            /// so Deserialize can fill them in place.
            /// </summary>
            public MIScreen() {
                MIID = 0;
                ScreenSetName = "";
                Priority = 0;
                OverrideImageSeq = 0;
                OverrideHRImageSeq = 0;
                OrgSeq = 0;
                Image = new IWImage();
                ImageBytes = new byte[0];
                HRImage = new IWImage();
                HRImageBytes = new byte[0];
            }
            /// <summary>
            /// Writes the fields declared here, then the two images, each followed by its byte
            /// array, then the inherited layout fields from backColor through seq.
            /// </summary>
            public new void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(MIID);
                serializer.WriteString(ScreenSetName);
                serializer.WriteInt32(Priority);
                serializer.WriteInt32(OverrideImageSeq);
                serializer.WriteInt32(OverrideHRImageSeq);
                serializer.WriteInt32(OrgSeq);
                // Each image writes its own contents inline between OrgSeq and the byte array that
                // follows it.
                Image.Serialize(serializer,dataVersion);
                serializer.WriteBytes(ImageBytes);
                HRImage.Serialize(serializer, dataVersion);
                serializer.WriteBytes(HRImageBytes);
                // The inherited fields are written in a fixed list that mixes strings, ints and
                // one bool (dynamic). Each read in Deserialize must use the same type at the same
                // position.
                serializer.WriteString(backColor);
                serializer.WriteString(borderColor);
                serializer.WriteInt32(borderWidth);
                serializer.WriteString(dbBorderColor);
                serializer.WriteInt32(dbBorderWidth);
                serializer.WriteString(dbColor);
                serializer.WriteInt32(dbFontID);
                serializer.WriteInt32(dbHeight);
                serializer.WriteInt32(dbImageHeight);
                serializer.WriteInt32(dbImageLeft);
                serializer.WriteInt32(dbImageTop);
                serializer.WriteInt32(dbImageWidth);
                serializer.WriteInt32(dbJustify);
                serializer.WriteInt32(dbNextPage);
                serializer.WriteInt32(dbRaised);
                serializer.WriteString(dbTextColor);
                serializer.WriteInt32(dbTextHeight);
                serializer.WriteInt32(dbTextLeft);
                serializer.WriteInt32(dbTextTop);
                serializer.WriteInt32(dbTextWidth);
                serializer.WriteInt32(dbWidth);
                serializer.WriteBool(dynamic);
                serializer.WriteString(gradientColor);
                serializer.WriteString(gradientMode);
                serializer.WriteString(name);
                serializer.WriteInt32(screensetSeq);
                serializer.WriteInt32(seq);
            }
            /// <summary>
            /// Reads in Serialize's order. Image and HRImage are deserialized in place, while the
            /// byte arrays are replaced by whatever ReadBytes returns.
            /// </summary>
            public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                MIID = serializer.ReadInt32(buffer);
                ScreenSetName = serializer.ReadString(buffer);
                Priority = serializer.ReadInt32(buffer);
                OverrideImageSeq = serializer.ReadInt32(buffer);
                OverrideHRImageSeq = serializer.ReadInt32(buffer);
                OrgSeq = serializer.ReadInt32(buffer);
                // This in-place read requires Image to be non-null, which the constructor
                // guarantees for new instances.
                Image.Deserialize(serializer, buffer, dataVersion);
                ImageBytes = serializer.ReadBytes(buffer);
                HRImage.Deserialize(serializer, buffer, dataVersion);
                HRImageBytes = serializer.ReadBytes(buffer);
                backColor = serializer.ReadString(buffer);
                borderColor = serializer.ReadString(buffer);
                borderWidth = serializer.ReadInt32(buffer);
                dbBorderColor = serializer.ReadString(buffer);
                dbBorderWidth = serializer.ReadInt32(buffer);
                dbColor = serializer.ReadString(buffer);
                dbFontID = serializer.ReadInt32(buffer);
                dbHeight = serializer.ReadInt32(buffer);
                dbImageHeight = serializer.ReadInt32(buffer);
                dbImageLeft = serializer.ReadInt32(buffer);
                dbImageTop = serializer.ReadInt32(buffer);
                dbImageWidth = serializer.ReadInt32(buffer);
                dbJustify = serializer.ReadInt32(buffer);
                dbNextPage = serializer.ReadInt32(buffer);
                dbRaised = serializer.ReadInt32(buffer);
                dbTextColor = serializer.ReadString(buffer);
                dbTextHeight = serializer.ReadInt32(buffer);
                dbTextLeft = serializer.ReadInt32(buffer);
                dbTextTop = serializer.ReadInt32(buffer);
                dbTextWidth = serializer.ReadInt32(buffer);
                dbWidth = serializer.ReadInt32(buffer);
                dynamic = serializer.ReadBool(buffer);
                gradientColor = serializer.ReadString(buffer);
                gradientMode = serializer.ReadString(buffer);
                name = serializer.ReadString(buffer);
                screensetSeq = serializer.ReadInt32(buffer);
                seq = serializer.ReadInt32(buffer);
            }
        }

        /// <summary>
        /// A recipe linked to a menu item, used for both Depletions and OriginalRecipes. It adds
        /// MIID, QTY and a Changed flag in front of the base Recipe fields, and it has no
        /// constructor of its own.
        /// </summary>
        public class MIRecipe : Recipe, IServiceData {
            public int MIID { get; set; }
            public decimal QTY { get; set; }
            public bool Changed { get; set; }
            /// <summary>
            /// Writes MIID, QTY and Changed first, then every base Recipe field. Ingredients and
            /// UOMConversion come near the end, and the record finishes with InventoryId.
            /// </summary>
            public new void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(MIID);
                serializer.WriteDecimal(QTY);
                serializer.WriteBool(Changed);
                serializer.WriteInt32(ID);
                serializer.WriteInt32(CategoryID);
                serializer.WriteString(Category);
                serializer.WriteInt32(ReportingUOMID);
                serializer.WriteString(ReportingUOM);
                serializer.WriteString(Name);
                serializer.WriteString(PrepProcedure);
                serializer.WriteString(ServingInst);
                serializer.WriteString(ShelfLife);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteString(ModifiedName);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteString(CreatedName);
                serializer.WriteInt32(BaseUOMTypeID);
                serializer.WriteString(BaseUOMTypeName);
                serializer.WriteString(CCP);
                serializer.WriteString(ServicePiece);
                serializer.WriteString(ServiceTime);
                serializer.WriteString(QualityID);
                serializer.WriteString(ReceiveStore);
                serializer.WriteString(Hold);
                // Ingredients goes through WriteList, so each Ingredient's own format is embedded
                // at this point in the recipe record.
                serializer.WriteList(Ingredients, dataVersion);
                // UOMConversion writes itself inline with the same serializer and dataVersion.
                UOMConversion.Serialize(serializer, dataVersion);
                serializer.WriteBool(ContainsDetails);
                serializer.WriteDateTime(DeletedOn);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(Organization);
                serializer.WriteInt32(InventoryId);
            }

            /// <summary>
            /// Mirrors Serialize. Ingredients is replaced with a new list, while UOMConversion is
            /// filled in place.
            /// </summary>
            public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                MIID = serializer.ReadInt32(buffer);
                QTY = serializer.ReadDecimal(buffer);
                Changed = serializer.ReadBool(buffer);
                ID = serializer.ReadInt32(buffer);
                CategoryID = serializer.ReadInt32(buffer);
                Category = serializer.ReadString(buffer);
                ReportingUOMID = serializer.ReadInt32(buffer);
                ReportingUOM = serializer.ReadString(buffer);
                Name = serializer.ReadString(buffer);
                PrepProcedure = serializer.ReadString(buffer);
                ServingInst = serializer.ReadString(buffer);
                ShelfLife = serializer.ReadString(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedName = serializer.ReadString(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedName = serializer.ReadString(buffer);
                BaseUOMTypeID = serializer.ReadInt32(buffer);
                BaseUOMTypeName = serializer.ReadString(buffer);
                CCP = serializer.ReadString(buffer);
                ServicePiece = serializer.ReadString(buffer);
                ServiceTime = serializer.ReadString(buffer);
                QualityID = serializer.ReadString(buffer);
                ReceiveStore = serializer.ReadString(buffer);
                Hold = serializer.ReadString(buffer);
                Ingredients = new List<Ingredient>();
                serializer.ReadList(buffer, Ingredients);
                // The in-place read means UOMConversion must already be non-null when Deserialize
                // runs.
                UOMConversion.Deserialize(serializer, buffer, dataVersion);
                ContainsDetails = serializer.ReadBool(buffer);
                DeletedOn = serializer.ReadDateTime(buffer);
                OrgID = serializer.ReadInt32(buffer);
                Organization = serializer.ReadString(buffer);
                InventoryId = serializer.ReadInt32(buffer);
            }
        }

        /// <summary>
        /// A price row for a menu item. It adds organisation and editability fields in front of the
        /// base PricingDetail fields and writes a fixed mix of nullable decimals, strings and ints.
        /// </summary>
        public class MIPrice : PricingDetail, IServiceData {
            public string Organization { get; set; }
            public int OrgSeq { get; set; }
            public bool IsEditable { get; set; }
            public MIPrice() {
                Organization = "";
                OrgSeq = 0;
                // IsEditable starts false, so a new price row is read-only until something sets
                // it.
                IsEditable = false;
            }
            /// <summary>
            /// Organization, OrgSeq and IsEditable go first. CurrentPriceDisplay, a stored string,
            /// closes the record.
            /// </summary>
            public new void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteString(Organization);
                serializer.WriteInt32(OrgSeq);
                serializer.WriteBool(IsEditable);
                // current_price and new_price use the nullable writer, so a missing price is kept
                // as null rather than becoming zero after a round trip.
                serializer.WriteDecimalNullable(current_price);
                serializer.WriteString(mi_hierarchy_name);
                serializer.WriteString(mi_name);
                serializer.WriteInt32(mi_price_grp_seq);
                serializer.WriteInt32(mi_seq);
                serializer.WriteDecimalNullable(new_price);
                serializer.WriteInt32(price_change_dtl_seq);
                serializer.WriteString(price_grp_name);
                serializer.WriteString(price_tier_name);
                serializer.WriteInt32(price_tier_seq);
                serializer.WriteString(CurrentPriceDisplay);
            }

            /// <summary>
            /// Reads the same sequence. The two nullable decimals must go through
            /// ReadDecimalNullable to stay aligned with the nullable writes.
            /// </summary>
            public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                Organization = serializer.ReadString(buffer);
                OrgSeq = serializer.ReadInt32(buffer);
                IsEditable = serializer.ReadBool(buffer);
                current_price = serializer.ReadDecimalNullable(buffer);
                mi_hierarchy_name = serializer.ReadString(buffer);
                mi_name = serializer.ReadString(buffer);
                mi_price_grp_seq = serializer.ReadInt32(buffer);
                mi_seq = serializer.ReadInt32(buffer);
                new_price = serializer.ReadDecimalNullable(buffer);
                price_change_dtl_seq = serializer.ReadInt32(buffer);
                price_grp_name = serializer.ReadString(buffer);
                price_tier_name = serializer.ReadString(buffer);
                price_tier_seq = serializer.ReadInt32(buffer);
                CurrentPriceDisplay = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// One information line for a menu item, with its text, SortOrder and a Changed flag. It is
        /// used for both MIInformations and OriginalInformations.
        /// </summary>
        public class MIInformation : IServiceData {
            public int MIID { get; set; }
            public string Information { get; set; }
            public int SortOrder { get; set; }
            public bool Changed { get; set; }

            public MIInformation() {
                MIID = 0;
                Information = "";
                SortOrder = 0;
                Changed = false;
            }

            /// <summary>
            /// Four fields in declaration order. Deserialize reads them back in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(MIID);
                serializer.WriteString(Information);
                serializer.WriteInt32(SortOrder);
                serializer.WriteBool(Changed);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                MIID = serializer.ReadInt32(buffer);
                Information = serializer.ReadString(buffer);
                SortOrder = serializer.ReadInt32(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }

        /// <summary>
        /// A type entry with a sequence number and name, serialized as one int followed by one
        /// string.
        /// </summary>
        public class MIType : IServiceData {
            public int MITypeSeq { get; set; }
            public string name { get; set; }

            public MIType() {
                MITypeSeq = 0;
                name = "";
            }
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(MITypeSeq);
                serializer.WriteString(name);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                MITypeSeq = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// A manufacturer entry with a sequence number and name, serialized as one int followed by
        /// one string, the same layout as MIType.
        /// </summary>
        public class MIManufacturer : IServiceData {
            public int manuSeq { get; set; }
            public string name { get; set; }

            public MIManufacturer() {
                manuSeq = 0;
                name = "";
            }
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(manuSeq);
                serializer.WriteString(name);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                manuSeq = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// A description record with scalar attributes, including a decimal abv, and a nested list
        /// of per-site details. Everything except the list is written in declaration order, and the
        /// list goes last.
        /// </summary>
        public class MIDescription : IServiceData {
            public int descrSeq { get; set; }
            public string name { get; set; }
            public int miTypeSeq { get; set; }
            public int topMIHiSeq { get; set; }
            public string description { get; set; }
            public decimal abv { get; set; }
            public int descrCatSeq { get; set; }
            public string country { get; set; }
            public string bodyType { get; set; }
            /// <summary>
            /// The constructor creates this list empty, so a description with no site details
            /// serializes as an empty list rather than null.
            /// </summary>
            public List<MIDescSiteDetail> MIDescSiteDtls { get; set; }

            public MIDescription() {
                descrSeq = 0;
                name = "";
                miTypeSeq = 0;
                topMIHiSeq = 0;
                description = "";
                abv = 0;
                descrCatSeq = 0;
                country = "";
                bodyType = "";
                // All strings start empty and abv starts at zero, so every field has a value to
                // write.
                MIDescSiteDtls = new List<MIDescSiteDetail>();
            }
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(descrSeq);
                serializer.WriteString(name);
                serializer.WriteInt32(miTypeSeq);
                serializer.WriteInt32(topMIHiSeq);
                serializer.WriteString(description);
                serializer.WriteDecimal(abv);
                serializer.WriteInt32(descrCatSeq);
                serializer.WriteString(country);
                serializer.WriteString(bodyType);
                // The nested site-detail list is the final part of each description, so each
                // MIDescSiteDetail record follows its parent's scalars.
                serializer.WriteList(MIDescSiteDtls, dataVersion);
            }

            /// <summary>
            /// Mirrors Serialize. The site-detail list is replaced with a new list before ReadList
            /// fills it.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                descrSeq = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
                miTypeSeq = serializer.ReadInt32(buffer);
                topMIHiSeq = serializer.ReadInt32(buffer);
                description = serializer.ReadString(buffer);
                abv = serializer.ReadDecimal(buffer);
                descrCatSeq = serializer.ReadInt32(buffer);
                country = serializer.ReadString(buffer);
                bodyType = serializer.ReadString(buffer);
                MIDescSiteDtls = new List<MIDescSiteDetail>();
                serializer.ReadList(buffer, MIDescSiteDtls);
            }
        }

        /// <summary>
        /// Per-site settings for a description: a site key, a site name, and two hide flags. It is
        /// serialized as two ints, one string and two booleans.
        /// </summary>
        public class MIDescSiteDetail : IServiceData {
            public int descrSeq { get; set; }
            public int siteSeq { get; set; }
            public string site { get; set; }
            public bool hideDraft { get; set; }
            public bool hideBottle { get; set; }

            public MIDescSiteDetail() {
                descrSeq = 0;
                siteSeq = 0;
                site = "";
                hideDraft = false;
                hideBottle = false;
            }
            /// <summary>
            /// Writes descrSeq, siteSeq, site, hideDraft and hideBottle, and Deserialize reads them
            /// back in that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(descrSeq);
                serializer.WriteInt32(siteSeq);
                serializer.WriteString(site);
                serializer.WriteBool(hideDraft);
                serializer.WriteBool(hideBottle);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                descrSeq = serializer.ReadInt32(buffer);
                siteSeq = serializer.ReadInt32(buffer);
                site = serializer.ReadString(buffer);
                hideDraft = serializer.ReadBool(buffer);
                hideBottle = serializer.ReadBool(buffer);
            }
        }


        /// <summary>
        /// A description category with its own list of MIDescSiteDetail records, which share the
        /// element format used inside MIDescription. No MenuItem property in this code holds this
        /// type.
        /// </summary>
        public class MIDescriptionCategory : IServiceData {
            public int descrCatSeq { get; set; }
            public string name { get; set; }
            public List<MIDescSiteDetail> MIDescSiteDtls { get; set; }

            public MIDescriptionCategory() {
                descrCatSeq = 0;
                name = "";
                MIDescSiteDtls = new List<MIDescSiteDetail>();
            }
            /// <summary>
            /// Writes an int, a string and then the nested list. Deserialize replaces the list with
            /// a new one before reading.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(descrCatSeq);
                serializer.WriteString(name);
                serializer.WriteList(MIDescSiteDtls, dataVersion);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                descrCatSeq = serializer.ReadInt32(buffer);
                name = serializer.ReadString(buffer);
                MIDescSiteDtls = new List<MIDescSiteDetail>();
                serializer.ReadList(buffer, MIDescSiteDtls);
            }
        }

        /// <summary>
        /// A prep-item link on a menu item. It is used for both MIPrepItems and OriginalPrepItems,
        /// and qty is a decimal.
        /// </summary>
        public class MIPrepPull : IServiceData {
            public int ID { get; set; }
            public int prepItemSeq { get; set; }
            public string prepItemName { get; set; }
            public int prepCatSeq { get; set; }
            public decimal qty { get; set; }
            public bool Changed { get; set; }
            public MIPrepPull() {
                ID = 0;
                prepItemSeq = 0;
                prepItemName = "";
                prepCatSeq = 0;
                qty = 0;
                Changed = false;
            }
            /// <summary>
            /// Six fields in declaration order, with qty written as a decimal and Changed last.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(prepItemSeq);
                serializer.WriteString(prepItemName);
                serializer.WriteInt32(prepCatSeq);
                serializer.WriteDecimal(qty);
                serializer.WriteBool(Changed);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                ID = serializer.ReadInt32(buffer);
                prepItemSeq = serializer.ReadInt32(buffer);
                prepItemName = serializer.ReadString(buffer);
                prepCatSeq = serializer.ReadInt32(buffer);
                qty = serializer.ReadDecimal(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }


        /// <summary>
        /// An availability rule for a menu item: a start and end time, seven day-of-week flags,
        /// audit fields and a screen set. It has no constructor, so its strings start null and its
        /// DateTime fields start at DateTime.MinValue until assigned or read.
        /// </summary>
        public class MIAvailability : IServiceData {
            public int ID { get; set; }
            public int MenuItemID { get; set; }
            public int OrgHierarchyID { get; set; }
            public string OrgHierarchyName { get; set; }
            /// <summary>
            /// StartTime and EndTime are full DateTime values, serialized whole with WriteDateTime.
            /// Nothing here checks that EndTime is after StartTime.
            /// </summary>
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            /// <summary>
            /// One boolean per weekday, written in order Monday through Sunday. Any combination is
            /// allowed, including all false.
            /// </summary>
            public bool Mon { get; set; }
            public bool Tue { get; set; }
            public bool Wed { get; set; }
            public bool Thur { get; set; }
            public bool Fri { get; set; }
            public bool Sat { get; set; }
            public bool Sun { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
            public bool IsEditable { get; set; }
            public int ScreenSetID { get; set; }
            public string ScreenSetName { get; set; }

            /// <summary>
            /// Writes identifiers, times, the seven day flags, audit data, IsEditable and the
            /// screen set fields, in the order declared.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(MenuItemID);
                serializer.WriteInt32(OrgHierarchyID);
                serializer.WriteString(OrgHierarchyName);
                serializer.WriteDateTime(StartTime);
                serializer.WriteDateTime(EndTime);
                serializer.WriteBool(Mon);
                serializer.WriteBool(Tue);
                serializer.WriteBool(Wed);
                serializer.WriteBool(Thur);
                serializer.WriteBool(Fri);
                serializer.WriteBool(Sat);
                serializer.WriteBool(Sun);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteBool(IsEditable);
                serializer.WriteInt32(ScreenSetID);
                serializer.WriteString(ScreenSetName);
            }

            /// <summary>
            /// Reads the same 20 values in the same order, so moving or adding a day flag must be
            /// done in both methods.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                ID = serializer.ReadInt32(buffer);
                MenuItemID = serializer.ReadInt32(buffer);
                OrgHierarchyID = serializer.ReadInt32(buffer);
                OrgHierarchyName = serializer.ReadString(buffer);
                StartTime = serializer.ReadDateTime(buffer);
                EndTime = serializer.ReadDateTime(buffer);
                Mon = serializer.ReadBool(buffer);
                Tue = serializer.ReadBool(buffer);
                Wed = serializer.ReadBool(buffer);
                Thur = serializer.ReadBool(buffer);
                Fri = serializer.ReadBool(buffer);
                Sat = serializer.ReadBool(buffer);
                Sun = serializer.ReadBool(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                IsEditable = serializer.ReadBool(buffer);
                ScreenSetID = serializer.ReadInt32(buffer);
                ScreenSetName = serializer.ReadString(buffer);
            }
        }





        /// <summary>
        /// Per-site overrides of a menu item's names, groups and timings. Most overridable numbers
        /// and the OnlineOrdering flag are nullable, which lets a site leave a value unset. They
        /// are serialized with the nullable writer and reader calls.
        /// </summary>
        public class MISiteDetail : IServiceData {
            public int SiteId { get; set; }
            public string SiteName { get; set; }
            public int MenuItemId { get; set; }
            public string Name { get; set; }
            public string ReceiptName { get; set; }
            public string KitchenName { get; set; }
            public string ButtonName { get; set; }
            public string OnlineOrderingName { get; set; }

            /// <summary>
            /// OrderGroupId and KDSGroupId are nullable ints. Their matching *Name strings are
            /// stored separately and are not checked against them.
            /// </summary>
            public int? OrderGroupId { get; set; }
            public string OrderGroupName { get; set; }
            public int? KDSGroupId { get; set; }
            public string KDSGroupName { get; set; }

            /// <summary>
            /// TareWeight, PrepTime, HoldTime and OnlineOrdering are nullable. Null and zero are
            /// different values for IsMatch and for the stream.
            /// </summary>
            public decimal? TareWeight { get; set; }
            public int? PrepTime { get; set; }
            public int? HoldTime { get; set; }
            public bool? OnlineOrdering { get; set; }
            public string OODescription { get; set; }

            public int ModifiedById { get; set; }
            public string ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }


            public int CreatedById { get; set; }
            public string CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }

            /// <summary>
            /// Sets the nullable numbers to 0 rather than null, but sets OnlineOrdering to null.
            /// SiteName, Name, OrderGroupName, KDSGroupName and the audit strings are not assigned,
            /// so they start null.
            /// </summary>
            public MISiteDetail() {
                SiteId = 0;
                MenuItemId = 0;
                ButtonName = "";
                KitchenName = "";
                ReceiptName = "";
                OnlineOrderingName = "";
                OrderGroupId = 0;
                KDSGroupId = 0;
                TareWeight = 0;
                PrepTime = 0;
                HoldTime = 0;
                // default(bool?) is null, so a new site detail has no OnlineOrdering value, as
                // opposed to false.
                OnlineOrdering = default(bool?);
                OODescription = "";
            }
            /// <summary>
            /// Returns true only when 13 editable fields are equal: SiteId, MenuItemId, the four
            /// name strings, the two group ids, TareWeight, PrepTime, HoldTime, OnlineOrdering and
            /// OODescription. SiteName, Name, the group names and the audit fields are ignored.
            /// Nullable fields compare by C# lifted equality, so null equals null, but null against
            /// 0 is not a match. For example, OrderGroupId 0 against null returns false. Passing
            /// null for compareTo throws a NullReferenceException.
            /// </summary>
            public bool IsMatch(MISiteDetail compareTo) {
                if (SiteId == compareTo.SiteId &&
                    MenuItemId == compareTo.MenuItemId &&
                    ButtonName == compareTo.ButtonName &&
                    KitchenName == compareTo.KitchenName &&
                    ReceiptName == compareTo.ReceiptName &&
                    OnlineOrderingName == compareTo.OnlineOrderingName &&
                    OrderGroupId == compareTo.OrderGroupId &&
                    KDSGroupId == compareTo.KDSGroupId &&
                    TareWeight == compareTo.TareWeight &&
                    PrepTime == compareTo.PrepTime &&
                    HoldTime == compareTo.HoldTime &&
                    OnlineOrdering == compareTo.OnlineOrdering &&
                    OODescription == compareTo.OODescription) {
                    // Reached only when every one of the compared fields is equal. Any single
                    // difference falls through to false.
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Writes the record in declaration order. The nullable ints, nullable decimal and
            /// nullable bool use their nullable writers so unset values stay null.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion) {
                serializer.WriteInt32(SiteId);
                serializer.WriteString(SiteName);
                serializer.WriteInt32(MenuItemId);
                serializer.WriteString(Name);
                serializer.WriteString(ReceiptName);
                serializer.WriteString(KitchenName);
                serializer.WriteString(ButtonName);
                serializer.WriteString(OnlineOrderingName);
                // Nullable group ids use WriteInt32Nullable. Deserialize reads them with
                // ReadInt32Nullable at the same positions.
                serializer.WriteInt32Nullable(OrderGroupId);
                serializer.WriteString(OrderGroupName);
                serializer.WriteInt32Nullable(KDSGroupId);
                serializer.WriteString(KDSGroupName);
                serializer.WriteDecimalNullable(TareWeight);
                serializer.WriteInt32Nullable(PrepTime);
                serializer.WriteInt32Nullable(HoldTime);
                serializer.WriteBoolNullable(OnlineOrdering);
                serializer.WriteString(OODescription);
                serializer.WriteInt32(ModifiedById);
                serializer.WriteString(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteInt32(CreatedById);
                serializer.WriteString(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
            }

            /// <summary>
            /// Reads the same 23 values in Serialize's order, restoring nulls for the nullable
            /// fields and overwriting whatever the constructor set.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion) {
                SiteId = serializer.ReadInt32(buffer);
                SiteName = serializer.ReadString(buffer);
                MenuItemId = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                ReceiptName = serializer.ReadString(buffer);
                KitchenName = serializer.ReadString(buffer);
                ButtonName = serializer.ReadString(buffer);
                OnlineOrderingName = serializer.ReadString(buffer);
                OrderGroupId = serializer.ReadInt32Nullable(buffer);
                OrderGroupName = serializer.ReadString(buffer);
                KDSGroupId = serializer.ReadInt32Nullable(buffer);
                KDSGroupName = serializer.ReadString(buffer);
                TareWeight = serializer.ReadDecimalNullable(buffer);
                PrepTime = serializer.ReadInt32Nullable(buffer);
                HoldTime = serializer.ReadInt32Nullable(buffer);
                OnlineOrdering = serializer.ReadBoolNullable(buffer);
                OODescription = serializer.ReadString(buffer);
                ModifiedById = serializer.ReadInt32(buffer);
                ModifiedBy = serializer.ReadString(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                CreatedById = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadString(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
            }
        }

        /// <summary>
        /// Security levels as single-bit values: None 0, VeryLow 1, Low 2, Medium 4, High 8,
        /// VeryHigh 16. The class is not marked [Flags], and getMISecurityLvl labels only these
        /// exact values, so a combined value such as 6 gets no label.
        /// </summary>
        public enum MISecurityLvl {
            None = 0b0,
            VeryLow = 0b1,
            Low = 0b10,
            Medium = 0b100,
            High = 0b1000,
            VeryHigh = 0b10000
        }
    }
}
