/*
 * Builds unit identifications with no translation: the factory wraps the given symbol, unit system
 * and optional prefix in a private immutable object whose identifier and display name are the
 * symbol unchanged.
 */
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.RapidControl.Configurability
{
    /// <summary>
    /// Creates unit identifications.
    /// </summary>
    public static class UnitIdentifications
    {
        /// <summary>
        /// A unit whose name is its symbol as given, without a translation.
        /// </summary>
        public static IRCKeyIdentificationUnitEx CreateNotLocalized(string unitSymbol, string unitSystemId, string unitPrefixId = null)
        {
            return new NotLocalizedUnit(unitSymbol, unitSystemId, unitPrefixId);
        }

        private sealed class NotLocalizedUnit : IRCKeyIdentificationUnitEx
        {
            public NotLocalizedUnit(string unitSymbol, string unitSystemId, string unitPrefixId)
            {
                Unit = unitSymbol;
                UnitSystemId = unitSystemId;
                // When the caller omits the prefix, it stays null.
                UnitPrefixId = unitPrefixId;
            }

            /// <summary>
            /// ID comes from the symbol alone, so two units with the same symbol but different
            /// systems or prefixes share one ID.
            /// </summary>
            public string ID => Unit;
            public string Name => Unit;
            public string Unit { get; }
            public string UnitSystemId { get; }
            public string UnitPrefixId { get; }
        }
    }
}
