namespace Beltaro.LinqExtensions
{
    /// <summary>
    /// The kind of application that asks for an environment's connection headers
    /// (<c>BusinessUserServiceHelper.GetEnvironmentInfo((int)ApplicationType.OLEServer, ...)</c>).
    /// </summary>
    public enum ApplicationType
    {
        // Inferred: the only member the callers name; its number is not known.
        OLEServer = 0
    }
}
