/*
 * Delegate type for callbacks that receive a checkbox header cell event argument.
 */
namespace GALNOTIA
{
  public delegate void CheckBoxHeaderClickHandler(CheckBoxHeaderCellEventArgs e);
}
