/*
 * Gives CrudAction a public parameterless constructor that does nothing.
 */
namespace ValbeTia
{
    public partial class CrudAction
    {
        public CrudAction()
        {
        }
    }
}
