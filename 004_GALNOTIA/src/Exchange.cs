/*
 * Six exchange identifiers, each with a fixed integer value from zero to five.
 */
namespace GALNOTIA
{
  public enum Exchange
  {
    NSE = 0,
    BSE = 1,
    NFO = 2,
    CDS = 3,
    BFO = 4,
    BCD = 5
  }
}
