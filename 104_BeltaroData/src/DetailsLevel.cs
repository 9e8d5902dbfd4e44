namespace Beltaro.Data
{
    /// <summary>
    /// How deep a view's FillDetails loads its details: First loads only the view's own detail lists, not their details in
    /// turn (the generated controllers' sample queries ask for it).
    /// </summary>
    public enum DetailsLevel
    {
        First
    }
}
