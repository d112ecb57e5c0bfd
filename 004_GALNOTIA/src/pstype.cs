/*
 * Declares two values, DAY and NET, numbered 0 and 1 by default.
 */
namespace GALNOTIA
{
    public enum pstype
    {
        DAY,
        NET
    }
}
