// Request bodies the decompiler left as anonymous types: each is built positionally and sent through
// JsonConvert.SerializeObject. The original property names (the JSON keys) cannot be recovered from
// the tree, so the values are kept as Item1..ItemN in argument order.
namespace GALNOTIA
{
    /// <summary>
    /// Holds three values of independent types, all set once by the constructor and exposed through
    /// get-only properties, so an instance cannot be changed after it is built.
    /// </summary>
    public class u<T1, T2, T3>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }

        /// <summary>
        /// Stores the arguments exactly as given, nulls included; references are kept, not copied,
        /// so a mutable argument such as a list is still shared with the caller.
        /// </summary>
        public u(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }
    }

    /// <summary>
    /// The same read-only shape with five slots, filled in constructor order.
    /// </summary>
    public class bk<T1, T2, T3, T4, T5>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }
        public T4 Item4 { get; }
        public T5 Item5 { get; }

        public bk(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
            Item5 = item5;
        }
    }

    /// <summary>
    /// cc, cf, cg and ch are identical one-value holders that differ only by name, so an instance
    /// of one cannot be passed where another is expected.
    /// </summary>
    public class cc<T1>
    {
        public T1 Item1 { get; }

        public cc(T1 item1)
        {
            Item1 = item1;
        }
    }

    public class cf<T1>
    {
        public T1 Item1 { get; }

        public cf(T1 item1)
        {
            Item1 = item1;
        }
    }

    /// <summary>
    /// Same single get-only value as cc, set once in the constructor.
    /// </summary>
    public class cg<T1>
    {
        public T1 Item1 { get; }

        public cg(T1 item1)
        {
            Item1 = item1;
        }
    }

    public class ch<T1>
    {
        public T1 Item1 { get; }

        public ch(T1 item1)
        {
            Item1 = item1;
        }
    }

    /// <summary>
    /// Four-value holder; cl, co and RequestPayload share this layout but are separate,
    /// incompatible types.
    /// </summary>
    public class cl<T1, T2, T3, T4>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }
        public T4 Item4 { get; }

        public cl(T1 item1, T2 item2, T3 item3, T4 item4)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
        }
    }

    /// <summary>
    /// Six-value holder, the widest here; each slot keeps its own type parameter.
    /// </summary>
    public class cm<T1, T2, T3, T4, T5, T6>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }
        public T4 Item4 { get; }
        public T5 Item5 { get; }
        public T6 Item6 { get; }

        public cm(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
            Item5 = item5;
            Item6 = item6;
        }
    }

    /// <summary>
    /// Same four-slot layout as cl, assigned in the same positional order.
    /// </summary>
    public class co<T1, T2, T3, T4>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }
        public T4 Item4 { get; }

        public co(T1 item1, T2 item2, T3 item3, T4 item4)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
        }
    }

    /// <summary>
    /// cp repeats the three-value shape of u as a separate type.
    /// </summary>
    public class cp<T1, T2, T3>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }

        public cp(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }
    }

    /// <summary>
    /// RequestPayload has the four-slot layout of cl and co, with the same positional constructor.
    /// </summary>
    public class RequestPayload<T1, T2, T3, T4>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }
        public T4 Item4 { get; }

        public RequestPayload(T1 item1, T2 item2, T3 item3, T4 item4)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
        }
    }

    /// <summary>
    /// request_payload1 matches the single-value holders above.
    /// </summary>
    public class request_payload1<T1>
    {
        public T1 Item1 { get; }

        public request_payload1(T1 item1)
        {
            Item1 = item1;
        }
    }

    /// <summary>
    /// Parameters of the markets-overview advance/decline request; the request sends none.
    /// </summary>
    public class AdvanceDeclineParameters
    {
    }
}
