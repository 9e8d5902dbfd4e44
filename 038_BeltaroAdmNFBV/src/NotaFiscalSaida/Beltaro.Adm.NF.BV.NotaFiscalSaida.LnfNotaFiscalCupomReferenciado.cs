/*
 * Represents one row of LNF_NOTA_FISCAL_CUPOM_REFERENCIADO as a serializable entity whose property
 * setters validate and raise change notifications through the Entity base class. The row points to
 * its parent outgoing note through IdNotaFiscalSaida. LoadParent turns that id into a serialized
 * one-condition search, asks the domain service for the matching LnfNotaFiscalSaida, and stores it
 * in the navigation property. CreateMetaDataMaps tells the base mapping which properties are
 * stored in which columns, including the key and two foreign keys, while CodModeloFiscal and
 * DescModeloFiscal are reached only through lookup attributes. LxTipoNfRelacao is turned into
 * display text from the LX_TIPO_NF_RELACAO domain dictionary on every read of LxTipoNfRelacaoName.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The view is published with ID_NOTA_FISCAL_CUPOM_REFERENCIADO as its primary key and
    // IsUpdatable set to false. The FunctionalPoint string names LNF_NOTA_FISCAL_SAIDA as the
    // parent entity and IdNotaFiscalCupomReferenciado as the temporary key name, which lines up
    // with the TemporaryIdNotaFiscalCupomReferenciado property further down.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Cupons Referenciados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCupomReferenciado];ReadOnly[false];Entities[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO:IdNotaFiscalCupomReferenciado|LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalCupomReferenciado")]
    public class LnfNotaFiscalCupomReferenciado : Entity /* Do not delete or change line! GENERATION TEMPLATE */
    {
        #region Fields

        // Backing fields for the public properties. Every setter compares the new value with the
        // stored field and does nothing when they are equal, so these fields only change through a
        // real difference or through direct assignment inside the class.
        private string _CodModeloFiscal;
        // DataEmissaoCupom is a non-nullable DateTime, so an instance that was never assigned
        // holds DateTime.MinValue rather than null.
        private DateTime _DataEmissaoCupom;
        private string _DescModeloFiscal;
        // Nullable, so null and 0 are distinct states: a setter call moving from null to 0 counts
        // as a change.
        private long? _ExIdAtendimento;
        // Non-nullable int that CreateMetaDataMaps maps as a foreign key to ID_MODELO_FISCAL in
        // LCF_MODELO_FISCAL; it holds 0 until assigned.
        private int _IdModeloFiscal;
        // Holds the [Key] value of the row and is also the fallback source for the temporary key
        // field below.
        private int _IdNotaFiscalCupomReferenciado;
        // Foreign key to the parent outgoing note; LoadParent uses its current value as the only
        // search condition.
        private long? _IdNotaFiscalSaida;
        // Raw type code; LxTipoNfRelacaoName converts it to a string and uses that string as the
        // dictionary key for the display text.
        private byte? _LxTipoNfRelacao;

        // Cache for the display text of LxTipoNfRelacao; the getter rewrites it on every read, so
        // it never keeps a stale value past one access.
        private string _lxTipoNfRelacaoName;
        private string _NumeroCoo;
        private string _NumeroCupom;
        // Temporary key that the getter fills from _IdNotaFiscalCupomReferenciado while the
        // IsNullOrEmpty extension reports it empty.
        private int _TemporaryIdNotaFiscalCupomReferenciado;
        // Parent note object; it is filled by LoadParent or by direct assignment, and it is not
        // kept in step with IdNotaFiscalSaida automatically.
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

        #endregion

        // Builds a list with one search, IdNotaFiscalSaida == current value, serializes it, and
        // passes it to GetLnfNotaFiscalSaidaByEntitySearchNoAssociations with an empty second
        // argument. The first result, or null when the query returns nothing, is assigned through
        // the LnfNotaFiscalSaida setter, so an earlier parent is replaced even when nothing is
        // found. Call it again after changing IdNotaFiscalSaida, because the setter of that id
        // does not reload the parent.
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            //Cria lista de EntitySearch para o pai
            var entitySearchs = new List<EntitySearch>();

            // The three expressions must stay in field, comparison, value order to form the single
            // condition "IdNotaFiscalSaida == value". The value is the nullable id as it stands at
            // the time of the call.
            var entitySearch = new EntitySearch("LnfNotaFiscalSaida")
            {
                Expressions =
                {
                    new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"),
                    new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="),
                    new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida)
                }
            };
            // Only one search is added, so the query filters on the parent id alone.
            entitySearchs.Add(entitySearch);

            // The domain service query takes the search as serialized text rather than as objects,
            // so the list is converted with SerializationManager before the call.
            var xmlConsulta = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            //Busca entidade pai
            LnfNotaFiscalSaida =
                context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(xmlConsulta, "")
                       .Select(r => r)
                       .FirstOrDefault();
        }

        // Returns a new list holding only this instance, because this entity has no child entities
        // to flatten. Derived types can override it to append their own related objects.
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on each call, so callers may add to it without affecting later
            // calls.
            var listaEntidades = new List<object> { this };

            return listaEntidades;
        }

        // Empty because this type holds no detail collections to clear; overrides can add their
        // own reset steps.
        public virtual void ResetDetails()
        {
/* Do not delete or change line! GENERATION TEMPLATE */
        }

        #region Properties

        /// <summary>
        ///     Gets or Sets CodModeloFiscal
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(
            "Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            get
            {
                return _CodModeloFiscal;
            }
            // A code assigned here is not checked against IdModeloFiscal or DescModeloFiscal; the
            // three model properties are set independently.
            set
            {
                // Equal values return early, so re-assigning the same code runs no validation and
                // raises no change events. String comparison is by value, not by reference.
                // BeltaroStringLength limits the code to 2 characters.
                if (_CodModeloFiscal != value)
                {
                    // Validation runs first and the changing notification second, and only after
                    // both calls return is the field written and the changed notification raised.
                    // This order lets listeners see the old value during the changing event.
                    ValidateProperty("CodModeloFiscal", value);
                    RaiseDataMemberChanging("CodModeloFiscal");
                    _CodModeloFiscal = value;
                    RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets DataEmissaoCupom
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataEmissaoCupom", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [FunctionalPoint(
            "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM")]
        public DateTime DataEmissaoCupom
        {
            get
            {
                return _DataEmissaoCupom;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs from the stored
                // one only in DateTimeKind counts as equal and is ignored.
                if (_DataEmissaoCupom != value)
                {
                    ValidateProperty("DataEmissaoCupom", value);
                    RaiseDataMemberChanging("DataEmissaoCupom");
                    _DataEmissaoCupom = value;
                    RaiseDataMemberChanged("DataEmissaoCupom");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets DescModeloFiscal
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(
            "Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
        {
            get
            {
                return _DescModeloFiscal;
            }
            set
            {
                // BeltaroStringLength limits the description to 40 characters. The setter does not
                // copy it from any model record; it only stores what the caller assigns.
                if (_DescModeloFiscal != value)
                {
                    ValidateProperty("DescModeloFiscal", value);
                    RaiseDataMemberChanging("DescModeloFiscal");
                    _DescModeloFiscal = value;
                    RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets ExIdAtendimento
        /// </summary>
        [DataMember(Name = "ExIdAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ex Id Atendimento ", Description = "", Order = 2, AutoGenerateField = false, GroupName = "",
             ResourceType = null)]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO")]
        public long? ExIdAtendimento
        {
            get
            {
                return _ExIdAtendimento;
            }
            set
            {
                // Nullable comparison: null to null is no change, while null to 5 or 5 to null are
                // changes and run the full validate-and-notify sequence.
                if (_ExIdAtendimento != value)
                {
                    ValidateProperty("ExIdAtendimento", value);
                    RaiseDataMemberChanging("ExIdAtendimento");
                    _ExIdAtendimento = value;
                    RaiseDataMemberChanged("ExIdAtendimento");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets IdModeloFiscal
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public int IdModeloFiscal
        {
            get
            {
                return _IdModeloFiscal;
            }
            set
            {
                // Writing a new model id does not update CodModeloFiscal or DescModeloFiscal;
                // callers must set those as well if they need to match.
                if (_IdModeloFiscal != value)
                {
                    ValidateProperty("IdModeloFiscal", value);
                    RaiseDataMemberChanging("IdModeloFiscal");
                    _IdModeloFiscal = value;
                    RaiseDataMemberChanged("IdModeloFiscal");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets IdNotaFiscalCupomReferenciado
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdNotaFiscalCupomReferenciado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Cupom Referenciado", Description = "", Order = 3, AutoGenerateField = true,
             GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO")]
        public int IdNotaFiscalCupomReferenciado
        {
            get
            {
                return _IdNotaFiscalCupomReferenciado;
            }
            set
            {
                // This is the [Key] property. After the temporary key has taken a value that is
                // not reported empty, changes made here no longer reach
                // TemporaryIdNotaFiscalCupomReferenciado.
                if (_IdNotaFiscalCupomReferenciado != value)
                {
                    ValidateProperty("IdNotaFiscalCupomReferenciado", value);
                    RaiseDataMemberChanging("IdNotaFiscalCupomReferenciado");
                    _IdNotaFiscalCupomReferenciado = value;
                    RaiseDataMemberChanged("IdNotaFiscalCupomReferenciado");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets IdNotaFiscalSaida
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [FunctionalPoint(
            "Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long? IdNotaFiscalSaida
        {
            get
            {
                return _IdNotaFiscalSaida;
            }
            set
            {
                // Changing the parent id leaves LnfNotaFiscalSaida pointing at the previous parent
                // object until LoadParent runs again or the navigation property is reassigned.
                if (_IdNotaFiscalSaida != value)
                {
                    ValidateProperty("IdNotaFiscalSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalSaida");
                    _IdNotaFiscalSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets LxTipoNfRelacao
        /// </summary>
        [DataMember(Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [FunctionalPoint(
            "Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NF_RELACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO")]
        public byte? LxTipoNfRelacao
        {
            get
            {
                return _LxTipoNfRelacao;
            }
            set
            {
                // Only a notification for LxTipoNfRelacao is raised here; LxTipoNfRelacaoName
                // returns the new text on its next read, but no change event is raised for it.
                if (_LxTipoNfRelacao != value)
                {
                    ValidateProperty("LxTipoNfRelacao", value);
                    RaiseDataMemberChanging("LxTipoNfRelacao");
                    _LxTipoNfRelacao = value;
                    RaiseDataMemberChanged("LxTipoNfRelacao");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets NumeroCoo
        /// </summary>
        [DataMember(Name = "NumeroCoo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nº  do COO", Description = "", Order = 5, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(
            "Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO")]
        public string NumeroCoo
        {
            get
            {
                return _NumeroCoo;
            }
            set
            {
                // BeltaroStringLength limits the COO number to 20 characters.
                if (_NumeroCoo != value)
                {
                    ValidateProperty("NumeroCoo", value);
                    RaiseDataMemberChanging("NumeroCoo");
                    _NumeroCoo = value;
                    RaiseDataMemberChanged("NumeroCoo");
                }
            }
        }

        /// <summary>
        ///     Gets or Sets NumeroCupom
        /// </summary>
        [DataMember(Name = "NumeroCupom", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nº do ECF", Description = "", Order = 6, AutoGenerateField = true, GroupName = "",
             ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(
            "Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM];IsMeasure[false]"
            )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", 
            EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM")]
        public string NumeroCupom
        {
            get
            {
                return _NumeroCupom;
            }
            set
            {
                // BeltaroStringLength limits this number to 5 characters.
                if (_NumeroCupom != value)
                {
                    // Null and empty string are different values here, so a change from null to an
                    // empty string passes the equality check and runs validation.
                    ValidateProperty("NumeroCupom", value);
                    RaiseDataMemberChanging("NumeroCupom");
                    _NumeroCupom = value;
                    RaiseDataMemberChanged("NumeroCupom");
                }
            }
        }

        /// <summary>
        ///   Gets or Sets TemporaryIdNotaFiscalCupomReferenciado
        /// </summary>
        [DataMember(Name = "TemporaryIdNotaFiscalCupomReferenciado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Cupom Referenciado (Tmp)", Description = "Temporary Key", Order = 3,
             AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdNotaFiscalCupomReferenciado
        {
            get
            {
                // Lazy fallback: while the IsNullOrEmpty extension reports the temporary key
                // empty, each read copies the current real key into it. For example, with the
                // temporary field empty and the key at 42, the first read stores and returns 42.
                if (_TemporaryIdNotaFiscalCupomReferenciado.IsNullOrEmpty())
                    _TemporaryIdNotaFiscalCupomReferenciado = _IdNotaFiscalCupomReferenciado;
                return _TemporaryIdNotaFiscalCupomReferenciado;
            }
            set
            {
                // Unlike the other setters, this one runs no validation and raises no change
                // notifications.
                if (_TemporaryIdNotaFiscalCupomReferenciado != value)
                    _TemporaryIdNotaFiscalCupomReferenciado = value;
            }
        }

        #endregion

        /// <summary>
        ///     Gets or sets LnfNotaFiscalSaida.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalCupomReferenciado", "IdNotaFiscalSaida",
            "IdNotaFiscalSaida", IsForeignKey = true)]
        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get
            {
                return _LnfNotaFiscalSaida;
            }
            set
            {
                // The comparison uses != on the entity type. Assigning a different object raises
                // only RaisePropertyChanged, with no validation or changing event, and does not
                // update IdNotaFiscalSaida.
                if (_LnfNotaFiscalSaida != value)
                {
                    _LnfNotaFiscalSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }

        #region Extention Methods

        // Starts from the base class maps, finds or creates the entry for
        // BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, and adds eight property maps
        // to it: five data columns, the key, and two foreign keys. CodModeloFiscal,
        // DescModeloFiscal, the temporary key and the display name get no column entry. The same
        // list returned by the base class is returned with these additions.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();


            // FirstOrDefault yields null when the base class supplied no entry for this entity
            // set, which the next branch handles.
            var edmEntityMetaData =
                maps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO")
                    .FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A missing entry is created for the LNF_NOTA_FISCAL_CUPOM_REFERENCIADO type with
                // CheckExistence set to false. It is added to maps before any property map is
                // attached, so the additions below always land in an entry that is in the returned
                // list.
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LNF_NOTA_FISCAL_CUPOM_REFERENCIADO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
                };

                maps.Add(edmEntityMetaData);
            }

            // The next five entries map plain columns of this table by source property name to
            // target column name, all updatable and neither key nor foreign key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO",
                Source = "NumeroCoo",
                Target = "NUMERO_COO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM",
                Source = "NumeroCupom",
                Target = "NUMERO_CUPOM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO",
                Source = "ExIdAtendimento",
                Target = "EX_ID_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM",
                Source = "DataEmissaoCupom",
                Target = "DATA_EMISSAO_CUPOM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO",
                Source = "LxTipoNfRelacao",
                Target = "LX_TIPO_NF_RELACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            // The only entry with IsKey true; it ties IdNotaFiscalCupomReferenciado to the primary
            // key column named in the class attribute.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO",
                Source = "IdNotaFiscalCupomReferenciado",
                Target = "ID_NOTA_FISCAL_CUPOM_REFERENCIADO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO",
                RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"
            });

            // Foreign key entry: its QualifiedEntitySetName and RelationPropertyName name
            // LCF_MODELO_FISCAL rather than this table, linking ID_MODELO_FISCAL to the model set.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL",
                Source = "IdModeloFiscal",
                Target = "ID_MODELO_FISCAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL",
                RelationPropertyName = "LCF_MODELO_FISCAL"
            });

            // Foreign key to the parent LNF_NOTA_FISCAL_SAIDA set, the same column used by
            // LoadParent and by the Association attribute on LnfNotaFiscalSaida.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                Source = "IdNotaFiscalSaida",
                Target = "ID_NOTA_FISCAL_SAIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });

            // The base entries and the added ones are returned together in one list.
            return maps;
        }

        #endregion

        #region Domains

        /// <summary>
        /// Get mapped domains values for LxTipoNfRelacao
        /// </summary>
        /// <example>
        ///  var values = GetLxTipoNfRelacaoValues(); 
        ///  return values[this.LxTipoNfRelacao.ToString()];
        /// </example>
        public Dictionary<string, string> GetLxTipoNfRelacaoValues()
        {
            // Fetches the code-to-text dictionary from the LX_TIPO_NF_RELACAO domain on every
            // call; nothing is cached in this instance.
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NF_RELACAO.GetValues();
        }

        [DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoNfRelacaoName
        {
            get
            {
                // With no type code, the display text is always the empty string.
                if (LxTipoNfRelacao.IsNull())
                {
                    _lxTipoNfRelacaoName = string.Empty;

                }
                else
                {
                    // The byte is converted with ToString, so a code of 3 looks up the key "3";
                    // dictionary keys must use the same plain decimal form.
                    var value = LxTipoNfRelacao.ToString();
                    var values = GetLxTipoNfRelacaoValues();
                    // A code that is missing from the dictionary yields an empty string rather
                    // than throwing.
                    var text = values.ContainsKey(value) ? values[value] : string.Empty;

                    // The cache is rewritten whenever the looked-up text differs, so the returned
                    // value always reflects the current code.
                    if (text != _lxTipoNfRelacaoName)
                        _lxTipoNfRelacaoName = text;
                }

               
                return _lxTipoNfRelacaoName;
            }

            set
            {
                // A value written here lasts only until the next read, because the getter always
                // replaces it with the empty string or the looked-up text.
                _lxTipoNfRelacaoName = value;
            }
        }
        #endregion  
    }
}
