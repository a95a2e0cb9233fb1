/*
 * Declares an internal screen type whose only member is an empty constructor.
 */
namespace ValbeTia
{
    internal class POSScreen
    {
        public POSScreen()
        {
        }
    }
}
