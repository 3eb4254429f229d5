using System.Collections.Generic;

/// <summary><para>Holds shared lookup tables that map text keys to numeric ids.</para></summary>
internal class KeyLookupTables
{
    /// <summary>
    /// Defines the Dictionary structure holding the keys and their id
    /// </summary>
    internal static Dictionary<string, int> FirstLookup;

    /// <summary>
    /// Defines the Dictionary structure holding the keys and their id
    /// </summary>
    internal static Dictionary<string, int> SecondLookup;

    /// <summary>
    /// Defines the Dictionary structure holding the keys and their id
    /// </summary>
    internal static Dictionary<string, int> ThirdLookup;

    /// <summary>
    /// Defines the Dictionary structure holding the keys and their id
    /// </summary>
    internal static Dictionary<string, int> FourthLookup;
}
