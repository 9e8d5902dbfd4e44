// The view of the ETL types (LJ_LX_ETL_TIPO) of the store-load Etl screen, which its controller and route start name
// and no part held. Written in the shape of the module's views (TipoPgto.LjvTipoPgto) with the one member its callers
// use, the key IdEtlTipo.
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Etl
{
    /// <summary>Read-only view of the ETL types, keyed by LJ_LX_ETL_TIPO.ID_ETL_TIPO.</summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjLxEtlTipo")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo")]
    public class LjLxEtlTipo : Entity
    {
        private byte _IdEtlTipo;

        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJ_LX_ETL_TIPO.ID_ETL_TIPO", LookUpInfo = "")]
        [Editable(true)]
        [Display(Name = "Id Etl Tipo", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO];IsMeasure[false]")]
        public byte IdEtlTipo
        {
            get { return _IdEtlTipo; }
            set
            {
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
    }
}
