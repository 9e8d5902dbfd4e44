// Missing from the first commit: the save that fills the caller's tenant and economic group on added rows
// (AdjustIdBeltaroForAdding / AdjustIdGpeconForAdding, which nothing called), shaped like the other contexts' saves.
namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional
    {
        /// <summary>
        /// Detects the pending changes (automatic detection is off) and stamps the tenant and economic group on new
        /// IBeltaro / IGpecon rows before saving.
        /// </summary>
        public override int SaveChanges()
        {
            ChangeTracker.DetectChanges();
            // Only a resolved tenant / group (a signed-in caller) is stamped, as the other contexts' saves do: with none
            // (0), the rows keep the values they were given (the framework's IsNullOrEmpty, which the adjusters ask,
            // does not count 0 as empty).
            if (IdBeltaro > 0)
                AdjustIdBeltaroForAdding();
            if (IdGpecon > 0)
                AdjustIdGpeconForAdding();
            return base.SaveChanges();
        }
    }
}
