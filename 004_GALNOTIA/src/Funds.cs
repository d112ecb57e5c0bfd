namespace GALNOTIA
{
    /// <summary>
    /// The earlier name of the funds screen, still checked by ctlWeb next to FundsNew; it is the
    /// same screen.
    /// </summary>
    public class Funds : FundsNew
    {
    }
}
