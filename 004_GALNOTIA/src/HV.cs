/*
 * Holds one settable string property, which stays null until something assigns it.
 */
namespace GALNOTIA
{
    public class HV
    {
        public string hv { get; set; }

    }
}
