using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    public partial class ConsultaAtendimentoLojaVendedor : Entity
    {
        /// <summary>
        /// Loads the parent filter of this row (the filter echoes an empty search, so the first one is the parent).
        /// </summary>
        public void LoadParent(ConsultaAtendimentoLojaVendedorDomainService context)
        {
            var filterXml = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>());
            this.ConsultaAtendimentoLojaVendedorFiltro = context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(filterXml, "").FirstOrDefault();
        }

        /// <summary>
        /// The row has no compositions, so the flat list holds just this instance.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// No detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
    }
}
