/*
 * Describes one menu screen: its background, gradient and border, its default styling for MIABtn
 * buttons and PB page buttons, its audit stamps, and two nested lists of POSMenuButton and
 * POSMenuScreenAssignment entries. The two constructors fill the properties differently: one
 * blanks everything and creates both lists, the other applies a set of default colours and sizes.
 * Static helpers translate the one-character GradientMode code into a LinearGradientMode value,
 * back again, and into an angle. Serialize and Deserialize walk every property in one fixed order,
 * with the two lists and the Changed flag last.
 */
using DaldaLia;
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class POSMenuScreen : IServiceData
    {
        #region Public Properties
        
        public int ID { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Background { get; set; }
        public string GradientColor { get; set; }
        /// <summary>
        /// A one-character code read by GetGradientMode: B, F, H, V or 1 to 4. Any other text is
        /// treated as Horizontal.
        /// </summary>
        public string GradientMode { get; set; }
        public int BorderWidth { get; set; }
        public string BorderColor { get; set; }
        public bool DisplayInNavigation { get; set; }
        public bool DisplayNavigation { get; set; }
        public string ImageUrl { get; set; }
        public string MIABtnBackground { get; set; }
        public int MIABtnFontID { get; set; }
        public int MIABtnHeight { get; set; }
        public int MIABtnWidth { get; set; }
        public int MIABtnImageHeight { get; set; }
        public int MIABtnImageLeft { get; set; }
        public int MIABtnImageTop { get; set; }
        public int MIABtnImageWidth { get; set; }
        public int MIABtnJustify { get; set; }
        public int MIABtnNextPage { get; set; }
        public int MIABtnBorderWidth { get; set; }
        public string MIABtnBorderColor { get; set; }
        public int MIABtnRaised { get; set; }
        public string MIABtnTextColor { get; set; }
        public int MIABtnTextHeight { get; set; }
        public int MIABtnTextLeft { get; set; }
        public int MIABtnTextTop { get; set; }
        public int MIABtnTextWidth { get; set; }
        public int MIABtnSpacing { get; set; }
        public bool MIABtnImageStretch { get; set; }
        public string MIABtnTextAlign { get; set; }
        public bool MIADisplayBoth { get; set; }
        public bool MIABtnShift { get; set; }
        public bool MIABtnEventOnly { get; set; }
        public bool PageButtons { get; set; }
        public int PBHeight { get; set; }
        public int PBWidth { get; set; }
        public string PBBackground { get; set; }
        public int PBBorderWidth { get; set; }
        public string PBBorderColor { get; set; }
        public int PBRaised { get; set; }
        public string PBTextColor { get; set; }
        public int PBTextLeft { get; set; }
        public int PBTextTop { get; set; }
        public int PBTextWidth { get; set; }
        public int PBTextHeight { get; set; }
        public int PBFontID { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// Both timestamps start as DateTime.MinValue in the parameterless constructor and are
        /// carried with WriteDateTime and ReadDateTime.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Each button carries its own action list, so serializing a screen writes its buttons and
        /// their actions nested inside it.
        /// </summary>
        public List<POSMenuButton> POSMenuButtons { get; set; }
        /// <summary>
        /// Written after the button list and read back in the same position.
        /// </summary>
        public List<POSMenuScreenAssignment> MenuItemAssignments { get; set; }

        /// <summary>
        /// Written after both lists, so it is the final value in a screen's serialized form.
        /// </summary>
        public bool Changed { get; set; }

        #endregion

        #region Constructors
        
        /// <summary>
        /// Gives every string an empty value, every number 0 and every bool false, sets both
        /// timestamps to DateTime.MinValue, and creates empty button and assignment lists. A call
        /// with no arguments binds here rather than to the optional-parameter constructor, because
        /// C# prefers the overload that needs no default filled in.
        /// </summary>
        public POSMenuScreen()
        {
            ID = 0;
            Name = "";
            DisplayName = "";
            Background = "";
            GradientColor = "";
            GradientMode = "";
            BorderWidth = 0;
            BorderColor = "";
            DisplayInNavigation = false;
            DisplayNavigation = false;
            ImageUrl = "";
            MIABtnBackground = "";
            MIABtnFontID = 0;
            MIABtnHeight = 0;
            MIABtnWidth = 0;
            MIABtnImageHeight = 0;
            MIABtnImageLeft = 0;
            MIABtnImageTop = 0;
            MIABtnImageWidth = 0;
            MIABtnJustify = 0;
            MIABtnNextPage = 0;
            MIABtnBorderWidth = 0;
            MIABtnBorderColor = "";
            MIABtnRaised = 0;
            MIABtnTextColor = "";
            MIABtnTextHeight = 0;
            MIABtnTextLeft = 0;
            MIABtnTextTop = 0;
            MIABtnTextWidth = 0;
            MIABtnSpacing = 0;
            MIABtnImageStretch = false;
            MIABtnTextAlign = "";
            MIADisplayBoth = false;
            MIABtnShift = false;
            MIABtnEventOnly = false;
            PageButtons = false;
            PBHeight = 0;
            PBWidth = 0;
            PBBackground = "";
            PBBorderWidth = 0;
            PBBorderColor = "";
            PBRaised = 0;
            PBTextColor = "";
            PBTextLeft = 0;
            PBTextTop = 0;
            PBTextWidth = 0;
            PBTextHeight = 0;
            PBFontID = 0;
            SortOrder = 0;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            POSMenuButtons = new List<POSMenuButton>();
            MenuItemAssignments = new List<POSMenuScreenAssignment>();
            Changed = false;
        }

        /// <summary>
        /// Runs only when a screen type is passed explicitly, since a bare new POSMenuScreen()
        /// picks the parameterless constructor. Sets a default look: white background, blue
        /// gradient with code F, black border of width 1, plus MIABtn colours and sizes. Properties
        /// not assigned here keep their type defaults.
        /// </summary>
        public POSMenuScreen(POSScreenTypes screenType = POSScreenTypes.POS)
        {
            Name = "Default Page";
            Background = "White";
            GradientColor = "Blue";
            // "F" resolves to ForwardDiagonal through GetGradientMode, which gives a 45 angle.
            GradientMode = "F";
            BorderWidth = 1;
            BorderColor = "Black";

            MIABtnBackground = "Black";
            MIABtnBorderColor = "Blue";
            MIABtnBorderWidth = 1;
            MIABtnHeight = 60;
            MIABtnRaised = 4;
            MIABtnTextColor = "Red";
            MIABtnTextAlign = "CM";
            MIABtnWidth = 0;

            MIABtnTextHeight = 50;
            MIABtnTextWidth = 60;
            MIABtnTextTop = 5;
            MIABtnTextLeft = 5;
            MIABtnFontID = 3;

            MIABtnImageHeight = 50;
            MIABtnImageWidth = 60;
            MIABtnImageTop = 5;
            MIABtnImageLeft = 5;

            // Page buttons are switched on while MIABtnNextPage is left at 0.
            PageButtons = true;
            MIABtnNextPage = 0;

            MIABtnJustify = 1;
            POSMenuButtons = new List<POSMenuButton>();
        }

        #endregion

        #region Static/Helper Methods

        /// <summary>
        /// Only three modes give a non-zero angle: BackwardDiagonal 135, ForwardDiagonal 45 and
        /// Vertical 90. Horizontal and all four Bubble modes fall through to 0. Example:
        /// GetGradientModeAngle(GetGradientMode("B")) returns 135.
        /// </summary>
        public static double GetGradientModeAngle(LinearGradientMode mode)
        {
            switch (mode)
            {
                case LinearGradientMode.BackwardDiagonal:
                    return 135;
                case LinearGradientMode.ForwardDiagonal:
                    return 45;
                case LinearGradientMode.Vertical:
                    return 90;
            }
            return 0;
        } 

        /// <summary>
        /// Compares the code case-sensitively with ==, so a lowercase "f", an empty string or null
        /// all leave the Horizontal default in place. Example: "3" gives BubbleForwardDiagonal.
        /// </summary>
        public static LinearGradientMode GetGradientMode(string mode)
        {
            LinearGradientMode reelGradientMode = LinearGradientMode.Horizontal;
            if (mode == "B")
                reelGradientMode = LinearGradientMode.BackwardDiagonal;
            else if (mode == "F")
                reelGradientMode = LinearGradientMode.ForwardDiagonal;
            else if (mode == "H")
                reelGradientMode = LinearGradientMode.Horizontal;
            else if (mode == "V")
                reelGradientMode = LinearGradientMode.Vertical;
            else if (mode == "1")
                reelGradientMode = LinearGradientMode.BubbleHorizontal;
            else if (mode == "2")
                reelGradientMode = LinearGradientMode.BubbleBackwardDiagonal;
            else if (mode == "3")
                reelGradientMode = LinearGradientMode.BubbleForwardDiagonal;
            else if (mode == "4")
                reelGradientMode = LinearGradientMode.BubbleVertical;
            return reelGradientMode;
        }


        /// <summary>
        /// The inverse of GetGradientMode for its eight modes, so
        /// GetGradientMode(GetGradientModeToString(m)) returns m for each of them. Any other enum
        /// value gives an empty string, which GetGradientMode reads back as Horizontal. An unknown
        /// code such as "x" does not survive a round trip: it becomes Horizontal and then "H".
        /// </summary>
        public static string GetGradientModeToString(LinearGradientMode mode)
        {
            switch (mode)
            {
                case LinearGradientMode.BackwardDiagonal:
                    return "B";
                case LinearGradientMode.Horizontal:
                    return "H";
                case LinearGradientMode.Vertical:
                    return "V";
                case LinearGradientMode.ForwardDiagonal:
                    return "F";
                case LinearGradientMode.BubbleHorizontal:
                    return "1";
                case LinearGradientMode.BubbleBackwardDiagonal:
                    return "2";
                case LinearGradientMode.BubbleForwardDiagonal:
                    return "3";
                case LinearGradientMode.BubbleVertical:
                    return "4";
            }
            return "";
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Write order is the screen's identity and appearance, the MIABtn settings, PageButtons
        /// and the PB settings, SortOrder, the audit fields, the button list, the assignment list,
        /// and then Changed. Both lists receive the same dataVersion this call was given.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteString(DisplayName);
            serializer.WriteString(Background);
            serializer.WriteString(GradientColor);
            serializer.WriteString(GradientMode);
            serializer.WriteInt32(BorderWidth);
            serializer.WriteString(BorderColor);
            serializer.WriteBool(DisplayInNavigation);
            serializer.WriteBool(DisplayNavigation);
            serializer.WriteString(ImageUrl);
            serializer.WriteString(MIABtnBackground);
            serializer.WriteInt32(MIABtnFontID);
            serializer.WriteInt32(MIABtnHeight);
            serializer.WriteInt32(MIABtnWidth);
            serializer.WriteInt32(MIABtnImageHeight);
            serializer.WriteInt32(MIABtnImageLeft);
            serializer.WriteInt32(MIABtnImageTop);
            serializer.WriteInt32(MIABtnImageWidth);
            serializer.WriteInt32(MIABtnJustify);
            serializer.WriteInt32(MIABtnNextPage);
            serializer.WriteInt32(MIABtnBorderWidth);
            serializer.WriteString(MIABtnBorderColor);
            serializer.WriteInt32(MIABtnRaised);
            serializer.WriteString(MIABtnTextColor);
            serializer.WriteInt32(MIABtnTextHeight);
            serializer.WriteInt32(MIABtnTextLeft);
            serializer.WriteInt32(MIABtnTextTop);
            serializer.WriteInt32(MIABtnTextWidth);
            serializer.WriteInt32(MIABtnSpacing);
            serializer.WriteBool(MIABtnImageStretch);
            serializer.WriteString(MIABtnTextAlign);
            serializer.WriteBool(MIADisplayBoth);
            serializer.WriteBool(MIABtnShift);
            serializer.WriteBool(MIABtnEventOnly);
            serializer.WriteBool(PageButtons);
            serializer.WriteInt32(PBHeight);
            serializer.WriteInt32(PBWidth);
            serializer.WriteString(PBBackground);
            serializer.WriteInt32(PBBorderWidth);
            serializer.WriteString(PBBorderColor);
            serializer.WriteInt32(PBRaised);
            serializer.WriteString(PBTextColor);
            serializer.WriteInt32(PBTextLeft);
            serializer.WriteInt32(PBTextTop);
            serializer.WriteInt32(PBTextWidth);
            serializer.WriteInt32(PBTextHeight);
            serializer.WriteInt32(PBFontID);
            serializer.WriteInt32(SortOrder);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteList(POSMenuButtons, dataVersion);
            serializer.WriteList(MenuItemAssignments, dataVersion);
            serializer.WriteBool(Changed);
        }

        /// <summary>
        /// Reads in the same order Serialize writes. A field added, removed or retyped on one side
        /// only shifts every later read, including both lists.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            DisplayName = serializer.ReadString(buffer);
            Background = serializer.ReadString(buffer);
            GradientColor = serializer.ReadString(buffer);
            GradientMode = serializer.ReadString(buffer);
            BorderWidth = serializer.ReadInt32(buffer);
            BorderColor = serializer.ReadString(buffer);
            DisplayInNavigation = serializer.ReadBool(buffer);
            DisplayNavigation = serializer.ReadBool(buffer);
            ImageUrl  = serializer.ReadString(buffer);
            MIABtnBackground = serializer.ReadString(buffer);
            MIABtnFontID = serializer.ReadInt32(buffer);
            MIABtnHeight = serializer.ReadInt32(buffer);
            MIABtnWidth = serializer.ReadInt32(buffer);
            MIABtnImageHeight = serializer.ReadInt32(buffer);
            MIABtnImageLeft = serializer.ReadInt32(buffer);
            MIABtnImageTop = serializer.ReadInt32(buffer);
            MIABtnImageWidth = serializer.ReadInt32(buffer);
            MIABtnJustify = serializer.ReadInt32(buffer);
            MIABtnNextPage = serializer.ReadInt32(buffer);
            MIABtnBorderWidth = serializer.ReadInt32(buffer);
            MIABtnBorderColor = serializer.ReadString(buffer);
            MIABtnRaised = serializer.ReadInt32(buffer);
            MIABtnTextColor = serializer.ReadString(buffer);
            MIABtnTextHeight = serializer.ReadInt32(buffer);
            MIABtnTextLeft = serializer.ReadInt32(buffer);
            MIABtnTextTop = serializer.ReadInt32(buffer);
            MIABtnTextWidth = serializer.ReadInt32(buffer);
            MIABtnSpacing = serializer.ReadInt32(buffer);
            MIABtnImageStretch = serializer.ReadBool(buffer);
            MIABtnTextAlign = serializer.ReadString(buffer);
            MIADisplayBoth = serializer.ReadBool(buffer);
            MIABtnShift = serializer.ReadBool(buffer);
            MIABtnEventOnly = serializer.ReadBool(buffer);
            PageButtons = serializer.ReadBool(buffer);
            PBHeight = serializer.ReadInt32(buffer);
            PBWidth = serializer.ReadInt32(buffer);
            PBBackground = serializer.ReadString(buffer);
            PBBorderWidth = serializer.ReadInt32(buffer);
            PBBorderColor = serializer.ReadString(buffer);
            PBRaised = serializer.ReadInt32(buffer);
            PBTextColor = serializer.ReadString(buffer);
            PBTextLeft = serializer.ReadInt32(buffer);
            PBTextTop = serializer.ReadInt32(buffer);
            PBTextWidth = serializer.ReadInt32(buffer);
            PBTextHeight = serializer.ReadInt32(buffer);
            PBFontID = serializer.ReadInt32(buffer);
            SortOrder = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);

            // New lists replace any existing ones before ReadList fills them, so the screen's
            // buttons and assignments come only from the buffer.
            POSMenuButtons = new List<POSMenuButton>();
            serializer.ReadList(buffer, POSMenuButtons);
            MenuItemAssignments = new List<POSMenuScreenAssignment>();
            serializer.ReadList(buffer, MenuItemAssignments);

            // Read after the lists because Serialize writes it after them.
            Changed = serializer.ReadBool(buffer);
        }

        #endregion
    }
}
