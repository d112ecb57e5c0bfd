/*
 * Declares two shortcut groups, General and Chart, numbered 0 and 1.
 */
namespace GALNOTIA
{
    public enum shortcutstype
    {
        General,
        Chart
    }
}
