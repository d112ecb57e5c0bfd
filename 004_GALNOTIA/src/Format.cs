/*
 * Converts numbers to and from display strings: currency always uses the fixed en-IN culture,
 * while integers use the current thread culture.
 */
using System.Web;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace GALNOTIA {
  public static class Format {
    public static CultureInfo ciIN = new CultureInfo("en-IN");

    public static string ToINCurrency(double value) {
      return value.ToString("c", ciIN);
    }

    public static double FromINCurrency(object value) {
      return double.Parse(value.ToString(), NumberStyles.Currency, ciIN);
    }

    public static string ToLocalInteger(int value) {
      return value.ToString("N0");
    }

    public static int FromLocalInteger(object value) {
      // Null gives 0; NumberStyles.Number accepts the group separators that N0 output contains.
      return value != null ? int.Parse(value.ToString(), NumberStyles.Number) : 0;
    }
  }
}
