using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    /// <summary>The LjvMotivoCancelamentoBandeira rows as the screens read them from the parent side (same columns and keys as LjvMotivoCancelamentoBandeira).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvMotivoCancelamentoBandeiraParentComposition")]
    public class LjvMotivoCancelamentoBandeiraParentComposition : LjvMotivoCancelamentoBandeira
    {
    }

    public partial class MotivoCancelamentoAtendimentoDomainService
    {
        /// <summary>The LjvMotivoCancelamentoBandeira search (made on LjvMotivoCancelamentoBandeiraParentComposition) read as LjvMotivoCancelamentoBandeiraParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvMotivoCancelamentoBandeiraParentComposition> GetLjvMotivoCancelamentoBandeiraParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvMotivoCancelamentoBandeira"), ParentCompositionView.ToChild(jEntitySearch, "LjvMotivoCancelamentoBandeira")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvMotivoCancelamentoBandeiraParentComposition())).AsQueryable();
        }
    }
}
