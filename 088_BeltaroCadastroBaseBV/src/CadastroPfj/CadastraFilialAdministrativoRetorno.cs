namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The answer of the copy of a branch to the administrative database (TbcFilial.CadastraFilialAdministrativo): the
    /// service publishes its query and save operations (each authorized, each query an empty list), and no caller
    /// reads a member of it. Written after the service's operations in the form of the module's other views.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "CadastraFilialAdministrativoRetorno")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Retorno do Cadastro da Filial no Administrativo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastraFilialAdministrativoRetorno];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class CadastraFilialAdministrativoRetorno : Beltaro.Data.Entity
    {
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails() { }
    }
}
