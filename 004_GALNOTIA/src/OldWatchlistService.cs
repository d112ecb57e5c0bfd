/*
 * Declares an empty class in the GALNOTIA namespace with no members.
 */
namespace GALNOTIA
{
    public class OldWatchlistService
    {
    }
}
