/*
 * Holds a concept's settings as plain properties: names and URLs, page and menu colors, three font
 * tiers, logo and background images, external service ID and token strings, a guest checkout flag
 * and a list of API tokens. There is no constructor, so strings and object references start null,
 * Tokens starts null and numbers start at zero. No validation or formatting happens here; colors,
 * font sizes and styles are all free-form strings.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Concept
    {
        #region Instance Properties

        public int ID { get; set; }
        public int OrgID { get; set; }

        public string Name { get; set; }
        public string PublicName { get; set; }
        public string HomeSiteURL { get; set; }
        public string IWOOURL { get; set; }
        public string ItemImageURL { get; set; }
        public string IWOOImageURL { get; set; }

        /// <summary>
        /// The image is stored both as an ID and as an IWImage object. Nothing in this class keeps
        /// BackgroundImgID and BackgroundImg in step.
        /// </summary>
        public int BackgroundImgID { get; set; }
        public IWImage BackgroundImg { get; set; }
        public string PageColor { get; set; }
        public string PageTextColor { get; set; }
        public string SiteMenuColor { get; set; }
        public string SiteMenuTextColor { get; set; }
        public string MenuButtonColor { get; set; }
        public string MenuSelectedButtonColor { get; set; }
        public string MenuButtonTextColor { get; set; }
        public string MenuSelectedButtonTextColor { get; set; }
        public string SiteMenuSelectedColor { get; set; }
        public string SiteMenuSelectedTextColor { get; set; }

        public string CartColor { get; set; }
        public string CartTextColor { get; set; }

        public string AltMenuColor { get; set; }
        public string AltMenuTextColor { get; set; }

        /// <summary>
        /// Each of the large, medium and small tiers has its own font, size and style strings. The
        /// sizes are strings, not numbers.
        /// </summary>
        public string LargeFont { get; set; }
        public string LargeFontSize { get; set; }
        public string LargeFontStyle { get; set; }
        public string MediumFont { get; set; }
        public string MediumFontSize { get; set; }
        public string MediumFontStyle { get; set; }
        public string SmallFont { get; set; }
        public string SmallFontSize { get; set; }
        public string SmallFontStyle { get; set; }


        /// <summary>
        /// Like the background image, the logo is stored as an ID plus an IWImage, and the two are
        /// set independently.
        /// </summary>
        public int LogoImageID { get; set; }
        public IWImage LogoImage { get; set; }
        public string Slogan { get; set; }

        public string TwilioID { get; set; }
        public string TwilioToken { get; set; }
        public string MailChimpID { get; set; }

        public bool AllowGuestCheckOut { get; set; }

		public int CreatedBy { get; set; }

        public int ModifiedBy { get; set; }

        public DateTime ModifiedOn { get; set; }

        #endregion

        public bool Changed { get; set; }

        /// <summary>
        /// Not initialized, so Tokens is null until a caller assigns a list.
        /// </summary>
        public List<APIToken> Tokens { get; set; }

        #region Concept APIToken class
        public class APIToken
        {
            public int ID { get; set; }
            public int ConceptID { get; set; }
            public string Description { get; set; }
            public string Token { get; set; }
            /// <summary>
            /// Marks a token as deleted with a flag rather than removing the object. Nothing in
            /// this class filters out tokens where Deleted is true.
            /// </summary>
            public bool Deleted { get; set; }

            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
        }
        #endregion

        public string ResvWidgetBackground { get; set; }

        public string ResWidgetText { get; set; }

        public string IWOOEmail { get;set; }
    }
}
