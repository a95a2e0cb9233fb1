/*
 * Holds the appearance settings of one menu page and moves them through an IWSerializer: Serialize
 * writes the 27 fields in one order and Deserialize reads them back in that same order from a byte
 * buffer. The two methods form a single layout, so a field added, removed or moved in one must
 * change the same way in the other, or every later value is read into the wrong field. The
 * constructor gives each string an empty value and each number zero, so a fresh page serializes
 * with no null strings.
 */
namespace ValbeTia
{
    public class POSMenuPage: IServiceData
    {
        public string backColor { get; set; }
        public string borderColor { get; set; }
        public int borderWidth { get; set; }
        public string dbBorderColor { get; set; }
        public int dbBorderWidth { get; set; }
        public string dbColor { get; set; }
        public int dbFontID { get; set; }
        public int dbHeight { get; set; }
        public int dbImageHeight { get; set; }
        public int dbImageLeft { get; set; }
        public int dbImageTop { get; set; }
        public int dbImageWidth { get; set; }
        public int dbJustify { get; set; }
        public int dbNextPage { get; set; }
        public int dbRaised { get; set; }
        public string dbTextColor { get; set; }
        public int dbTextHeight { get; set; }
        public int dbTextLeft { get; set; }
        public int dbTextTop { get; set; }
        public int dbTextWidth { get; set; }
        public int dbWidth { get; set; }
        public bool dynamic { get; set; }
        public string gradientColor { get; set; }
        public string gradientMode { get; set; }
        public string name { get; set; }
        public int screensetSeq { get; set; }
        public int seq { get; set; }

        /// <summary>
        /// Strings start as empty rather than null, so a page built here and serialized at once
        /// passes no null to WriteString.
        /// </summary>
        public POSMenuPage()
        {
            backColor = "";
            borderColor = "";
            borderWidth = 0;
            dbBorderColor = "";
            dbBorderWidth = 0;
            dbColor = "";
            dbFontID = 0;
            dbHeight = 0;
            dbImageHeight = 0;
            dbImageLeft = 0;
            dbImageTop = 0;
            dbImageWidth = 0;
            dbJustify = 0;
            dbNextPage = 0;
            dbRaised = 0;
            dbTextColor = "";
            dbTextHeight = 0;
            dbTextLeft = 0;
            dbTextTop = 0;
            dbTextWidth = 0;
            dbWidth = 0;
            dynamic = false;
            gradientColor = "";
            gradientMode = "";
            name = "";
            screensetSeq = 0;
            seq = 0;
        }

        /// <summary>
        /// Writes eight strings, eighteen ints and one bool in declaration order; the calls pass no
        /// field names, so the reader can match values only by position.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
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
            // The single bool sits between dbWidth and gradientColor, so Deserialize must call
            // ReadBool at that same point.
            serializer.WriteBool(dynamic);
            serializer.WriteString(gradientColor);
            serializer.WriteString(gradientMode);
            serializer.WriteString(name);
            serializer.WriteInt32(screensetSeq);
            serializer.WriteInt32(seq);
        }

        /// <summary>
        /// Mirrors Serialize call for call: each Read must match the type of the Write at the same
        /// position, because a string read where an int was written shifts every field after it.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)

        {
            // Every call passes the same buffer, so the order of these lines alone decides which
            // stored value lands in which field.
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
}
