/*
 * Supplies the relational metadata for VResumoVendas_Vendedor in this part of the partial class,
 * passing along the base class's entries without adding any of its own.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using OriginalEntity = Beltaro.Operacional.BM.ConsResumoVendas.VResumoVendas_Vendedor;
    using OriginalEntityCollection = Beltaro.Operacional.BM.ConsResumoVendas.VResumoVendas_VendedorCollection;
    using OriginalFilter = Beltaro.Operacional.BM.ConsResumoVendas.VResumoVendasFiltro;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;


    public partial class VResumoVendas_Vendedor : Entity
    {
        protected override IEnumerable<EdmEntityMetaData> GetRelationalMetaData()
        {
            // Copies the base sequence into a list so that entries can be appended, keeping the
            // base entries first and in their order.
            var result = base.GetRelationalMetaData().ToList();
            // The array is empty, so AddRange adds nothing and the returned list holds only the
            // base metadata.
            result.AddRange(new EdmEntityMetaData[]
            {
            });

            return result;
        }
    }
}
