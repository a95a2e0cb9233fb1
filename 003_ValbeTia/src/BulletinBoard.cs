/*
 * Describes an organization's bulletin board as a list of detail entries. Each entry places text
 * and an image with colors, a gradient, a font, positions, sizes, a wait value and an order.
 * DisplayRow is a flatter shape holding one text, one image string, one font string and a single
 * position and size, and nothing shown here converts an entry into a DisplayRow.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class BulletinBoard
    {
        public BulletinBoard()
        {
        }

        public int ID { get; set; }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// Starts null, because the empty constructor does not create the list; callers must assign
        /// a list before adding entries.
        /// </summary>
        public List<BulletinBoardDtl> BBDtls { get; set; }

        public class BulletinBoardDtl
        {
            public BulletinBoardDtl()
            {
            }

            public int ID { get; set; }
            public string BackColor { get; set; }
            public string GradientBckGrd { get; set; }
            public string GradientMode { get; set; }
            public string Text { get; set; }
            public string TextColor { get; set; }
            public int TextLeft { get; set; }
            public int TextTop { get; set; }
            public int TextHigh { get; set; }
            public int TextWide { get; set; }
            public int FontID { get; set; }
            public string Font { get; set; }
            public int ImageID { get; set; }
            /// <summary>
            /// Holds the image object, while ImageID holds its id; nothing here keeps the two in
            /// step.
            /// </summary>
            public IWImage Img { get; set; }
            public int ImageLeft { get; set; }
            public int ImageTop { get; set; }
            public int ImageWide { get; set; }
            public int ImageHigh { get; set; }
            public int Wait { get; set; }
            public int Order { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool Changed { get; set; }
        }

        /// <summary>
        /// Unlike BulletinBoardDtl, it has one Left/Top/Wide/High set rather than separate text and
        /// image positions.
        /// </summary>
        public class DisplayRow
        {
            public DisplayRow()
            {
            }

            public int Order { get; set; }
            public string Text { get; set; }
            public string Img { get; set; }
            public string Font { get; set; }
            public int Left { get; set; }
            public int Top { get; set; }
            public int Wide { get; set; }
            public int High { get; set; }
            public int Wait { get; set; }
        }
    }
}
