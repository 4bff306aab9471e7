/*
 * Defines the schema version constant and the download result codes.
 */
namespace EVEMEEPv2
{
    public struct Declarations
    {
        public const string SchemaVersion = "";
    }

    public enum Download : int
    {
        Complete = 0,
        Error = 1,
    }
}
