namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    
    [Serializable()]
    [DataContract(Name = "VResumoVendas_Operador", IsReference = false)]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "VResumoVendas_Operador.EntityUniqueKey", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Operador de Caixa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    public partial class VResumoVendas_Operador : Entity
    {
        public VResumoVendas_Operador()
        {
            // OnCreated is a partial hook; with no implementation the call does nothing.
            OnCreated();
        }
        
        public static Entity MapperExpression(dynamic r)
        {
            // Builds one view entity from a dynamic query row. The row must expose NOME_OPERADOR;
            // a missing member raises a runtime binder error, and a non-string value fails the
            // cast. A null column gives a null NomeUsuario.
            return new VResumoVendas_Operador()
                {
                	NomeUsuario = (string) r.NOME_OPERADOR,
                    
                    Relations = new EntityRelations()
                        {
                        }
                };
        }
    }
}
