/*
 * Defines an entity that stores one row of MVD_DOCUMENTO_SERIE_FILIAL, which ties an IdDocSerie to
 * an IdFilialPfj under its own key, along with the Inativo flag, the NumeroAtual counter and three
 * nullable Ex* ids. Every persisted property setter follows the same sequence only when the value
 * differs: ValidateProperty, RaiseDataMemberChanging, assignment, then RaiseDataMemberChanged, all
 * inherited from Entity. TemporaryIdMvdDocumentoSerieFilial is not persisted and falls back to the
 * real key when read. CreateMetaDataMaps extends the base class's mapping list with one entry for
 * this table and one property map per persisted column. It marks the key and the two foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie
{
	// The metadata string's TemporaryKeyName names IdMvdDocumentoSerieFilial, which matches the
	// Temporary-prefixed property below. Its Entities list pairs each of the three tables with the
	// property that holds its id here.
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MvdDocumentoSerieFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMvdDocumentoSerieFilial];ReadOnly[false];Entities[MVD_DOCUMENTO_SERIE_FILIAL:IdMvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE:IdDocSerie|TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MvdDocumentoSerieFilial")]
    [System.ComponentModel.Composition.Export(typeof(System.Object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial")]
	public class MvdDocumentoSerieFilial : Entity
	{
		#region Primitive Properties

        // The backing field is nullable, matching IsNull[true] in the metadata, so a missing value
        // stays null instead of becoming 0.
        private Nullable<Int32> _ExIdBeltaro;
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Beltaro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "ExIdBeltaro", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO];IsMeasure[false]")]
        public Nullable<Int32> ExIdBeltaro
        {
            get
            {
                return _ExIdBeltaro;
            }
            set
            {
                // Comparison of Nullable<Int32> is lifted. Null against null counts as equal, so
                // nothing happens. Null against 5, or 5 against 6, counts as different and runs
                // the steps below.
                if (_ExIdBeltaro != value)
                {
                    // Validation runs before any event or assignment. If it throws, the field
                    // keeps its old value and no change notification is raised.
                    ValidateProperty("ExIdBeltaro", value);
                    // The changing notification has to fire while the old value is still in the
                    // field, and the changed notification only after the assignment. Reordering
                    // these steps would hand listeners the wrong value.
                    RaiseDataMemberChanging("ExIdBeltaro");
                    _ExIdBeltaro = value;
                    RaiseDataMemberChanged("ExIdBeltaro");
                }
            }
        }

        // Nullable like ExIdBeltaro, and its setter follows the same validate, notify and assign
        // sequence.
        private Nullable<Int32> _ExIdLoja;
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "ExIdLoja", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA];IsMeasure[false]")]
        public Nullable<Int32> ExIdLoja
        {
            get
            {
                return _ExIdLoja;
            }
            set
            {
                // An unchanged value raises no events and is not validated, so assigning the
                // current value again has no effect.
                if (_ExIdLoja != value)
                {
                    ValidateProperty("ExIdLoja", value);
                    RaiseDataMemberChanging("ExIdLoja");
                    _ExIdLoja = value;
                    RaiseDataMemberChanged("ExIdLoja");
                }
            }
        }

        // Nullable external id with the same setter sequence as the other Ex* properties.
        private Nullable<Int32> _ExIdTerminal;
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Terminal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "ExIdTerminal", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL];IsMeasure[false]")]
        public Nullable<Int32> ExIdTerminal
        {
            get
            {
                return _ExIdTerminal;
            }
            set
            {
                // Assigning null to a field that is already null skips validation and events, as
                // in the other nullable setters.
                if (_ExIdTerminal != value)
                {
                    ValidateProperty("ExIdTerminal", value);
                    RaiseDataMemberChanging("ExIdTerminal");
                    _ExIdTerminal = value;
                    RaiseDataMemberChanged("ExIdTerminal");
                }
            }
        }

        // Not nullable, so a new instance holds 0 until assigned. IsRequired on the DataMember
        // makes the member mandatory during data-contract deserialization.
        private Int32 _IdDocSerie;
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Doc Serie", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "IdDocSerie", EmitDefaultValue = true, IsRequired = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        public Int32 IdDocSerie
        {
            get
            {
                return _IdDocSerie;
            }
            set
            {
                // On a fresh instance, assigning 0 matches the default and raises nothing. Any
                // other value, for example 7, goes through validation and both notifications.
                if (_IdDocSerie != value)
                {
                    ValidateProperty("IdDocSerie", value);
                    RaiseDataMemberChanging("IdDocSerie");
                    _IdDocSerie = value;
                    RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }

        // Second foreign-key value. It is also an Int32 that defaults to 0 and is required during
        // deserialization.
        private Int32 _IdFilialPfj;
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true, IsRequired = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        public Int32 IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // The same change guard applies, so repeating the current branch id is ignored.
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        // Primary key field, marked with [Key] and flagged IsAutomaticSequency[true] in the
        // metadata. Until it is assigned it holds 0.
        private Int32 _IdMvdDocumentoSerieFilial;
        /// <summary>
        /// Chave primária
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Mvd Documento Serie Filial", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [DataMember(Name = "IdMvdDocumentoSerieFilial", EmitDefaultValue = true, IsRequired = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        public Int32 IdMvdDocumentoSerieFilial
        {
            get
            {
                return _IdMvdDocumentoSerieFilial;
            }
            set
            {
                // The key passes through the same validate and notify sequence as ordinary
                // columns. Code that reassigns it therefore raises change events too.
                if (_IdMvdDocumentoSerieFilial != value)
                {
                    ValidateProperty("IdMvdDocumentoSerieFilial", value);
                    RaiseDataMemberChanging("IdMvdDocumentoSerieFilial");
                    _IdMvdDocumentoSerieFilial = value;
                    RaiseDataMemberChanged("IdMvdDocumentoSerieFilial");
                }
            }
        }

        // Boolean with default false, so a new instance starts with Inativo false unless it is
        // set.
        private Boolean _Inativo;
        /// <summary>
        /// Campo que indica se a filial está ativa para utilizar a série fiscal
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.INATIVO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.INATIVO];IsMeasure[false]")]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Toggling from false to true, or back, raises both notifications. Setting the
                // same value again does nothing.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        // Held as Int64, unlike the Int32 ids, so the counter can exceed Int32.MaxValue.
        private Int64 _NumeroAtual;
        /// <summary>
        /// Usado na geração de serial de NF. Campo em desuso. Ver MVD_DOCUMENTO_SERIE
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Numero Atual", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name = "NumeroAtual", EmitDefaultValue = true, IsRequired = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL];IsMeasure[false]")]
        public Int64 NumeroAtual
        {
            get
            {
                return _NumeroAtual;
            }
            set
            {
                // The setter sequence is the same as for the other persisted properties.
                if (_NumeroAtual != value)
                {
                    ValidateProperty("NumeroAtual", value);
                    RaiseDataMemberChanging("NumeroAtual");
                    _NumeroAtual = value;
                    RaiseDataMemberChanged("NumeroAtual");
                }
            }
        }

        // Backing field for the temporary key. It has no BeltaroPublicationField and does not
        // appear in CreateMetaDataMaps, so it is never mapped to a column.
        private Int32 _TemporaryIdMvdDocumentoSerieFilial;
        /// <summary>
        /// Temporary Key
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Mvd Documento Serie Filial (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember(Name = "TemporaryIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
        public Int32 TemporaryIdMvdDocumentoSerieFilial
        {
            get
            {
                // The getter can write to the field. When the IsNullOrEmpty extension reports the
                // stored value as empty, the current IdMvdDocumentoSerieFilial is copied in and
                // then kept. If IsNullOrEmpty treats 0 as empty, a new instance whose key is set
                // to 42 before the first read returns 42. It keeps returning 42 even if the key
                // later changes to 43.
                if (_TemporaryIdMvdDocumentoSerieFilial.IsNullOrEmpty())
                {
                    _TemporaryIdMvdDocumentoSerieFilial = this._IdMvdDocumentoSerieFilial;
                }
                return _TemporaryIdMvdDocumentoSerieFilial;
            }
            set
            {
                // Unlike the persisted setters, this one skips ValidateProperty and raises no
                // change notifications. Only the field is updated.
                if (_TemporaryIdMvdDocumentoSerieFilial != value)
                {
                    _TemporaryIdMvdDocumentoSerieFilial = value;
                }
            }
        }
        #endregion
        #region Navigation Properties

		#endregion

        #region Propriedades de Auditoria
        #endregion


        #region Auditoria

        #region Beltaro.Operacional.Loja.Carga.BM.NotaFiscalSerie.MvdDocumentoSerieFilial
        /// <summary>
        /// Devolve a lista com todas as entidades da hierarquica. Método normalmente utilizado nos
        /// eventos adicionais.
        /// </summary>
        /// <returns></returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The list holds only this instance because the class declares no navigation or detail
            // collections. Overrides can append related entities after it.
            var entities = new List<Object>();
            entities.Add(this);
            return entities;

        }

        /// <summary>
        /// Reseta todos os campos que contém coleções de entidades de detalhe. Método normalmente utilizado nos
        /// eventos adicionais.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #endregion

        // Builds the list of table and column mappings for this entity on top of whatever the base
        // Entity already supplies.
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any mappings the base already defined. This method
            // only adds to that list.
            var edmMap = base.CreateMetaDataMaps();

            // Looks up an existing entry for this entity set by its qualified name. FirstOrDefault
            // gives null when there is none.
            var currentMap = edmMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL").FirstOrDefault();
            if (currentMap == null)
            {
                // A new entry points at the BM-side MVD_DOCUMENTO_SERIE_FILIAL type under the same
                // qualified set name used in the lookup. CheckExistence is set to false.
                currentMap =
                new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL),
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL"
                };
                // The new entry has to be added to the list, or the property maps attached below
                // would not be part of the result.
                edmMap.Add(currentMap);
            }

            // Each property map links Source, the property name on this class, to Target, the
            // column name, under an EdmKey that matches the property's BeltaroPublicationField.
            // Maps are appended with no duplicate check, so the entry ends up with any maps it
            // already had plus these eight.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.INATIVO",
                    Source = "Inativo",
                    Target = "INATIVO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // A plain column of this table: not a key, not a foreign key, and updatable.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO",
                    Source = "ExIdBeltaro",
                    Target = "EX_ID_BELTARO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // A plain column configured the same way as ExIdBeltaro.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA",
                    Source = "ExIdLoja",
                    Target = "EX_ID_LOJA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // Maps the Int64 counter to NUMERO_ATUAL as an ordinary updatable column.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL",
                    Source = "NumeroAtual",
                    Target = "NUMERO_ATUAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // The last of the plain columns. Its QualifiedEntitySetName and RelationPropertyName
            // point at this table itself.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL",
                    Source = "ExIdTerminal",
                    Target = "EX_ID_TERMINAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // A foreign key. Unlike the plain columns, its QualifiedEntitySetName and
            // RelationPropertyName name TBC_FILIAL, the referenced set, while the entry still
            // belongs to this table's map. TargetKeyName is left empty.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ",
                    Source = "IdFilialPfj",
                    Target = "ID_FILIAL_PFJ",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL",
                    RelationPropertyName = "TBC_FILIAL"
                }
            );

            // This is the only map with IsKey true, which matches the [Key] attribute and the
            // PrimaryKeys value declared on the class.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL",
                    Source = "IdMvdDocumentoSerieFilial",
                    Target = "ID_MVD_DOCUMENTO_SERIE_FILIAL",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE_FILIAL",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE_FILIAL"
                }
            );

            // The second foreign key, pointing at MVD_DOCUMENTO_SERIE in the same way that
            // IdFilialPfj points at TBC_FILIAL.
            currentMap.PropertiesMap.Add
            (
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE",
                    Source = "IdDocSerie",
                    Target = "ID_DOC_SERIE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE",
                    RelationPropertyName = "MVD_DOCUMENTO_SERIE"
                }
            );

            // Returns the base list together with the entry for this table. The entry holds one
            // map for each of the eight persisted properties: five plain, two foreign keys and one
            // key.
            return edmMap;
        }



    }
}
