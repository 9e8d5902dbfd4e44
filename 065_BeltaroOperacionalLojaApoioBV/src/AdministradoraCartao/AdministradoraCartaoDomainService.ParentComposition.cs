using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    /// <summary>The LjvAdmCartaoTarifa rows as the screens read them from the parent side (same columns and keys as LjvAdmCartaoTarifa).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvAdmCartaoTarifaParentComposition")]
    public class LjvAdmCartaoTarifaParentComposition : LjvAdmCartaoTarifa
    {
    }

    public partial class AdministradoraCartaoDomainService
    {
        /// <summary>The LjvAdmCartaoTarifa search (made on LjvAdmCartaoTarifaParentComposition) read as LjvAdmCartaoTarifaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifaParentComposition> GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvAdmCartaoTarifa"), ParentCompositionView.ToChild(jEntitySearch, "LjvAdmCartaoTarifa")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvAdmCartaoTarifaParentComposition())).AsQueryable();
        }
    }
}
