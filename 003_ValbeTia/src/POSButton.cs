/*
 * Carries the layout of one button: colors as strings, position, size and border as integers,
 * separate rectangles for its image and its text, and integer links such as menuItem, nextPage and
 * parentSeq. With no constructor or methods, its strings start as null and its numbers as zero.
 */
namespace ValbeTia {
    public class POSButton {
        #region attributes
        public string backColor { get; set; }
        public string borderColor { get; set; }
        public int borderWidth { get; set; }
        public int fontID { get; set; }
        public int height { get; set; }
        public string image { get; set; }
        public int imageHeight { get; set; }
        public int imageLeft { get; set; }
        public int imageSeq { get; set; }
        public int imageTop { get; set; }
        public int imageWidth { get; set; }
        public int left { get; set; }
        public int menuItem { get; set; }
        public int miActionSeq { get; set; }
        public int nextPage { get; set; }
        public int npActionSeq { get; set; }
        public int parentSeq { get; set; }
        /// <summary>
        /// raised is an integer rather than a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        public int raised { get; set; }
        public int seq { get; set; }
        public string text { get; set; }
        public string textColor { get; set; }
        public int textHeight { get; set; }
        public int textLeft { get; set; }
        public int textTop { get; set; }
        public int textWidth { get; set; }
        public int top { get; set; }
        public int width { get; set; }
        #endregion
    }
}
