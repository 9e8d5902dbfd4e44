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
    using Beltaro.Tools.Client;
    using Beltaro.Tools.Contracts;
    using OriginalFilter = Beltaro.Operacional.BM.ConsResumoVendas.VResumoVendasFiltro;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;


    [BeltaroPublicationView(IsUpdatable = false,
                         PrimaryKeys = "VResumoVendas_Vendedor.EntityUniqueKey",
                         EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
    [DataContract(IsReference = false, Name = "VResumoVendas_Vendedor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    public partial class VResumoVendas_Vendedor : Entity
    {
        /// <summary>
        /// Relational metadata is the base class's list with nothing added, because this view
        /// declares no relations of its own (its EntityRelations entry is empty too). A subclass or
        /// partial that adds entries should keep calling the base first so inherited metadata is
        /// not lost.
        /// </summary>
        protected override IEnumerable<EdmEntityMetaData> GetRelationalMetaData()
        {
            // ToList copies the base sequence into a new list, so AddRange does not touch whatever
            // the base returned.
            var result = base.GetRelationalMetaData().ToList();
            // The array is empty, so this adds nothing.
            result.AddRange(new EdmEntityMetaData[]
            {
            });

            return result;
        }
    }
}
