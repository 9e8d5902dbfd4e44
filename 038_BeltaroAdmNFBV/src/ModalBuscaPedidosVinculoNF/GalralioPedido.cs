/*
 * Represents one order row in a search view and keeps it bindable for display. The row holds the
 * order id and number, the entry date, supplier data, store data, and a status code with its
 * description. Every data property setter works the same way: it ignores an unchanged value,
 * validates the new value, and raises changing and changed notifications around the assignment.
 * The status code also feeds a display name, which is looked up in a shared domain on every read.
 * CreateMetaDataMaps binds the ids, order number and entry date to the GALRALIO_PEDIDO model and
 * its store and supplier relations. The class attribute publishes the view as not updatable, keyed
 * on ID_GALRALIO_PEDIDO.
 */
namespace Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF
{
#region Standard Usings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
#endregion Standard Usings
#region PartialClass01
    /// <summary>
    /// Regra(o) de negócio da entidade de busca GalralioPedido
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[TBC_FORNECEDOR(TBC_FORNECEDOR)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference = false, Name = "GalralioPedido")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido")]
    public class GalralioPedido : Beltaro.Data.Entity
    {
		#region Fields
		// In this class each of these fields is written only inside its own property's setter,
		// apart from the status-name cache. Assigning a field directly would skip ValidateProperty
		// and both change notifications.
		private string _CnpjCpf;
		private string _CodigoFornecedor;
		private string _CodLoja;
		// DataDigitacao is a non-nullable DateTime. A row whose date was never set holds
		// DateTime.MinValue, not null, and the serializer still emits it because the member is
		// marked required.
		private DateTime _DataDigitacao;
		private string _DescLoja;
		private string _DescStatus;
		// The non-nullable ids start at 0. Because each setter returns early on an equal value,
		// assigning 0 to a fresh instance raises no events and runs no validation.
		private int _IdFornecedor;
		private int _IdGalralioPedido;
		// IdLoja is the only nullable id, in line with the store relation being flagged
		// IsNull[true]. Null stands for an order with no store.
		private int? _IdLoja;
		// The status code is an int that defaults to 0 until it is set. The name lookup converts
		// this number to text before searching the domain.
		private int _LxStatusGalralioPedido;
		private string _NomeFornecedor;
		private int _NumeroPedido;
		// This field caches the last status display name. The LxStatusGalralioPedidoName getter
		// overwrites it on every read, so it never outlives a change of status code.
		private string _lxStatusGalralioPedidoName;
		#endregion Fields
		#region Dominio
		/// <summary>
		/// Recupera os valores do dominio LxStatusGalralioPedido
		/// </summary>
		/// <returns>Lista de valores do dominio</returns>
		public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			// Delegates to the shared LX_STATUS_GALRALIO_PEDIDO domain, so the set of status codes and
			// their names is defined there and not on this entity.
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}
		#endregion Dominio
		#region NonAccessProperties
		/// <summary>
		/// Recupera o valor no dominio para o campo LxStatusGalralioPedido
		/// </summary>
        [DataMemberAttribute(Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true, IsRequired = false)]
        [Display(Name = "Lx Status Galralio Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
        {
            // Builds the display name of the status on every read rather than trusting the stored
            // field, so a later change to LxStatusGalralioPedido is reflected without anyone resetting
            // this property.
            get
            {
				// When the IsNull check on the status code reports true, the name is reset to an
				// empty string and no domain lookup takes place.
				if (this.LxStatusGalralioPedido.IsNull())
				{
					this._lxStatusGalralioPedidoName = string.Empty;
				}
				else
				{
					// The domain dictionary is keyed by strings, so the int code is turned into
					// text first. For example, a code of 3 is looked up under the key "3".
					string value = this.LxStatusGalralioPedido.ToString();
					// The domain values are fetched again on every read of the name. The cost of
					// each read therefore depends on what GetValues does.
					Dictionary<string, string> values = this.GetLxStatusGalralioPedidoValues();
					// A code missing from the domain yields an empty name. Reading values[value]
					// directly would throw KeyNotFoundException instead.
					string valueName = (values.ContainsKey(value) ? values[value] : string.Empty);
					// The field is written only when the name differs. The value returned is the
					// same either way.
					if (valueName != this._lxStatusGalralioPedidoName)
						this._lxStatusGalralioPedidoName = valueName;
				}
				// The cached field returned here matches the current status code, because it was
				// recomputed just above.
				return this._lxStatusGalralioPedidoName;
            }
            // A value written here lasts only until the next read, because the getter recomputes
            // the name from LxStatusGalralioPedido and overwrites the field.
            set
            {
				this._lxStatusGalralioPedidoName = value;
            }
        }
		/// <summary>
		/// Gerenciador de regras de negócio para GalralioPedido
		/// </summary>
		private Beltaro.Adm.NF.BV.UseCase.Contracts.IGalralioPedidoUseCase _IGalralioPedidoUseCase;
		/// <summary>
		/// Gerenciador de regras de negócio para GalralioPedido
		/// </summary>
		public Beltaro.Adm.NF.BV.UseCase.Contracts.IGalralioPedidoUseCase galralioPedidoUseCase
		{
			get
			{
				// Creates the default use case on first access; a value assigned through the
				// setter takes precedence, which lets callers supply another IGalralioPedidoUseCase.
				if (this._IGalralioPedidoUseCase == null)
					this._IGalralioPedidoUseCase = new Beltaro.Adm.NF.BV.UseCase.GalralioPedidoUseCase();
				// This returns either the lazily created default or whatever instance was last
				// assigned through the setter.
				return this._IGalralioPedidoUseCase;
			}
			set
			{
				// Assigning null is allowed. The next read of the getter then creates a fresh
				// GalralioPedidoUseCase.
				this._IGalralioPedidoUseCase = value;
			}
		}
		#endregion NonAccessProperties
		#region EntityProperties
		/// <summary>
		/// Retorna a lista plana de entidades
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The entity has no child details, so the flat list holds only this instance. An
			// override can add entries, but it should keep this first element.
			List<object> entities = new List<object>() { this };
			return entities;
		}
		/// <summary>
		/// Reinicia os detalhes da entidade
		/// </summary>
		public virtual void ResetDetails()
		{
		}
        // The CNPJ/CPF is limited to 20 characters and is read through the supplier's TBC_PFJ
        // relation. It shares the LookUpTbcFornecedor lookup with CodigoFornecedor, IdFornecedor
        // and NomeFornecedor, so choosing a supplier can fill all four fields.
        [DataMemberAttribute(Name = "CnpjCpf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Cnpj Cpf)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Codigo Fornecedor\", \"CnpjCpf\" : \"Cnpj Cpf\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"CnpjCpf\" : true, \"IdFornecedor\" : true, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CnpjCpf#false##20:0##Cnpj Cpf#1#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable#CnpjCpf[CodigoFornecedor,CnpjCpf,IdFornecedor,NomeFornecedor]#CodigoFornecedor[CnpjCpf=CnpjCpf];IdFornecedor[CnpjCpf=CnpjCpf];NomeFornecedor[CnpjCpf=CnpjCpf]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get
            {
				// The getter returns the stored text as it is, which may be null for a supplier
				// without a document number.
				return this._CnpjCpf;
            }
            set
            {
				// The string != operator compares contents ordinally. Null and an empty string
				// count as different, so switching between them runs validation and raises both
				// events.
				if (this._CnpjCpf != value)
				{
					// ValidateProperty receives the candidate value while the field still holds
					// the old one. Validation therefore judges the incoming text, not the stored
					// text.
					this.ValidateProperty("CnpjCpf", value);
					// The changing notification is raised before the assignment, so listeners can
					// still read the old CnpjCpf here.
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					// The changed notification is raised after the assignment, so listeners
					// reading CnpjCpf at this point see the new value.
					this.RaiseDataMemberChanged("CnpjCpf");
				}
            }
        }
        // The supplier code is limited to 18 characters and comes from
        // TBC_FORNECEDOR.CODIGO_FORNECEDOR. It is displayed as a lookup text box backed by the
        // same supplier lookup as the other supplier fields.
        [DataMemberAttribute(Name = "CodigoFornecedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Código do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Codigo Fornecedor\", \"CnpjCpf\" : \"Cnpj Cpf\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"CnpjCpf\" : true, \"IdFornecedor\" : true, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFornecedor#false##18:0##Codigo Fornecedor#0#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable#CnpjCpf[CodigoFornecedor,CnpjCpf,IdFornecedor,NomeFornecedor]#CodigoFornecedor[CnpjCpf=CnpjCpf];IdFornecedor[CnpjCpf=CnpjCpf];NomeFornecedor[CnpjCpf=CnpjCpf]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor
        {
            get
            {
				return this._CodigoFornecedor;
            }
            set
            {
				// This uses the same guard-validate-notify order as CnpjCpf. Null and an empty
				// code are treated as distinct values.
				if (this._CodigoFornecedor != value)
				{
					this.ValidateProperty("CodigoFornecedor", value);
					this.RaiseDataMemberChanging("CodigoFornecedor");
					this._CodigoFornecedor = value;
					this.RaiseDataMemberChanged("CodigoFornecedor");
				}
            }
        }
        // The store code is limited to 20 characters and comes from LJV_LOJA.COD_LOJA. It shares
        // the LookUpLjvLoja lookup with IdLoja and DescLoja, so the three store fields are filled
        // together.
        [DataMemberAttribute(Name = "CodLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"IdLoja\" : \"Id Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"IdLoja\" : true, \"DescLoja\" : true}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##20:0##Cod Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
				return this._CodLoja;
            }
            set
            {
				// An unchanged store code raises no events. Any real change is validated first and
				// then announced before and after the assignment.
				if (this._CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
            }
        }
        // The entry date is a required member shown under the label "Data Inclusão". Its
        // DataFormatString of d is the standard .NET short-date pattern, so the time part is not
        // displayed.
        [DataMemberAttribute(IsRequired = true, Name = "DataDigitacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Inclusão", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO")]
        public DateTime DataDigitacao
        {
            get
            {
				return this._DataDigitacao;
            }
            set
            {
				// DateTime inequality compares ticks only. Two values with the same ticks but a
				// different Kind count as equal, so changing only the Kind raises no events.
				if (this._DataDigitacao != value)
				{
					this.ValidateProperty("DataDigitacao", value);
					this.RaiseDataMemberChanging("DataDigitacao");
					this._DataDigitacao = value;
					this.RaiseDataMemberChanged("DataDigitacao");
				}
            }
        }
        // The store description is limited to 60 characters and comes from LJV_LOJA.DESC_LOJA. It
        // is marked not editable in the FunctionalPoint metadata and is filled through the store
        // lookup.
        [DataMemberAttribute(Name = "DescLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"IdLoja\" : \"Id Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"IdLoja\" : true, \"DescLoja\" : true}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##60:0##Desc Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
				return this._DescLoja;
            }
            set
            {
				// This follows the same pattern as the other setters: no work for an equal value,
				// otherwise validate, notify changing, assign, and notify changed.
				if (this._DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
            }
        }
        // The status description is read through the status relation and is limited to 40
        // characters; it travels with LxStatusGalralioPedido through the same status lookup.
        [DataMemberAttribute(IsRequired = true, Name = "DescStatus", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Desc Status\", \"LxStatusGalralioPedido\" : \"Lx Status Galralio Pedido\"}];LookUpColumns[{\"DescStatus\" : true, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescStatus#false##40:0##Desc Status#0#true##::LookUpGalralioPedidoStatus##false#false#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get
            {
				// The status text is returned as it was loaded. It is kept separately from
				// LxStatusGalralioPedidoName, which is built from the domain, and this class does
				// not keep the two in step.
				return this._DescStatus;
            }
            set
            {
				// Setting a new description does not touch LxStatusGalralioPedido. A caller that
				// changes one of them must change the other itself.
				if (this._DescStatus != value)
				{
					this.ValidateProperty("DescStatus", value);
					this.RaiseDataMemberChanging("DescStatus");
					this._DescStatus = value;
					this.RaiseDataMemberChanged("DescStatus");
				}
            }
        }
        // The supplier id is a required int. CreateMetaDataMaps maps it as a foreign key into
        // TBC_FORNECEDOR, and it is one of the columns filled by the supplier lookup.
        [DataMemberAttribute(IsRequired = true, Name = "IdFornecedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Codigo Fornecedor\", \"CnpjCpf\" : \"Cnpj Cpf\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"CnpjCpf\" : true, \"IdFornecedor\" : true, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdFornecedor#true##10:0##Id Fornecedor#2#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable#CnpjCpf[CodigoFornecedor,CnpjCpf,IdFornecedor,NomeFornecedor]#CodigoFornecedor[CnpjCpf=CnpjCpf];IdFornecedor[CnpjCpf=CnpjCpf];NomeFornecedor[CnpjCpf=CnpjCpf]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor
        {
            get
            {
				return this._IdFornecedor;
            }
            set
            {
				// Int comparison means that reassigning the current supplier id is a silent no-op.
				if (this._IdFornecedor != value)
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
            }
        }
        // This is the entity key, marked with [Key], matching both the class PrimaryKeys value and
        // the single IsKey mapping in CreateMetaDataMaps.
        [DataMemberAttribute(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Galralio Pedido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        public int IdGalralioPedido
        {
            get
            {
				return this._IdGalralioPedido;
            }
            set
            {
				// The setter treats the key like any other field. A change after loading is
				// validated and announced, with no further checks here.
				if (this._IdGalralioPedido != value)
				{
					this.ValidateProperty("IdGalralioPedido", value);
					this.RaiseDataMemberChanging("IdGalralioPedido");
					this._IdGalralioPedido = value;
					this.RaiseDataMemberChanged("IdGalralioPedido");
				}
            }
        }
        // The optional store id is mapped in CreateMetaDataMaps as a foreign key into LJV_LOJA.
        [DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"IdLoja\" : \"Id Loja\", \"DescLoja\" : \"Desc Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"IdLoja\" : true, \"DescLoja\" : true}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdLoja#true##0:0##Id Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
        public int? IdLoja
        {
            get
            {
				return this._IdLoja;
            }
            set
            {
				// The lifted != operator on int? treats null and null as equal and null and 7 as
				// unequal. Clearing or setting a store therefore raises events, while re-clearing
				// does not.
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
            }
        }
        // The status code is the value looked up in the LX_STATUS_GALRALIO_PEDIDO domain to build
        // LxStatusGalralioPedidoName.
        [DataMemberAttribute(IsRequired = true, Name = "LxStatusGalralioPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Galralio Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Lx Status Galralio Pedido)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Desc Status\", \"LxStatusGalralioPedido\" : \"Lx Status Galralio Pedido\"}];LookUpColumns[{\"DescStatus\" : true, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#LxStatusGalralioPedido#false##0:0##Lx Status Galralio Pedido#1#true##::LookUpGalralioPedidoStatus##false#false#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            get
            {
				// Only the raw code is returned here. The readable name comes from
				// LxStatusGalralioPedidoName, which looks this value up on each read.
				return this._LxStatusGalralioPedido;
            }
            set
            {
				// Events are raised under the name LxStatusGalralioPedido only. No notification
				// names LxStatusGalralioPedidoName, so a display bound to the name refreshes only
				// when it reads the name again.
				if (this._LxStatusGalralioPedido != value)
				{
					this.ValidateProperty("LxStatusGalralioPedido", value);
					this.RaiseDataMemberChanging("LxStatusGalralioPedido");
					this._LxStatusGalralioPedido = value;
					this.RaiseDataMemberChanged("LxStatusGalralioPedido");
				}
            }
        }
        // The supplier name is limited to 60 characters and comes from
        // TBC_FORNECEDOR.NOME_FORNECEDOR. It is not editable and is filled through the shared
        // supplier lookup.
        [DataMemberAttribute(Name = "NomeFornecedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Codigo Fornecedor\", \"CnpjCpf\" : \"Cnpj Cpf\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"CnpjCpf\" : true, \"IdFornecedor\" : true, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFornecedor#false##60:0##Nome Fornecedor#3#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#IQueryable#CnpjCpf[CodigoFornecedor,CnpjCpf,IdFornecedor,NomeFornecedor]#CodigoFornecedor[CnpjCpf=CnpjCpf];IdFornecedor[CnpjCpf=CnpjCpf];NomeFornecedor[CnpjCpf=CnpjCpf]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get
            {
				return this._NomeFornecedor;
            }
            set
            {
				// An equal name is ignored. Otherwise the new name is validated before the
				// changing and changed notifications are raised around the assignment.
				if (this._NomeFornecedor != value)
				{
					this.ValidateProperty("NomeFornecedor", value);
					this.RaiseDataMemberChanging("NomeFornecedor");
					this._NomeFornecedor = value;
					this.RaiseDataMemberChanged("NomeFornecedor");
				}
            }
        }
        // The order number is a plain int column on the order table, distinct from the IdGalralioPedido
        // key.
        [DataMemberAttribute(IsRequired = true, Name = "NumeroPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO")]
        public int NumeroPedido
        {
            get
            {
				// This returns the stored order number, which is 0 on an instance that has not
				// been filled yet.
				return this._NumeroPedido;
            }
            set
            {
				// The order number uses the same guard as the other ints. Writing the current
				// number again does nothing.
				if (this._NumeroPedido != value)
				{
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
            }
        }
		#endregion EntityProperties
		#region Metadados
		/// <summary>
		/// Cria o mapeamento das propriedades da entidade para o modelo de dados
		/// </summary>
		/// <returns>Lista de metadados das entidades</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base class builds its maps first, and the mappings below are added to that same
			// list.
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// The set is found by an exact match on the string
			// "BeltaroOperacional.GALRALIO_PEDIDO". If the base map uses any other spelling, it is
			// missed and a new map is created.
			EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO").FirstOrDefault();
			// When the base class supplies no map for the order set, one is created here with
			// CheckExistence off and bound to the GALRALIO_PEDIDO model type, then added to the list
			// before any property mapping is attached to it.
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
				metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO);
				metaData.QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO";
				maps.Add(metaData);
			}
			// The order id is the only mapping flagged IsKey, in line with the Key attribute on
			// IdGalralioPedido and the PrimaryKeys value on the class; changing the key in one place
			// without the others leaves the entity and its publication out of step.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
			// Order number and entry date map straight onto columns of the order table, so they
			// need no relation beyond GALRALIO_PEDIDO.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO", Source = "NumeroPedido", Target = "NUMERO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO", Source = "DataDigitacao", Target = "DATA_DIGITACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO" });
			// The store id maps as a foreign key whose target is the LJV_LOJA set through the
			// LJV_LOJA relation. The nullable source property allows orders with no store.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			// The supplier id maps as a foreign key into the TBC_FORNECEDOR set through the
			// TBC_FORNECEDOR relation, and it is required on the entity.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR", Source = "IdFornecedor", Target = "ID_FORNECEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR", RelationPropertyName = "TBC_FORNECEDOR" });
			// The returned list is the base list with these additions. Only the ids, the order
			// number and the entry date receive a property map here; the supplier, store and
			// status text fields get no entry in this list.
			return maps;
		}
		#endregion Metadados
		#region Eventos
		#region Searching
		/// <summary>
        /// Metodo chamado no processo de pesquisa de dados
        /// </summary>
        /// <param name="context">Contexto de BM utilizado no processo de busca</param>
        /// <param name="dynQuery">Consulta dinâmica da pesquisa</param>
        /// <param name="parameters">Parametros da busca</param>
        /// <param name="entitySearchList">Entidades de busca</param>
		public static System.Linq.IQueryable<Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
			// Picks the search settings addressed to this entity by its name "GalralioPedido"; when the
			// list holds none for it, the method goes straight to its return.
			EntitySearch entitySearchLocal = entitySearchList.Where(f => f.EntityName == "GalralioPedido").FirstOrDefault();
			if (entitySearchLocal != null)
			{
				String dynQueryLocal = String.Empty;
				int cont = 0;
			}
            // Callers receive null from every path through this method, so they must handle a null
            // query rather than an empty one.
            return null;
        }
		#endregion Searching
		#endregion Eventos
    }
    #endregion PartialClass001
}
