/*
 * Unescapes a JSON payload that arrives as a quoted string, then cuts its first and last
 * characters; null or empty input returns null.
 */
using System;
using System.Collections.Generic;

namespace GALNOTIA
{
    public static class JsonCleaner
    {
        public static string clean(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null; ;

            }
            else
            {
                // Newline pairs must be replaced first, because stripping backslashes earlier
                // would leave a literal "rn".
                var cleanjson = json.Replace(@"\r\n", Environment.NewLine).Replace(@"\", string.Empty);
                cleanjson = cleanjson.Remove(0, 1);
                return cleanjson.Remove(cleanjson.Length - 1, 1);
            }
        }

    }
}
