/*
 * Data classes for a nested payload built around a list of Symbol records. ESDRootObject holds an
 * ESDEcho, an ESDResponse and an ESDConfig, the response wraps one ESDData, and ESDData holds that
 * list. Unlike SnapQuoteRootObject, this root also carries an echo object with a single input
 * string. All members are unset until assigned, so a missing symbols list is null rather than
 * empty.
 */
using System.Collections.Generic;

namespace GALNOTIA
{
public class ESDEcho
{
    public string input { get; set; }
}

public class Symbol
{
    public string lsz { get; set; }

    public string sym { get; set; }

    public string isin { get; set; }

    public string dpName { get; set; }

    public string sName { get; set; }

    public string cName { get; set; }

    public string tsz { get; set; }

    public string exc { get; set; }

    public string tSym { get; set; }

    public string aTyp { get; set; }
}

public class ESDData
{
    public List<Symbol> symbols { get; set; }
}

public class ESDResponse
{
    public string svcName { get; set; }

    public string serverTime { get; set; }

    public string infoID { get; set; }

    public ESDData data { get; set; }

    public string msgID { get; set; }

    public string svcGroup { get; set; }
}

public class ESDConfig
{
    public int info { get; set; }

    public int app { get; set; }
}

public class ESDRootObject
{
    public ESDEcho echo { get; set; }

    public ESDResponse response { get; set; }

    public ESDConfig config { get; set; }
}

/// <summary>
/// Exp is a separate shape of seventeen string lists that none of the other types here contains,
/// and each list stays null unless something assigns it.
/// </summary>
public class Exp
{
    public List<string> FUTIRT0 { get; set; }

    public List<string> OPTIDX3 { get; set; }

    public List<string> OPTIDX2 { get; set; }

    public List<string> OPTIDX1 { get; set; }

    public List<string> OPTIDX0 { get; set; }

    public List<string> FUTIRC1 { get; set; }

    public List<string> FUTIRC0 { get; set; }

    public List<string> OPTCUR0 { get; set; }

    public List<string> OPTSTK1 { get; set; }

    public List<string> OPTSTK0 { get; set; }

    public List<string> FUTSTK2 { get; set; }

    public List<string> FUTSTK1 { get; set; }

    public List<string> FUTSTK0 { get; set; }

    public List<string> FUTCUR0 { get; set; }

    public List<string> FUTIVX0 { get; set; }

    public List<string> FUTIDX1 { get; set; }

    public List<string> FUTIDX0 { get; set; }
}
}
