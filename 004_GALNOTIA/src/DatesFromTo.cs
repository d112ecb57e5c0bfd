/*
 * Carries a from/to DateTime pair; unset ends stay DateTime.MinValue.
 */
using System;

namespace GALNOTIA
{
    public class DatesFromTo
    {
        public DateTime from;

        public DateTime to;
    }
}
