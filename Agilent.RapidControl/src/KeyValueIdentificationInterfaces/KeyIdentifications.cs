namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    /// <summary>
    /// How the host may access a value described by a key identification.
    /// </summary>
    public enum eKeyIdentificationAccessModeTypes
    {
        ReadOnly,
        ReadWrite,
    }

    /// <summary>
    /// Describes a key: its ID and its display name. The typed variants name the kind of value the
    /// key holds.
    /// </summary>
    public interface IRCKeyIdentification
    {
        string ID { get; }
        string Name { get; }
    }

    public interface IRCKeyIdentificationAccessMode : IRCKeyIdentification
    {
        eKeyIdentificationAccessModeTypes AccessMode { get; }
    }

    public interface IRCKeyIdentificationUnit : IRCKeyIdentification
    {
        string Unit { get; }
    }

    /// <summary>
    /// A unit given by its symbol (<see cref="IRCKeyIdentificationUnit.Unit"/>), its unit system
    /// and an optional prefix.
    /// </summary>
    public interface IRCKeyIdentificationUnitEx : IRCKeyIdentificationUnit
    {
        string UnitSystemId { get; }
        string UnitPrefixId { get; }
    }

    public interface IRCKeyIdentificationString : IRCKeyIdentification
    {
    }

    public interface IRCKeyIdentificationInt : IRCKeyIdentification
    {
    }

    public interface IRCKeyIdentificationDouble : IRCKeyIdentification
    {
    }

    public interface IRCKeyIdentificationBool : IRCKeyIdentification
    {
    }

    /// <summary>
    /// A string key whose value is one of a list of choices.
    /// </summary>
    public interface IRCKeyIdentificationPossibleValuesString : IRCKeyIdentificationString
    {
        IRCKeyIdentificationPossibleValuesNamedString[] PossibleValues { get; }
    }

    public interface IRCKeyIdentificationPossibleValuesNamedString
    {
        string Value { get; }
        string DisplayValue { get; }
    }
}
