/*
 * Defines a data entity for an outgoing invoice item: a key, a nullable reference to the parent
 * item record, a flag, a numeric type code with a readable name, and two short text fields. Each
 * primitive property setter does nothing when the new value equals the old one. Otherwise it
 * validates the value, raises a changing notification, stores the value and raises a changed
 * notification. LoadParent sends a serialized equality filter on the parent id to the domain
 * service and stores the first match in the navigation property. CreateMetaDataMaps adds mappings
 * from each property to its column on top of the base class's mappings, and OnSavingChanges sets
 * the flag before any save.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using Beltaro.Adm.NF.BV.Domains;
using System.Runtime.CompilerServices;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    // The publication attribute marks the entity as not updatable and names
    // ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT as its primary key. The FunctionalPoint string names
    // LNF_NOTA_FISCAL_ITEM_SAIDA as the parent entity, matching the navigation property declared
    // further down.
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemObsFiscoCont")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Observação Fisco item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    public class LnfNotaFiscalItemObsFiscoCont : Entity
    {
        #region Primitive Properties

        // Backing field for the entity key. It is the only property marked [Key] and the only one
        // mapped with IsKey true in CreateMetaDataMaps.
        private long _IdNotaFiscalItemObsFiscoCont;
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = @"IdNotaFiscalItemObsFiscoCont", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Nota Fiscal Item Obs Fisco Cont", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 1)]
        [Key]
        public long IdNotaFiscalItemObsFiscoCont
        {
            get
            {
                return _IdNotaFiscalItemObsFiscoCont;
            }
            set
            {
                // Assigning the value the property already holds returns at once: there is no
                // validation and no change notification, so setting the same id again is never
                // reported as a change.
                if (_IdNotaFiscalItemObsFiscoCont != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one, so the getter returns the previous key until the assignment two lines
                    // below.
                    ValidateProperty("IdNotaFiscalItemObsFiscoCont", value);
                    // The order is changing notification, then assignment, then changed
                    // notification. Listeners of the first event read the old value and listeners
                    // of the second read the new one.
                    RaiseDataMemberChanging("IdNotaFiscalItemObsFiscoCont");
                    _IdNotaFiscalItemObsFiscoCont = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemObsFiscoCont");
                }
            }
        }
        // Nullable foreign key to the parent item. The association on LnfNotaFiscalItemSaida joins
        // on it, and LoadParent uses its current value, null included, as the search value.
        private Nullable<long> _IdNotaFiscalItemSaida;
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [DataMember(Name = @"IdNotaFiscalItemSaida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Nota Fiscal Item Saida", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 7)]
        public Nullable<long> IdNotaFiscalItemSaida
        {
            get
            {
                return _IdNotaFiscalItemSaida;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and skips the
                // update, while null against 5 counts as different and goes through validation and
                // both notifications.
                if (_IdNotaFiscalItemSaida != value)
                {
                    ValidateProperty("IdNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    _IdNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }
        }
        // Nullable flag. OnSavingChanges sets it to true whenever the entity is being saved, so a
        // value assigned before a save does not survive the save.
        private Nullable<bool> _IndicaNotaFiscalItemSaida;
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [DataMember(Name = @"IndicaNotaFiscalItemSaida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Indica Nota Fiscal Item Saida", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 2)]
        public Nullable<bool> IndicaNotaFiscalItemSaida
        {
            get
            {
                return _IndicaNotaFiscalItemSaida;
            }
            set
            {
                if (_IndicaNotaFiscalItemSaida != value)
                {
                    ValidateProperty("IndicaNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IndicaNotaFiscalItemSaida");
                    _IndicaNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IndicaNotaFiscalItemSaida");
                }
            }
        }
        // Numeric type code limited to three digits by its metadata. LxTipoObsFiscoContName turns
        // it into a display text through the LX_TIPO_OBS_FISCO_CONT domain values.
        private Nullable<byte> _LxTipoObsFiscoCont;
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
        [DataMember(Name = @"LxTipoObsFiscoCont", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Tipo Observação", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 3)]
        public Nullable<byte> LxTipoObsFiscoCont
        {
            get
            {
                return _LxTipoObsFiscoCont;
            }
            set
            {
                if (_LxTipoObsFiscoCont != value)
                {
                    ValidateProperty("LxTipoObsFiscoCont", value);
                    RaiseDataMemberChanging("LxTipoObsFiscoCont");
                    _LxTipoObsFiscoCont = value;
                    RaiseDataMemberChanged("LxTipoObsFiscoCont");
                }
            }
        }
        // Text limited to 20 characters by BeltaroStringLength. The != check below is an ordinal
        // string comparison, so a change in letter case alone counts as a change and raises both
        // notifications.
        private string _XCampo;
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
        [DataMember(Name = @"XCampo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO")]
        [XmlAttribute]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name = @"X Campo", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 4)]
        public string XCampo
        {
            get
            {
                return _XCampo;
            }
            set
            {
                if (_XCampo != value)
                {
                    ValidateProperty("XCampo", value);
                    RaiseDataMemberChanging("XCampo");
                    _XCampo = value;
                    RaiseDataMemberChanged("XCampo");
                }
            }
        }
        // Text limited to 60 characters by BeltaroStringLength. Null and empty string are
        // different values for the change check in the setter.
        private string _XTexto;
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
        [DataMember(Name = @"XTexto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO")]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = @"X Texto", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 5)]
        public string XTexto
        {
            get
            {
                return _XTexto;
            }
            set
            {
                if (_XTexto != value)
                {
                    ValidateProperty("XTexto", value);
                    RaiseDataMemberChanging("XTexto");
                    _XTexto = value;
                    RaiseDataMemberChanged("XTexto");
                }
            }
        }

        #endregion Primitive Properties
        #region Navigation Properties

        // Parent item reference. It is left out of XML and SOAP serialization but included in the
        // data contract and in the [Include] association. LoadParent fills it from the domain
        // service.
        private LnfNotaFiscalItemSaida _LnfNotaFiscalItemSaida;
        [DataMember(Name = @"LnfNotaFiscalItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemObsFiscoCont", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey = true)]
        public LnfNotaFiscalItemSaida LnfNotaFiscalItemSaida
        {
            get
            {
                return _LnfNotaFiscalItemSaida;
            }
            set
            {
                // Compares by reference, so assigning a different instance that holds the same
                // data still replaces the field. Unlike the primitive setters, this path runs no
                // validation and no changing notification, and it leaves IdNotaFiscalItemSaida as
                // it was.
                if (!ReferenceEquals(_LnfNotaFiscalItemSaida, value))
                {
                    _LnfNotaFiscalItemSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
                }
            }
        }
        
        #endregion Navigation Properties
        
        /// <summary>
        /// This function will load parent entities
        /// </summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Builds a single EntitySearch from three expressions: a property name, an operator
            // and a value. Together they express the condition IdNotaFiscalItemSaida == current
            // id.
            List<Beltaro.Tools.EntitySearch> filters = new List<Beltaro.Tools.EntitySearch>();

            // LnfNotaFiscalItemSaida
            Beltaro.Tools.EntitySearch lnfNotaFiscalItemSaidafilter1 = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemSaida");
            lnfNotaFiscalItemSaidafilter1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyC, "IdNotaFiscalItemSaida"));
            lnfNotaFiscalItemSaidafilter1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is read when the filter is built. Changing IdNotaFiscalItemSaida
            // afterwards does not change this search, so set the id before calling LoadParent.
            lnfNotaFiscalItemSaidafilter1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdNotaFiscalItemSaida));
            filters.Add(lnfNotaFiscalItemSaidafilter1);
            // The filter list is serialized to a string because the domain service method takes
            // the filter in string form, not as objects.
            string lnfNotaFiscalItemSaidafilter = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);

            // FirstOrDefault yields null when nothing matches. In that case the navigation
            // property is overwritten with null rather than left holding an earlier parent.
            LnfNotaFiscalItemSaida = context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(lnfNotaFiscalItemSaidafilter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// This method retrieves all entity instances from this class hierarchy
        /// Usage: partial entity methods invokation, change inspecting
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The entity has no child collections, so the list holds only this instance. The
            // method is virtual, so a subclass with children can override it and add them.
            List<object> flatEntites = new List<object>();
            flatEntites.Add(this);
            return flatEntites;
        }

        /// <summary>
        /// This method reset all related entities which are from a 1:* relationship
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the mappings the base class produces and appends to that same list. The
            // caller therefore receives the base entries together with this entity's entries.
            var baseMaps = base.CreateMetaDataMaps();

            // Reuses the metadata entry for this entity set if the base class already created one,
            // so the property maps are attached to one shared entry instead of to a second entry
            // with the same name.
            var meta = baseMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT").FirstOrDefault();
            if (meta == null)
            {
                // When the base has no entry for this entity set, a new one is created with
                // CheckExistence false and bound to the LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT model
                // type.
                meta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" };
                baseMaps.Add(meta);
            };

            //Source: XCampo
            //Target: X_CAMPO
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO", Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            //Source: XTexto
            //Target: X_TEXTO
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO", Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            //Source: LxTipoObsFiscoCont
            //Target: LX_TIPO_OBS_FISCO_CONT
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            //Source: IndicaNotaFiscalItemSaida
            //Target: INDICA_NOTA_FISCAL_ITEM_SAIDA
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA", Source = "IndicaNotaFiscalItemSaida", Target = "INDICA_NOTA_FISCAL_ITEM_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            //Source: IdNotaFiscalItemObsFiscoCont
            //Target: ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", Source = "IdNotaFiscalItemObsFiscoCont", Target = "ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT" });
            //Source: IdNotaFiscalItemSaida
            //Target: ID_NOTA_FISCAL_ITEM_SAIDA
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });

            // The list now holds six property maps for this entity: four plain columns, the key
            // with IsKey true, and the parent id with IsFK true. The parent id map is qualified
            // with the parent entity set LNF_NOTA_FISCAL_ITEM_SAIDA rather than this one.
            return baseMaps;
        }

        // Returns the domain's code-to-text dictionary. LxTipoObsFiscoContName looks up the
        // decimal text of the code in it.
        public Dictionary<string, string> GetLxTipoObsFiscoContValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT.GetValues();
        }

        // Cache for the display text of LxTipoObsFiscoCont. The getter rewrites it on every read,
        // so it only holds the last value computed.
        private string _lxTipoObsFiscoContName;
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DataMember(IsRequired = false, Name = @"LxTipoObsFiscoContName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = @"Tipo Observação", Description = @"", GroupName = @"", AutoGenerateField = true, Order = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        public string LxTipoObsFiscoContName
        {
            get
            {
                // A missing code gives an empty name instead of a dictionary lookup.
                if (LxTipoObsFiscoCont.IsNull())
                {
                    _lxTipoObsFiscoContName = String.Empty;
                }
                else
                {
                    // The byte is turned into decimal text, so the dictionary keys must be decimal
                    // strings. For example, code 3 looks up the key "3"; if a code such as 9 has
                    // no key, the name is an empty string.
                    var value                              = LxTipoObsFiscoCont.ToString();
                    var domainValues                       = GetLxTipoObsFiscoContValues();
                    var lxTipoObsFiscoContName = domainValues.ContainsKey(value) ? domainValues[value] : String.Empty;
                    // Whatever was cached, including a value stored through the setter, is
                    // replaced by the text just looked up.
                    if (lxTipoObsFiscoContName != _lxTipoObsFiscoContName) _lxTipoObsFiscoContName = lxTipoObsFiscoContName;
                }

                return _lxTipoObsFiscoContName;
            }
            set
            {
                // The getter recomputes the name in both branches, so a value stored here is
                // overwritten at the next read and is never returned.
                _lxTipoObsFiscoContName = value;
            }
        }

        // Sets the flag for every change operation, insert, update or delete alike. The context
        // and changeOperation arguments are not read.
        public void OnSavingChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
            IndicaNotaFiscalItemSaida = true;
        }
    }
}
