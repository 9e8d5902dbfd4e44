/*
 * Holds one row of LNF_REF_PAGAMENTO_ANTECIPADO: a reference from an outgoing invoice to another
 * fiscal document, given by access key, number, series, issue date, issuer CNPJ, fiscal model and
 * party. Each scalar property keeps its value in a private field, and its setter runs validation
 * and changing/changed notifications only when the new value differs from the stored one.
 * LoadParent uses the IdNotaFiscalSaida foreign key to fetch the parent LnfNotaFiscalSaida through
 * the domain service, so that key must be set before the call. CreateMetaDataMaps adds to the base
 * class's map list one map from each stored property to its column, and leaves out the four lookup
 * display fields.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    // The attributes declare ID_LNF_REF_PAGAMENTO_ANTECIPADO as the primary key, name
    // LNF_NOTA_FISCAL_SAIDA as the parent entity, and give a subquery template that selects this
    // set under a parent alias. The long EntityRelations list names the related entity sets this
    // view can reach, and each set's type is given in parentheses after its name.
    [Serializable()]
	[BeltaroPublicationView(PrimaryKeys="LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Nota Antecipação Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_REF_PAGAMENTO_ANTECIPADO_LISTA as #Alias#];EdmEntityName[LNF_REF_PAGAMENTO_ANTECIPADO];EntityRelations[TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfRefPagamentoAntecipado")]
	public class LnfRefPagamentoAntecipado : Entity
	{
		#region Local Variables

		// Backing field for the access key of the referenced document, written to column
		// CHAVE_ACESSO_NF by the mapping below.
		private string _ChaveAcessoNf;

		// Backing field for a value whose EdmKey points to TBC_PFJ.CNPJ_CPF; CreateMetaDataMaps
		// adds no map for it, so it is filled through the lookup rather than stored in this
		// entity's own table.
		private string _CnpjCpf;

		// Backing field for the issuer CNPJ typed on this row; unlike _CnpjCpf, it maps to this
		// table's own column CNPJ_EMITENTE_NF.
		private string _CnpjEmitenteNf;

		// Lookup display value from LCF_MODELO_FISCAL; it has no column map here, and only
		// _IdModeloFiscal is written as the foreign key.
		private string _CodModeloFiscal;

		// Nullable issue date, so a row can exist before the referenced document's date is known.
		private Nullable<DateTime> _DataEmissaoNf;

		// Second display column of the fiscal model lookup; like _CodModeloFiscal,
		// CreateMetaDataMaps adds no map for it.
		private string _DescModeloFiscal;

		// Nullable long stored in column EX_ID_ATENDIMENTO.
		private Nullable<long> _ExIdAtendimento;

		// Primary key value; as a non-nullable long it starts at 0 on a new instance until a value
		// is assigned.
		private long _IdLnfRefPagamentoAntecipado;

		// Nullable foreign key to LCF_MODELO_FISCAL, and the only fiscal model value that reaches
		// a column.
		private Nullable<int> _IdModeloFiscal;

		// Nullable foreign key to LNF_NOTA_FISCAL_ENTRADA; this class keeps no navigation object
		// for it.
		private Nullable<long> _IdNotaFiscalEntrada;

		// Foreign key to the parent outgoing invoice, and the filter value that LoadParent uses to
		// fetch _LnfNotaFiscalSaida.
		private Nullable<long> _IdNotaFiscalSaida;

		// Nullable foreign key to TBC_PFJ, and the only party value this entity maps to a column.
		private Nullable<int> _IdPfj;

		// Lookup display name from TBC_PFJ; CreateMetaDataMaps adds no map for it.
		private string _NomeFantasiaApelido;

		// Document number kept as text, so leading zeros and non-digit characters stay as typed.
		private string _NumeroNf;

		// Series of the referenced document, stored as text in SERIE_NF.
		private string _SerieNf;

		// Text value stored in VERSAO_NFE_IMPORTACAO.
		private string _VersaoNfeImportacao;

		// Parent invoice object; only LoadParent or a direct assignment fills it, and it is never
		// derived from _IdNotaFiscalSaida on its own.
		private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

		#endregion

        #region Methods

        // Fetches the parent invoice whose IdNotaFiscalSaida equals this row's value and stores it
        // in LnfNotaFiscalSaida. If the query returns nothing, the property is set to null and any
        // earlier parent object is replaced.
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // The service takes a list of searches, so even this single filter is wrapped in a
            // list.
            List<EntitySearch> entityPaths = new List<EntitySearch>();
		
			// The constructor argument names the entity the search applies to, and it has to match
			// the parent type the service method queries.
			EntitySearch LnfNotaFiscalSaida_FiltroFk = new EntitySearch("LnfNotaFiscalSaida");
			// The filter is built as three tokens in order: property name, operator, value. For
			// example, with IdNotaFiscalSaida = 42 the tokens read IdNotaFiscalSaida, ==, 42.
			LnfNotaFiscalSaida_FiltroFk.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalSaida"));
			LnfNotaFiscalSaida_FiltroFk.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equals, "=="));
			// The current key is read when this line runs, so changing IdNotaFiscalSaida
			// afterwards does not affect a search that has already been built.
			LnfNotaFiscalSaida_FiltroFk.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalSaida));
			entityPaths.Add(LnfNotaFiscalSaida_FiltroFk);
		
            // The service method takes the search as a string, so the list is serialized through
            // SerializationManager before the call.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(entityPaths);
            // The NoAssociations variant is called with an empty second argument, and the identity
            // Select leaves the sequence as it is. FirstOrDefault keeps only the first match, so
            // if several invoices share the key, the rest are ignored.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(search, "").Select(r => r)
            .FirstOrDefault();
        }

        // Returns a new list holding only this instance, because this entity has no child
        // collections to flatten; derived classes can override it to add their children.
        public virtual List<object> GetFlatEntities()
        {
            // A new list is made on each call, so callers may change it without affecting this
            // entity.
            List<object> listEntities = new List<object>() { this };
            return listEntities;
        }

        // Left empty because this entity owns no detail collections to clear; it is virtual so a
        // subclass can supply its own reset.
        public virtual void ResetDetails ()
		{
		}
	
		#endregion


		#region Campos da entidade

		/// <summary>
		/// Gets or sets the value for ChaveAcessoNf
		/// </summary>
		[DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Chave Acesso NF", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF")]
		public string ChaveAcessoNf
		{
			// Returns the stored value without validation or notification.
			get
			{
				return _ChaveAcessoNf;
			}

			set
			{
				// The != check on strings compares content with ordinal comparison, so assigning
				// an identical key raises no events. Null and empty string count as different
				// values.
				if (_ChaveAcessoNf != value)
				{
					// Validation runs before any notification or assignment, so if
					// ValidateProperty rejects the value, the field keeps its old content.
					ValidateProperty("ChaveAcessoNf", value);
					// The changing notification is raised before the field is written, so
					// listeners still see the old value at that point.
					RaiseDataMemberChanging("ChaveAcessoNf");
					
					// The field is written only after validation and the changing notification,
					// which keeps the order validate, changing, assign, changed.
					this._ChaveAcessoNf = value;
					
					// Raised after assignment, so handlers reading ChaveAcessoNf get the new
					// value.
					RaiseDataMemberChanged("ChaveAcessoNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for CnpjCpf
		/// </summary>
		[DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CNPJ", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (CNPJ)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\", \"CnpjCpf\" : \"CNPJ CPF\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"IdPfj\" : false, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CnpjCpf#false##200##CNPJ CPF#1#true##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}

			set
			{
				// The same guard and notification order as ChaveAcessoNf. The value has no column
				// map of its own, so assigning it changes this object in memory but does not
				// update IdPfj or any stored column.
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					
					this._CnpjCpf = value;
					
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for CnpjEmitenteNf
		/// </summary>
		[DataMember(Name = "CnpjEmitenteNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CNPJ Emitente NF", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF")]
		public string CnpjEmitenteNf
		{
			get
			{
				return _CnpjEmitenteNf;
			}

			set
			{
				// Compared by string content, so re-entering the same CNPJ text raises no events;
				// this is the stored issuer value, separate from the lookup-sourced CnpjCpf.
				if (_CnpjEmitenteNf != value)
				{
					ValidateProperty("CnpjEmitenteNf", value);
					RaiseDataMemberChanging("CnpjEmitenteNf");
					
					this._CnpjEmitenteNf = value;
					
					RaiseDataMemberChanged("CnpjEmitenteNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for CodModeloFiscal
		/// </summary>
		[DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Código Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{\"IdModeloFiscal\" : \"Id Modelo Fiscal\", \"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\"}];LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodModeloFiscal#false##20##Código do Modelo Fiscal#1#true##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
		{
			get
			{
				return _CodModeloFiscal;
			}

			set
			{
				// CodModeloFiscal, DescModeloFiscal and IdModeloFiscal share one lookup, yet each
				// setter changes only its own field. Code that sets the code without
				// IdModeloFiscal leaves the foreign key that gets persisted unchanged.
				if (_CodModeloFiscal != value)
				{
					ValidateProperty("CodModeloFiscal", value);
					RaiseDataMemberChanging("CodModeloFiscal");
					
					this._CodModeloFiscal = value;
					
					RaiseDataMemberChanged("CodModeloFiscal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for DataEmissaoNf
		/// </summary>
		[DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF")]
		public Nullable<DateTime> DataEmissaoNf
		{
			get
			{
				return _DataEmissaoNf;
			}

			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null against a
				// date as different, so clearing a set date raises events but clearing an already
				// empty one does not. Time-of-day parts count in the comparison.
				if (_DataEmissaoNf != value)
				{
					ValidateProperty("DataEmissaoNf", value);
					RaiseDataMemberChanging("DataEmissaoNf");
					
					this._DataEmissaoNf = value;
					
					RaiseDataMemberChanged("DataEmissaoNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for DescModeloFiscal
		/// </summary>
		[DataMember(Name = "DescModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{\"IdModeloFiscal\" : \"Id Modelo Fiscal\", \"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\"}];LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescModeloFiscal#false##400##Modelo Fiscal#2#true##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
		{
			get
			{
				return _DescModeloFiscal;
			}

			set
			{
				// A display-only value from the fiscal model lookup; assigning it raises the usual
				// events but does not reach the database through this entity's mapping.
				if (_DescModeloFiscal != value)
				{
					ValidateProperty("DescModeloFiscal", value);
					RaiseDataMemberChanging("DescModeloFiscal");
					
					this._DescModeloFiscal = value;
					
					RaiseDataMemberChanged("DescModeloFiscal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for ExIdAtendimento
		/// </summary>
		[DataMember(Name = "ExIdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Atendimento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO")]
		public Nullable<long> ExIdAtendimento
		{
			get
			{
				return _ExIdAtendimento;
			}

			set
			{
				// Nullable comparison decides whether events fire: from null to 5, null != 5 is
				// true, so it validates and notifies; from 5 to 5 nothing happens; from 5 to null
				// it notifies again.
				if (_ExIdAtendimento != value)
				{
					ValidateProperty("ExIdAtendimento", value);
					RaiseDataMemberChanging("ExIdAtendimento");
					
					this._ExIdAtendimento = value;
					
					RaiseDataMemberChanged("ExIdAtendimento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for IdLnfRefPagamentoAntecipado
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLnfRefPagamentoAntecipado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Lnf Ref Pagamento Antecipado", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO")]
		public long IdLnfRefPagamentoAntecipado
		{
			get
			{
				return _IdLnfRefPagamentoAntecipado;
			}

			set
			{
				// Because the field is a non-nullable long, a new instance holds 0. Assigning 0 to
				// it raises no events, while any other value runs validation and both
				// notifications. This value is the key in the mapping and in the class's
				// PrimaryKeys declaration.
				if (_IdLnfRefPagamentoAntecipado != value)
				{
					ValidateProperty("IdLnfRefPagamentoAntecipado", value);
					RaiseDataMemberChanging("IdLnfRefPagamentoAntecipado");
					
					this._IdLnfRefPagamentoAntecipado = value;
					
					RaiseDataMemberChanged("IdLnfRefPagamentoAntecipado");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for IdModeloFiscal
		/// </summary>
		[DataMember(Name = "IdModeloFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscalPagamentoAntecipado];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpFinalize[finalizeLookUpLcfModeloFiscalPagamentoAntecipado];LookUpDisplayColumns[{\"IdModeloFiscal\" : \"Id Modelo Fiscal\", \"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\"}];LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdModeloFiscal#true##0:0##Id Modelo Fiscal#0#false##::LookUpLcfModeloFiscalPagamentoAntecipado##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public Nullable<int> IdModeloFiscal
		{
			get
			{
				return _IdModeloFiscal;
			}

			set
			{
				// Compared as Nullable<int>, so null and 0 are different. This is the fiscal model
				// value that CreateMetaDataMaps marks as a foreign key to LCF_MODELO_FISCAL.
				if (_IdModeloFiscal != value)
				{
					ValidateProperty("IdModeloFiscal", value);
					RaiseDataMemberChanging("IdModeloFiscal");
					
					this._IdModeloFiscal = value;
					
					RaiseDataMemberChanged("IdModeloFiscal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for IdNotaFiscalEntrada
		/// </summary>
		[DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		public Nullable<long> IdNotaFiscalEntrada
		{
			get
			{
				return _IdNotaFiscalEntrada;
			}

			set
			{
				// Setting this key only changes the number; no navigation object is loaded or
				// cleared for the incoming invoice.
				if (_IdNotaFiscalEntrada != value)
				{
					ValidateProperty("IdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalEntrada");
					
					this._IdNotaFiscalEntrada = value;
					
					RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for IdNotaFiscalSaida
		/// </summary>
		[DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		public Nullable<long> IdNotaFiscalSaida
		{
			get
			{
				return _IdNotaFiscalSaida;
			}

			set
			{
				// Changing the key does not refresh LnfNotaFiscalSaida, so the parent object may
				// still point to the previous invoice until LoadParent runs again.
				if (_IdNotaFiscalSaida != value)
				{
					ValidateProperty("IdNotaFiscalSaida", value);
					RaiseDataMemberChanging("IdNotaFiscalSaida");
					
					this._IdNotaFiscalSaida = value;
					
					RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for IdPfj
		/// </summary>
		[DataMember(Name = "IdPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\", \"CnpjCpf\" : \"CNPJ CPF\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"IdPfj\" : false, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdPfj#true##10:0##Id Pfj#0#false##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ")]
        public Nullable<int> IdPfj
		{
			get
			{
				return _IdPfj;
			}

			set
			{
				// The party foreign key actually persisted. CnpjCpf and NomeFantasiaApelido come
				// from the same lookup but are not synchronized by this setter.
				if (_IdPfj != value)
				{
					ValidateProperty("IdPfj", value);
					RaiseDataMemberChanging("IdPfj");
					
					this._IdPfj = value;
					
					RaiseDataMemberChanged("IdPfj");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for NomeFantasiaApelido
		/// </summary>
		[DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fantasia Apelido", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (Fantasia Apelido)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\", \"CnpjCpf\" : \"CNPJ CPF\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"IdPfj\" : false, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFantasiaApelido#false##600##Nome Fantasia Apelido#2#true##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}

			set
			{
				// A lookup display field from TBC_PFJ, which CreateMetaDataMaps leaves out, so
				// changes to it stay in memory on this entity.
				if (_NomeFantasiaApelido != value)
				{
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					
					this._NomeFantasiaApelido = value;
					
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for NumeroNf
		/// </summary>
		[DataMember(Name = "NumeroNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nº Nota Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF")]
		public string NumeroNf
		{
			get
			{
				return _NumeroNf;
			}

			set
			{
				// Compared as text, so "0123" and "123" count as different numbers and both
				// trigger events when swapped.
				if (_NumeroNf != value)
				{
					ValidateProperty("NumeroNf", value);
					RaiseDataMemberChanging("NumeroNf");
					
					this._NumeroNf = value;
					
					RaiseDataMemberChanged("NumeroNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for SerieNf
		/// </summary>
		[DataMember(Name = "SerieNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Série", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF")]
		public string SerieNf
		{
			get
			{
				return _SerieNf;
			}

			set
			{
				// The same guard as the other strings: events fire only when the text changes,
				// with case and whitespace counted.
				if (_SerieNf != value)
				{
					ValidateProperty("SerieNf", value);
					RaiseDataMemberChanging("SerieNf");
					
					this._SerieNf = value;
					
					RaiseDataMemberChanged("SerieNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for VersaoNfeImportacao
		/// </summary>
		[DataMember(Name = "VersaoNfeImportacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Versão Nfe Importação", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO")]
		public string VersaoNfeImportacao
		{
			get
			{
				return _VersaoNfeImportacao;
			}

			set
			{
				// Text value in VERSAO_NFE_IMPORTACAO, with the same validate, changing, assign,
				// changed order as the other scalar setters.
				if (_VersaoNfeImportacao != value)
				{
					ValidateProperty("VersaoNfeImportacao", value);
					RaiseDataMemberChanging("VersaoNfeImportacao");
					
					this._VersaoNfeImportacao = value;
					
					RaiseDataMemberChanged("VersaoNfeImportacao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for LnfNotaFiscalSaida
		/// </summary>
		[DataMember(Name = "LnfNotaFiscalSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LnfNotaFiscalSaida_LnfRefPagamentoAntecipado", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = true)]
		public LnfNotaFiscalSaida LnfNotaFiscalSaida
		{
			get
			{
				return _LnfNotaFiscalSaida;
			}

			set
			{
				// Uses the != operator on LnfNotaFiscalSaida, and assigning the same object again
				// raises nothing.
				if ((_LnfNotaFiscalSaida != value))
				{
					// Unlike the scalar setters, this one skips ValidateProperty and the changing
					// notification. It also leaves IdNotaFiscalSaida untouched, so assigning a
					// different parent object does not update the foreign key.
					_LnfNotaFiscalSaida = value;
					// Only the general property-changed event is raised, not
					// RaiseDataMemberChanged, which sets the navigation apart from data members.
					RaisePropertyChanged("LnfNotaFiscalSaida");
				}
			}
		}
		
        #endregion Campos da entidade

        #region Methods Mapping

        // Adds this entity's column maps to the list built by the base class. It finds the entry
        // for BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO, or creates one, and then appends
        // one map per stored property. The maps are appended without checking for existing ones.
        // If the base list already holds maps for these properties, each ends up listed twice.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps so that maps defined higher in the hierarchy are
            // kept, and everything below adds to that same list.
            var metaDataList = base.CreateMetaDataMaps();

            // Looks up the entry by its qualified set name. FirstOrDefault takes the first match
            // and returns null when the base list has none.
            var lnfRefPagamentoAntecipadoMapping = (from e in metaDataList
                                                                            where e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO"
                                                                            select e).FirstOrDefault();

            // A missing entry is created here, so the property maps below always have an entry to
            // go into.
            if (lnfRefPagamentoAntecipadoMapping == null)
            {
                // CheckExistence is false and the EDM type is the generated
                // LNF_REF_PAGAMENTO_ANTECIPADO class; the set name must equal the string used in
                // the lookup above so that a second call finds this entry.
                lnfRefPagamentoAntecipadoMapping = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_REF_PAGAMENTO_ANTECIPADO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO"
                };
                // The new entry is added to the returned list, so it goes back to the caller
                // together with the base maps.
                metaDataList.Add(lnfRefPagamentoAntecipadoMapping);
            }

            // Each plain column map has IsKey and IsFK false and points at this entity's own set,
            // with Source naming the C# property and Target the column.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF",
                Source = "SerieNf",
                Target = "SERIE_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF",
                Source = "NumeroNf",
                Target = "NUMERO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            // Foreign key maps such as this one set IsFK true and name the related set (here
            // BeltaroAdministrativo.TBC_PFJ) as QualifiedEntitySetName and RelationPropertyName,
            // while the column ID_PFJ itself stays on this table.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ",
                Source = "IdPfj",
                Target = "ID_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ",
                RelationPropertyName = "TBC_PFJ"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF",
                Source = "ChaveAcessoNf",
                Target = "CHAVE_ACESSO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF",
                Source = "DataEmissaoNf",
                Target = "DATA_EMISSAO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF",
                Source = "CnpjEmitenteNf",
                Target = "CNPJ_EMITENTE_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO",
                Source = "ExIdAtendimento",
                Target = "EX_ID_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO",
                Source = "VersaoNfeImportacao",
                Target = "VERSAO_NFE_IMPORTACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            // The only map with IsKey true, which pairs IdLnfRefPagamentoAntecipado with
            // ID_LNF_REF_PAGAMENTO_ANTECIPADO to match the [Key] attribute on the property.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO",
                Source = "IdLnfRefPagamentoAntecipado",
                Target = "ID_LNF_REF_PAGAMENTO_ANTECIPADO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_REF_PAGAMENTO_ANTECIPADO",
                RelationPropertyName = "LNF_REF_PAGAMENTO_ANTECIPADO"
            });

            // The fiscal model foreign key; CodModeloFiscal and DescModeloFiscal get no map, so
            // only this id reaches LCF_MODELO_FISCAL.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL",
                Source = "IdModeloFiscal",
                Target = "ID_MODELO_FISCAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL",
                RelationPropertyName = "LCF_MODELO_FISCAL"
            });

            // Maps the same key that LoadParent filters on and that the Association attribute on
            // LnfNotaFiscalSaida names on both sides.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                Source = "IdNotaFiscalSaida",
                Target = "ID_NOTA_FISCAL_SAIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });

            // The incoming invoice foreign key; its map names LNF_NOTA_FISCAL_ENTRADA as the
            // related set, and this class keeps no navigation object for it.
            lnfRefPagamentoAntecipadoMapping.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
                Source = "IdNotaFiscalEntrada",
                Target = "ID_NOTA_FISCAL_ENTRADA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"
            });
            // Returns the base list with this entity's entry added or extended by twelve property
            // maps, covering every scalar property except CnpjCpf, CodModeloFiscal,
            // DescModeloFiscal and NomeFantasiaApelido.
            return metaDataList;
        }
        #endregion Methods Mapping
    }
}
