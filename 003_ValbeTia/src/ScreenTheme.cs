/*
 * Bundles a named set of colours, border widths, sizes and one font ID for the screen, navigation
 * buttons, selected buttons, MIA buttons and P buttons. The constructor sets every string to empty
 * and every number to 0. Serialize and Deserialize move all 28 properties in declaration order. A
 * nested Screen class carries just an Id and a Name with the same serialization pattern, and
 * ScreenTheme's own methods never write a Screen.
 */
using DaldaLia;

namespace ValbeTia
{
    public class ScreenTheme : IServiceData
    {
        #region Public Properties

        public int Id { get; set; }
        public string Name { get; set; }
        public string ScreenBackColor { get; set; }
        public string ScreenGradiantColor { get; set; }
        /// <summary>
        /// This class stores and serializes the value as plain text, without checking or converting
        /// it.
        /// </summary>
        public string ScreenGradiantMode { get; set; }
        public string ScreenBorderColor { get; set; }
        public int ScreenBorderWidth { get; set; }

        public string NavButtonBackColor { get; set; }
        public string NavButtonTextColor { get; set; }
        public string NavButtonBorderColor { get; set; }
        public int NavButtonBorderWidth { get; set; }

        public string SelectedButtonBackColor { get; set; }
        public string SelectedButtonTextBackColor { get; set; }

        public string MIAButtonBackColor { get; set; }
        public string MIAButtonTextColor { get; set; }
        public string MIAButtonBorderColor { get; set; }
        public int MIAButtonBorderWidth { get; set; }
        public int MIAButtonWidth { get; set; }
        public int MIAButtonHeight { get; set; }
        public int MIAButtonRaised { get; set; }

        public string PButtonBackColor { get; set; }
        public string PButtonTextColor { get; set; }
        public string PButtonBorderColor { get; set; }
        public int PButtonBorderWidth { get; set; }
        public int PButtonWidth { get; set; }
        public int PButtonHeight { get; set; }
        public int PButtonRaised { get; set; }

        /// <summary>
        /// A single font ID for the whole theme, written as the last value.
        /// </summary>
        public int FontId { get; set; }
        
         #endregion

        #region Constructors

        /// <summary>
        /// Every string starts empty and every number 0, so a new theme serializes as blanks and
        /// zeros until its properties are assigned.
        /// </summary>
        public ScreenTheme()
        {
            Id = 0;
            Name = "";
            ScreenBackColor = "";
            ScreenGradiantColor = "";
            ScreenGradiantMode = "";
            ScreenBorderColor = "";
            ScreenBorderWidth = 0;

            NavButtonBackColor = "";
            NavButtonTextColor = "";
            NavButtonBorderColor = "";
            NavButtonBorderWidth = 0;

            SelectedButtonBackColor = "";
            SelectedButtonTextBackColor = "";

            MIAButtonBackColor = "";
            MIAButtonTextColor = "";
            MIAButtonBorderColor = "";
            MIAButtonBorderWidth = 0;
            MIAButtonWidth = 0;
            MIAButtonHeight = 0;
            MIAButtonRaised = 0;

            PButtonBackColor = "";
            PButtonTextColor = "";
            PButtonBorderColor = "";
            PButtonBorderWidth = 0;
            PButtonWidth = 0;
            PButtonHeight = 0;
            PButtonRaised = 0;

            FontId = 0;
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Writes the properties in groups: screen, navigation button, selected button, MIA button,
        /// P button, then FontId. Strings and ints alternate within each group, so Deserialize must
        /// use the matching Read call at each position.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteString(Name);
            serializer.WriteString(ScreenBackColor);
            serializer.WriteString(ScreenGradiantColor);
            serializer.WriteString(ScreenGradiantMode);
            serializer.WriteString(ScreenBorderColor);
            serializer.WriteInt32(ScreenBorderWidth);
            serializer.WriteString(NavButtonBackColor);
            serializer.WriteString(NavButtonTextColor);
            serializer.WriteString(NavButtonBorderColor);
            serializer.WriteInt32(NavButtonBorderWidth);
            serializer.WriteString(SelectedButtonBackColor);
            serializer.WriteString(SelectedButtonTextBackColor);
            serializer.WriteString(MIAButtonBackColor);
            serializer.WriteString(MIAButtonTextColor);
            serializer.WriteString(MIAButtonBorderColor);
            serializer.WriteInt32(MIAButtonBorderWidth);
            serializer.WriteInt32(MIAButtonWidth);
            serializer.WriteInt32(MIAButtonHeight);
            serializer.WriteInt32(MIAButtonRaised);
            serializer.WriteString(PButtonBackColor);
            serializer.WriteString(PButtonTextColor);
            serializer.WriteString(PButtonBorderColor);
            serializer.WriteInt32(PButtonBorderWidth);
            serializer.WriteInt32(PButtonWidth);
            serializer.WriteInt32(PButtonHeight);
            serializer.WriteInt32(PButtonRaised);
            serializer.WriteInt32(FontId);
        }

        /// <summary>
        /// Each Read mirrors the Write at the same position in both order and type. Reading a
        /// string where an Int32 was written would shift every later field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer); 
            Name = serializer.ReadString(buffer);
            ScreenBackColor = serializer.ReadString(buffer);
            ScreenGradiantColor = serializer.ReadString(buffer);
            ScreenGradiantMode = serializer.ReadString(buffer);
            ScreenBorderColor = serializer.ReadString(buffer);
            ScreenBorderWidth = serializer.ReadInt32(buffer);
            NavButtonBackColor = serializer.ReadString(buffer);
            NavButtonTextColor = serializer.ReadString(buffer);
            NavButtonBorderColor = serializer.ReadString(buffer);
            NavButtonBorderWidth = serializer.ReadInt32(buffer);
            SelectedButtonBackColor = serializer.ReadString(buffer);
            SelectedButtonTextBackColor = serializer.ReadString(buffer);
            MIAButtonBackColor = serializer.ReadString(buffer);
            MIAButtonTextColor = serializer.ReadString(buffer);
            MIAButtonBorderColor = serializer.ReadString(buffer);
            MIAButtonBorderWidth = serializer.ReadInt32(buffer);
            MIAButtonWidth = serializer.ReadInt32(buffer);
            MIAButtonHeight = serializer.ReadInt32(buffer);
            MIAButtonRaised = serializer.ReadInt32(buffer);
            PButtonBackColor = serializer.ReadString(buffer);
            PButtonTextColor = serializer.ReadString(buffer);
            PButtonBorderColor = serializer.ReadString(buffer);
            PButtonBorderWidth = serializer.ReadInt32(buffer);
            PButtonWidth = serializer.ReadInt32(buffer);
            PButtonHeight = serializer.ReadInt32(buffer);
            PButtonRaised = serializer.ReadInt32(buffer);
            FontId = serializer.ReadInt32(buffer);
        }

        #endregion

        #region Screen Class

        /// <summary>
        /// A minimal Id and Name pair nested inside ScreenTheme. It has its own Serialize and
        /// Deserialize and is not written as part of a theme.
        /// </summary>
        public class Screen : IServiceData
        {
            #region Public Properties
            
            public int Id { get; set; }
            public string Name { get; set; }

            #endregion

            #region Constructors

            /// <summary>
            /// Starts with Id 0 and an empty Name.
            /// </summary>
            public Screen()
            {
                Id = 0;
                Name = "";
            }

            #endregion

            #region Serialization/Deserialization

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Id);
                serializer.WriteString(Name);
            }

            /// <summary>
            /// Reads Id and then Name, matching the order Serialize writes.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Id = serializer.ReadInt32(buffer); 
                Name = serializer.ReadString(buffer);
            }

            #endregion
        }

        #endregion
    }
}
