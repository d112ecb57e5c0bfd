// Stand-in for Nevron.Filters (node filters). Holds only the members this project calls.
namespace Nevron.Filters
{
    public interface INFilter
    {
        bool Filter(object obj);
    }
}
