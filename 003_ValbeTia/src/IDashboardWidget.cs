/*
 * Declares a widget contract with one parameterless refresh method.
 */
namespace ValbeTia
{
    public interface IDashboardWidget
    {
        void refresh();
    }
}
