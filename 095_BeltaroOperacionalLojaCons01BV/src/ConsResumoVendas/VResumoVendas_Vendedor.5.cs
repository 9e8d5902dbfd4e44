namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    [System.Serializable()]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_Vendedor.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];Repl" +
        "icationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[" +
        "];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityA" +
        "dapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #" +
        "ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];Edm" +
        "ParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_Vendedor")]
    public partial class VResumoVendas_Vendedor : global::Beltaro.Data.Entity
    {
    }
}
