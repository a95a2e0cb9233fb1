/*
 * Describes one menu button: its position, size, colours, text and image layout, and the list of
 * POSButtonAction entries it carries. The constructor gives the string fields empty values and
 * creates the Img and Actions objects up front. Serialize and Deserialize call into Img directly
 * and hand Actions to the serializer's list methods. Both methods walk the fields in one fixed
 * sequence, with the image data nested after Height and the action list at the end. Any change
 * must be made in both methods at the same position.
 */
using DaldaLia;
using System.Collections.Generic;

namespace ValbeTia
{
    public class POSMenuButton : IServiceData
    {
        #region Public Properties

        public int ID { get; set; }
        public int ParentID { get; set; }
        public string BackColor { get; set; }
        public string BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public int FontID { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Created by the constructor. Its own Serialize and Deserialize are called in place, so
        /// its data sits between Height and ImageHeight in the serialized form.
        /// </summary>
        public IWImage Img { get; set; }
        public int ImageHeight { get; set; }
        public int ImageLeft { get; set; }
        public int ImageTop { get; set; }
        public int ImageWidth { get; set; }
        public int Left { get; set; }
        public bool SkipLeadThroughOptions { get; set; }
        public int Raised { get; set; }
        public string Text { get; set; }
        public string TextColor { get; set; }
        public int TextHeight { get; set; }
        public int TextLeft { get; set; }
        public int TextTop { get; set; }
        public int TextWidth { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public bool ImageStretch { get; set; }
        public string TextAlign { get; set; }
        /// <summary>
        /// Only the constructor and Deserialize assign it in this class. It is written just before
        /// the action list.
        /// </summary>
        public bool ActionsChanged { get; set; }

        /// <summary>
        /// The actions for this button; the Group/Action codes each entry holds are defined in
        /// POSButtonAction.
        /// </summary>
        public List<POSButtonAction> Actions { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// The numeric properties and the SkipLeadThroughOptions and ImageStretch flags are left at
        /// their type defaults, 0 and false.
        /// </summary>
        public POSMenuButton()
        {
            BackColor = "";
            BorderColor = "";
            TextColor = "";
            Text = "";
            TextAlign = "";
            Img = new IWImage();
            Actions = new List<POSButtonAction>();
            ActionsChanged = false;
        }

        #endregion

        #region Serialization/Deserialization

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(ParentID);
            serializer.WriteString(BackColor);
            serializer.WriteString(BorderColor);
            serializer.WriteInt32(BorderWidth);
            serializer.WriteInt32(FontID);
            serializer.WriteInt32(Height);
            // The image is written inline rather than as a separate record, so its size and layout
            // are part of the button's byte sequence.
            Img.Serialize(serializer, dataVersion);
            serializer.WriteInt32(ImageHeight);
            serializer.WriteInt32(ImageLeft);
            serializer.WriteInt32(ImageTop);
            serializer.WriteInt32(ImageWidth);
            serializer.WriteInt32(Left);
            serializer.WriteBool(SkipLeadThroughOptions);
            serializer.WriteInt32(Raised);
            serializer.WriteString(Text);
            serializer.WriteString(TextColor);
            serializer.WriteInt32(TextHeight);
            serializer.WriteInt32(TextLeft);
            serializer.WriteInt32(TextTop);
            serializer.WriteInt32(TextWidth);
            serializer.WriteInt32(Top);
            serializer.WriteInt32(Width);
            serializer.WriteBool(ImageStretch);
            serializer.WriteString(TextAlign);
            serializer.WriteBool(ActionsChanged);
            serializer.WriteList(Actions, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            ParentID = serializer.ReadInt32(buffer);
            BackColor = serializer.ReadString(buffer);
            BorderColor = serializer.ReadString(buffer);
            BorderWidth = serializer.ReadInt32(buffer);
            FontID = serializer.ReadInt32(buffer);
            Height = serializer.ReadInt32(buffer);
            // Deserializes into the existing Img instance rather than creating a new one, so it
            // relies on the constructor having made it.
            Img.Deserialize(serializer, buffer, dataVersion);
            ImageHeight = serializer.ReadInt32(buffer);
            ImageLeft = serializer.ReadInt32(buffer);
            ImageTop = serializer.ReadInt32(buffer);
            ImageWidth = serializer.ReadInt32(buffer);
            Left = serializer.ReadInt32(buffer);
            SkipLeadThroughOptions = serializer.ReadBool(buffer);
            Raised = serializer.ReadInt32(buffer);
            Text = serializer.ReadString(buffer);
            TextColor = serializer.ReadString(buffer);
            TextHeight = serializer.ReadInt32(buffer);
            TextLeft = serializer.ReadInt32(buffer);
            TextTop = serializer.ReadInt32(buffer);
            TextWidth = serializer.ReadInt32(buffer);
            Top = serializer.ReadInt32(buffer);
            Width = serializer.ReadInt32(buffer);
            ImageStretch = serializer.ReadBool(buffer);
            TextAlign = serializer.ReadString(buffer);
            ActionsChanged = serializer.ReadBool(buffer);
            // A new list replaces any actions already present before ReadList fills it.
            // Deserializing onto a used button therefore does not append to its old entries.
            Actions = new List<POSButtonAction>();
            serializer.ReadList(buffer, Actions);
        }

        #endregion
    }
}
