// Missing from the first commit: the straight save that Adm.NF's repositories call (DbContext.SaveBaseChanges()).
namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo
    {
        /// <summary>Saves the tracked changes straight through the DbContext.</summary>
        public int SaveBaseChanges()
        {
            return base.SaveChanges();
        }
    }
}
