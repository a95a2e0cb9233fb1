/*
 * Plain id and name pair with no constructor, so Name starts null.
 */
namespace ValbeTia
{
    public class PromoDef
    {
        #region Fields
        public int ID { get; set; }
        public string Name { get; set; }
        #endregion
    }
}
