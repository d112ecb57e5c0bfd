/*
 * Six row types, EqInt, EqDel, EqFut, EqOpt, CurFut and CurOpt, with identical members: an untyped
 * Amt plus Perc and Order as strings. Because Amt is object, a number or text arrives as-is, so
 * readers must test its runtime type before arithmetic. Perc needs parsing.
 */
namespace GALNOTIA
{
    public class EqInt
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }

    public class EqDel
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }

    public class EqFut
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }

    public class EqOpt
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }

    public class CurFut
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }

    public class CurOpt
    {
        public object Amt { get; set; }
        public string Perc { get; set; }
        public string Order { get; set; }
    }
}
