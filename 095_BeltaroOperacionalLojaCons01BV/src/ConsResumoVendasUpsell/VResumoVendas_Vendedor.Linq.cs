#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
	
	// Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_Vendedor")]
	[global::System.Serializable()]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_Vendedor.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	public partial class VResumoVendas_Vendedor : global::Beltaro.Data.Entity {
	}
}
#pragma warning restore 1591
