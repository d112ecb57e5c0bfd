/*
 * Enumerates three actions, Add, Replace and NoAction, numbered 0 to 2.
 */
namespace GALNOTIA
{
  public enum IndexAction
  {
    Add,
    Replace,
    NoAction
  }
}
