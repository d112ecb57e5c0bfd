// Stand-in for Nevron's Nevron.Serialization types that the Windows Forms program (004) uses.
// It holds only the members this project calls.
namespace Nevron.Serialization
{
    public enum PersistencyFormat
    {
        Binary, Xml, CustomBinary, CustomXml
    }
}
