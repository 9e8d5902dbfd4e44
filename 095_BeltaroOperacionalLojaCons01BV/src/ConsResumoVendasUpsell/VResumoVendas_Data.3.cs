/*
 * Declares the VResumoVendas_Data entity type, which adds only a parameterless constructor and
 * inherits its behavior from the Entity base class. Its attributes make it serializable and
 * publish it as a data contract named VResumoVendas_Data. They also mark it as a non-updatable
 * aggregation view keyed by VResumoVendas_Data.EntityUniqueKey and map it to the V_RESUMO_VENDAS
 * EDM entity.
 */
using System;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.BM;

#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    #region View Types definition

    /// <summary>
    /// Entity: VResumoVendas
    /// Data
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Data];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [DataContract (IsReference = false, Name = "VResumoVendas_Data")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_Data.EntityUniqueKey", IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public partial class VResumoVendas_Data : Entity
    {
          
        #region Constructors

        /// <summary>
        /// Adds no initialization of its own; every instance is set up only by the Entity base
        /// constructor, so any default state must come from there.
        /// </summary>
        public VResumoVendas_Data() :
            base()
        {
        }

        #endregion

    }


    #endregion
}

#pragma warning restore 1591
