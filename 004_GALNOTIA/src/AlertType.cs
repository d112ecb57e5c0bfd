/*
 * Two alert kinds, Fresh and Modify, stored as integer values zero and one.
 */
namespace GALNOTIA
{
  public enum AlertType
  {
    Fresh = 0,
    Modify = 1
  }
}
