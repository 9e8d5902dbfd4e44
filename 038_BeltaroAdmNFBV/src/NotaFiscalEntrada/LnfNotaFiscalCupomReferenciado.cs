/*
 * Holds one row of LNF_NOTA_FISCAL_CUPOM_REFERENCIADO as a data-contract entity. Its values are a
 * model id with its code and description, an emission date, COO and coupon numbers, a nullable
 * relation-type code and a nullable link to an LnfNotaFiscalEntrada row. Each scalar setter runs
 * the base Entity validation and change events only when the value really changes.
 * CreateMetaDataMaps tells the data layer which property feeds which column, and LoadParent fills
 * the parent navigation property by querying NotaFiscalEntradaDomainService with a serialized
 * filter. LxTipoNfRelacaoName turns the relation code into display text through the
 * LX_TIPO_NF_RELACAO domain values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #region LnfNotaFiscalCupomReferenciado POCO class
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [DataContract(IsReference = false, Name="LnfNotaFiscalCupomReferenciado")]
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Atendimentos Relacionados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCupomReferenciado];ReadOnly[false];Entities[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO:IdNotaFiscalCupomReferenciado|LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    public class LnfNotaFiscalCupomReferenciado : Entity
    {
        // Backing field for CodModeloFiscal; its EdmKey points into LCF_MODELO_FISCAL, and
        // CreateMetaDataMaps gives it no column map.
        private string _CodModeloFiscal;

        private DateTime _DataEmissaoCupom;

        private string _DescModeloFiscal;

        private int _IdModeloFiscal;

        // Real primary key; also the value the temporary key copies while that key is still unset.
        private int _IdNotaFiscalCupomReferenciado;

        // Nullable foreign key to the parent LnfNotaFiscalEntrada; LoadParent filters on it, and
        // the Association on LnfNotaFiscalEntrada pairs it with the parent's own
        // IdNotaFiscalEntrada.
        private long? _IdNotaFiscalEntrada;

        // Nullable relation-type code; LxTipoNfRelacaoName looks up its text by the code's decimal
        // string.
        private byte? _LxTipoNfRelacao;

        private string _NumeroCoo;

        private string _NumeroCupom;

        // Temporary key, filled lazily from _IdNotaFiscalCupomReferenciado by its getter.
        private int _TemporaryIdNotaFiscalCupomReferenciado;

        // Parent entity, set by LoadParent or through the property setter; it stays null until
        // loaded, or becomes null when no parent matches.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;

        // Cache for LxTipoNfRelacaoName; the getter recomputes it on every read, so it never holds
        // a stale name for long.
        private string _lxTipoNfRelacaoName;


        // Loads the parent LnfNotaFiscalEntrada through the given domain service, keyed on this
        // row's IdNotaFiscalEntrada, and stores it in LnfNotaFiscalEntrada, which raises
        // PropertyChanged when the reference changes. Set IdNotaFiscalEntrada before calling,
        // since it is read when the filter is built.
        public void LoadParent(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService context)
        {
            // The service takes a list of searches; this one holds a single search on the
            // LnfNotaFiscalEntrada entity.
            var entityFilters = new List<EntitySearch>();

            EntitySearch entitySearch;

            entitySearch = new EntitySearch("LnfNotaFiscalEntrada");

            // The three expressions added here name the property, the operator and the value,
            // giving the test IdNotaFiscalEntrada == this.IdNotaFiscalEntrada.
            entitySearch.Expressions.Add(
				new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalEntrada"));

			
            entitySearch.Expressions.Add(
								new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));

			
            // The value is read at call time; with IdNotaFiscalEntrada = 42 the filter asks for
            // the entry whose key is 42.
            entitySearch.Expressions.Add(
			                    new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));

			
            entityFilters.Add(entitySearch);

			// The domain service method takes its filters as a string, so the list is serialized
			// with SerializationManager before the call.
			var xml = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);

			// FirstOrDefault keeps the first match, or null when none is returned, so a missing
			// parent also clears a parent loaded earlier.
			this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(xml, "")
                    .Select(r => r).FirstOrDefault();



        }
        // Returns a new one-element list holding only this entity, since it has no child entities
        // to add; the method is virtual, so derived types can override it to add more.
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object> { this };
            return flatEntities;
        }

        // Empty here: this entity keeps no detail collections, so there is nothing to reset;
        // overrides may add their own.
        public virtual void ResetDetails()
        {
        }

        #region Public Properties



        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // Setting an equal value returns early, so no validation or change events fire.
                // Strings compare by content, and null differs from an empty string, so replacing
                // null with "" still raises both events.
                if (this._CodModeloFiscal != value)
                {
                    // Validation runs before anything changes, while the old value is still in the
                    // field.
                    this.ValidateProperty("CodModeloFiscal", value);
                    // The changing event fires before the assignment and the changed event after
                    // it; every setter in this class that raises these events keeps this same
                    // order.
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;

                    this.RaiseDataMemberChanged("CodModeloFiscal");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataEmissaoCupom", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM")]
        public DateTime DataEmissaoCupom
        {
            get
            {
                return this._DataEmissaoCupom;
            }
            set
            {
                // DateTime inequality compares ticks only, so two dates with equal ticks but a
                // different Kind count as equal and raise no events.
                if (this._DataEmissaoCupom != value)
                {
                    this.ValidateProperty("DataEmissaoCupom", value);
                    this.RaiseDataMemberChanging("DataEmissaoCupom");
                    this._DataEmissaoCupom = value;

                    this.RaiseDataMemberChanged("DataEmissaoCupom");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
        {
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                // Like CodModeloFiscal, this property's EdmKey lies under LCF_MODELO_FISCAL and
                // CreateMetaDataMaps gives it no column map.
                if (this._DescModeloFiscal != value)
                {
                    this.ValidateProperty("DescModeloFiscal", value);
                    this.RaiseDataMemberChanging("DescModeloFiscal");
                    this._DescModeloFiscal = value;

                    this.RaiseDataMemberChanged("DescModeloFiscal");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public int IdModeloFiscal
        {
            get
            {
                return this._IdModeloFiscal;
            }
            set
            {
                // Setting IdModeloFiscal does not touch CodModeloFiscal or DescModeloFiscal; the
                // three values are set independently of each other.
                if (this._IdModeloFiscal != value)
                {
                    this.ValidateProperty("IdModeloFiscal", value);
                    this.RaiseDataMemberChanging("IdModeloFiscal");
                    this._IdModeloFiscal = value;

                    this.RaiseDataMemberChanged("IdModeloFiscal");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdNotaFiscalCupomReferenciado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Cupom Referenciado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO")]
        public int IdNotaFiscalCupomReferenciado
        {
            get
            {
                return this._IdNotaFiscalCupomReferenciado;
            }
            set
            {
                // Changing the key after TemporaryIdNotaFiscalCupomReferenciado has been set or
                // read does not move the temporary key, which copies this value only while it is
                // unset.
                if (this._IdNotaFiscalCupomReferenciado != value)
                {
                    this.ValidateProperty("IdNotaFiscalCupomReferenciado", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalCupomReferenciado");
                    this._IdNotaFiscalCupomReferenciado = value;

                    this.RaiseDataMemberChanged("IdNotaFiscalCupomReferenciado");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long? IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // The lifted comparison treats null against null as equal and null against any
                // value as a change. The loaded LnfNotaFiscalEntrada is not refreshed here; call
                // LoadParent again after changing this key.
                if (this._IdNotaFiscalEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;

                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NF_RELACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO")]
        public byte? LxTipoNfRelacao
        {
            get
            {
                return this._LxTipoNfRelacao;
            }
            set
            {
                // LxTipoNfRelacaoName is computed from this value on each read, so it follows a
                // change here, but no change event is raised for the name.
                if (this._LxTipoNfRelacao != value)
                {
                    this.ValidateProperty("LxTipoNfRelacao", value);
                    this.RaiseDataMemberChanging("LxTipoNfRelacao");
                    this._LxTipoNfRelacao = value;

                    this.RaiseDataMemberChanged("LxTipoNfRelacao");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "NumeroCoo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº do COO", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO")]
        public string NumeroCoo
        {
            get
            {
                return this._NumeroCoo;
            }
            set
            {
                // The length limit of 20 comes from BeltaroStringLength above; the setter itself
                // neither trims nor cuts the value.
                if (this._NumeroCoo != value)
                {
                    this.ValidateProperty("NumeroCoo", value);
                    this.RaiseDataMemberChanging("NumeroCoo");
                    this._NumeroCoo = value;

                    this.RaiseDataMemberChanged("NumeroCoo");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "NumeroCupom", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº do ECF", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM")]
        public string NumeroCupom
        {
            get
            {
                return this._NumeroCupom;
            }
            set
            {
                // Same rules as NumeroCoo, with a length limit of 5 from BeltaroStringLength.
                if (this._NumeroCupom != value)
                {
                    this.ValidateProperty("NumeroCupom", value);
                    this.RaiseDataMemberChanging("NumeroCupom");
                    this._NumeroCupom = value;

                    this.RaiseDataMemberChanged("NumeroCupom");

                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "TemporaryIdNotaFiscalCupomReferenciado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Cupom Referenciado (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int TemporaryIdNotaFiscalCupomReferenciado
        {
            // Lazy fill: when the IsNullOrEmpty extension reports the temporary key unset, the
            // getter copies the real key into the field. A row read without a temporary key
            // therefore reports its IdNotaFiscalCupomReferenciado, and once filled the value
            // sticks even if the real key changes later.
            get
            {
                if (this._TemporaryIdNotaFiscalCupomReferenciado.IsNullOrEmpty())
                    this._TemporaryIdNotaFiscalCupomReferenciado = this._IdNotaFiscalCupomReferenciado;

                return this._TemporaryIdNotaFiscalCupomReferenciado;
            }
            set
            {
                // Unlike the other scalar properties, this setter only assigns: it calls no
                // ValidateProperty and raises no change events.
                if (this._TemporaryIdNotaFiscalCupomReferenciado != value)
                    this._TemporaryIdNotaFiscalCupomReferenciado = value;

            }
        }



        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalCupomReferenciado", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return this._LnfNotaFiscalEntrada;
            }
            set
            {
                // Unlike the scalar setters, this one skips ValidateProperty and the DataMember
                // events and raises only RaisePropertyChanged. It does not copy the parent's key
                // into IdNotaFiscalEntrada.
                if (this._LnfNotaFiscalEntrada != value)
                {
                    this._LnfNotaFiscalEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }


        // Adds this entity's column maps to the metadata list built by the base class and returns
        // that same list. Each map pairs a property (Source) with a column (Target) and carries
        // key and foreign-key flags.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadata = base.CreateMetaDataMaps();
            // Reuses the entry for this entity set if the base list already has one, so all maps
            // for the set collect in a single item.
            var previousItem = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO").FirstOrDefault();

            if (previousItem == null)
            {
                // When the base list has no entry, one is created with CheckExistence false and
                // the LNF_NOTA_FISCAL_CUPOM_REFERENCIADO type, and then added to the list.
                previousItem = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LNF_NOTA_FISCAL_CUPOM_REFERENCIADO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" };
                metadata.Add(previousItem);

            }

            // Four plain columns follow: NumeroCoo, NumeroCupom, DataEmissaoCupom and
            // LxTipoNfRelacao, none of them a key or foreign key. Maps are appended without
            // checking for earlier ones.
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO", Source = "NumeroCoo", Target = "NUMERO_COO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"});
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM", Source = "NumeroCupom", Target = "NUMERO_CUPOM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"});
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM", Source = "DataEmissaoCupom", Target = "DATA_EMISSAO_CUPOM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"});
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO", Source = "LxTipoNfRelacao", Target = "LX_TIPO_NF_RELACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName="LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"});
            // The only key map, from IdNotaFiscalCupomReferenciado to
            // ID_NOTA_FISCAL_CUPOM_REFERENCIADO.
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO", NoUpdatable = false, TargetKeyName = "", Source = "IdNotaFiscalCupomReferenciado", Target = "ID_NOTA_FISCAL_CUPOM_REFERENCIADO", IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            // The two foreign keys name the entity set and relation of the table they point to,
            // LCF_MODELO_FISCAL here and LNF_NOTA_FISCAL_ENTRADA next, rather than this table's.
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", NoUpdatable = false, TargetKeyName = "", Source = "IdModeloFiscal", Target = "ID_MODELO_FISCAL", IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
            previousItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", NoUpdatable = false, TargetKeyName = "", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            // CodModeloFiscal, DescModeloFiscal, TemporaryIdNotaFiscalCupomReferenciado and
            // LxTipoNfRelacaoName get no map, so seven maps are added in all.
            return metadata;
        }


        // Returns the code-to-text dictionary of the LX_TIPO_NF_RELACAO domain, keyed by the code
        // as a string; LxTipoNfRelacaoName calls it on each read.
        public Dictionary<string, string> GetLxTipoNfRelacaoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NF_RELACAO.GetValues();
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey = "")]
        public string LxTipoNfRelacaoName
        {
            // Recomputed on every read from LxTipoNfRelacao, so the name stays in step with that
            // property.
            get
            {
                // When the IsNull extension reports no code, the name is an empty string.
                if (this.LxTipoNfRelacao.IsNull())
                {
                    this._lxTipoNfRelacaoName = String.Empty; 
                }

                else
                {
                    // The byte is turned into its decimal string to match the dictionary keys. For
                    // example, LxTipoNfRelacao = 3 looks up "3", and if the domain has no "3" the
                    // name is empty.
                    var id = this.LxTipoNfRelacao.ToString();
                    var values = GetLxTipoNfRelacaoValues();
                    var value = values.ContainsKey(id) ? values[id] : String.Empty;
                    // The comparison only skips writing an equal value; the returned name is the
                    // same either way.
                    if (this._lxTipoNfRelacaoName != value)
                        this._lxTipoNfRelacaoName = value;
                }
               
                return this._lxTipoNfRelacaoName;
            }

            set
            {
                // A value set here is replaced on the next read, because the getter always
                // recomputes the name from LxTipoNfRelacao.
                this._lxTipoNfRelacaoName = value;
            }
        }




        #endregion     

    }
    #endregion
}
