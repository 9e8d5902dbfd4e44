namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional
    {
        /// <summary>Saves the tracked changes straight through the DbContext (the kit price change log writes it).</summary>
        public int SaveBaseChanges()
        {
            return base.SaveChanges();
        }
    }
}
