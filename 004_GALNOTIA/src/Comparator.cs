/*
 * Names three comparison results: greater, lesser and equal, numbered 0 to 2.
 */
namespace GALNOTIA
{
    public enum comparator
    {
        greater,
        lesser,
        equal
    }
}
