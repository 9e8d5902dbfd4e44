/*
 * Describes one LjvLoja row read from LJV_LOJA together with values joined from the branch,
 * economic group, banner, sales channel and commercial region tables, with its LjvTerminal rows as
 * a composed child list. Each column property setter returns early on an equal value; otherwise it
 * validates, raises a changing notification, assigns, and raises a changed notification.
 * FillDetails loads the terminals through TerminalLojaDomainService by adding an IdLoja filter to
 * any serialized searches; GetFlatEntities and ResetDetails then walk or clear that list, and
 * AdjustHierarchyForSaving links unattached terminal entries in a change set to this record.
 * CreateMetaDataMaps tells the data layer which properties have columns, and the static hooks
 * narrow searches and lookups to the caller's IdGpecon.
 */
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
#region Classes

	// Entity class.
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja,LjvLoja.LjvTerminal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja|TBC_BANDEIRA_REDE:IdBandeiraRede|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_CANAL_VENDA:IdLjvCanalVenda|TBC_REGIAO_COMERCIAL:IdRegiaoComercial];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvLoja")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja")]
	public class LjvLoja : Entity
	{
		// Backing fields for the column properties. Each setter compares with its field first, so
		// assigning the value already held skips validation and raises no notification.
		private string _Bairro;
		private string _Cep;
		private string _Cidade;
		private string _CodCanalVenda;
		private string _CodigoFilial;
		private string _CodLoja;
		private string _CodRegiaoComercial;
		private string _Complemento;
		private string _DescCanalVenda;
		private string _DescGrupoEconomico;
		private string _DescLoja;
		private string _DescPais;
		private string _DescRegiaoComercial;
		private string _DescUf;
		// IdBandeiraRede, IdBeltaro and IdRegiaoComercial are nullable and start as null. The int
		// ids that follow start at 0 on a new instance until something assigns them.
		private Nullable<int> _IdBandeiraRede;
		// Non-nullable ids have no "absent" state, so 0 is what a freshly built instance carries
		// before loading or assignment.
		private int _IdFilialPfj;
		private int _IdGpecon;
		private Nullable<int> _IdBeltaro;
		private int _IdLjvCanalVenda;
		private int _IdLoja;
		private Nullable<int> _IdRegiaoComercial;
		private bool _Inativo;
		private string _Logradouro;
		private string _NomeFilial;
		private string _Numero;
		private string _TipoLogradouro;
		// Temporary key. The TemporaryIdLoja getter fills it from _IdLoja when IsNullOrEmpty
		// reports it empty; otherwise it changes only through its own setter.
		private int _TemporaryIdLoja;
		// May be null here, but the LjvTerminalList getter swaps null for a new empty list. Code
		// reading the property therefore never gets null, while code using this field directly
		// can.
		private IEnumerable<LjvTerminal> _LjvTerminalList;

		/// <summary>
		/// Get flat entities list.
		/// </summary>
		/// <returns>Flat entities list.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// This instance goes first, so the parent always precedes its terminals. For example,
			// with two terminals whose own GetFlatEntities return [t1] and [t2], the result is
			// [this, t1, t2].
			var flat = new List<object>(){this};
			// The getter never yields null, so with no terminals the Count() guard fails and the
			// result is just [this].
			if (LjvTerminalList != null && LjvTerminalList.Count() > 0)
			{
				// Appends whatever each child's GetFlatEntities returns, in list order. Anything
				// below a terminal therefore follows that terminal directly.
				foreach (var e in LjvTerminalList)
					flat.AddRange(e.GetFlatEntities());
			}
			return flat;
		}

		/// <summary>
		/// Reset entity detail lists.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Because the getter creates an empty list on demand, this branch runs even if the
			// field was null. In that case the loop has nothing to reset and the field is set back
			// to null.
			if (LjvTerminalList != null)
			{
				// Each terminal clears its own details before the list holding it is dropped.
				foreach (var e in LjvTerminalList)
					e.ResetDetails();
				// Clearing raises a LjvTerminalList PropertyChanged when a list was held. The next
				// read gets a fresh empty list, which is the state in which FillDetails will query
				// again.
				LjvTerminalList = null;
			}
		}

		/// <summary>
		/// Fill detail lists, by name.
		/// </summary>
		/// <param name="context">Execution context;</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch server-side side;</param>
		/// <param name="jEntitySearch">EntitySearch client side (serialized as Json).</param>
		/// <param name="viewNames">Array of detail names. If empty, all details will be filled (VIEW1|VIEW2|...);</param>
		/// <param name="take">Take a max number of details (optional).</param>
		public virtual void FillDetails(TerminalLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0 )
		{
			// Terminals are loaded only when viewNames is null or contains the exact string
			// LjvTerminal. Any other array, including an empty one, leaves the list as it is.
			if (viewNames == null || viewNames.Contains("LjvTerminal"))
			{
				// Searches passed in by the caller are kept, and the IdLoja filter is appended to
				// them, so returned terminals must satisfy all of them. When IsNullOrEmpty reports
				// the text empty, a new list is started instead of deserializing.
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Builds a property/operator/value triple that reads as IdLoja == this.IdLoja. For
				// example, a record with IdLoja 42 adds the filter IdLoja == 42 for LjvTerminal.
				var entitySearch = new EntitySearch("LjvTerminal");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
				entitySearchList.Add(entitySearch);
				// The combined list is serialized back to text because both domain service queries
				// below take their searches as a string.
				var entitySearchListStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

				// A non-empty list is kept, so a second FillDetails call does not query again
				// unless ResetDetails ran first. With take above 0 the paged query returns at most
				// take rows from offset 0; with take 0 or negative, every match comes from the
				// no-associations query. Either result is materialized with ToArray.
				if (LjvTerminalList == null || LjvTerminalList.Count() == 0)
					LjvTerminalList = take > 0 ? context.GetPagedLjvTerminal( entitySearchListStr, 0, take, jEntitySearch ).ToArray() : context.GetLjvTerminalByEntitySearchNoAssociations(entitySearchListStr, jEntitySearch).Select(r => r).ToArray();
			}

		}
		/// <summary>
		/// Adjust hierarchy composition when saving on database.
		/// </summary>
		/// <param name="entity">Type entity.</param>
		/// <param name="changeset">List ChangeSet.</param>
		/// <returns>Indicates if must call details.</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless terminals get linked. The caller uses the return value to decide
			// whether details need handling.
			var has = false;

			//
			// Details implicitly rechanged, if new header instance with only key informed...
			var rechanged = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvTerminal && ((LjvTerminal)e.Entity).LjvLoja == null && e.Associations == null && e.OriginalAssociations == null && ((LjvTerminal)e.Entity).IdLoja == this.IdLoja).ToList();
			// A change set entry is picked when its entity is a LjvTerminal with a null LjvLoja,
			// null current and original associations, and the same IdLoja as this record. Those
			// are terminals sent with only the parent key. Linking happens only when this record
			// has no terminals yet; the getter never returns null, so Count() does not fail here.
			if (rechanged.Count > 0 && LjvTerminalList.Count() == 0)
			{
				// The picked terminal entities become this record's list, in change set order.
				LjvTerminalList = rechanged.Select(e => (LjvTerminal)e.Entity).ToList();
				List<int> associations = new List<int>();
				// Position of this record's own entry in the change set. Each linked terminal's
				// association points back to it by this index; IndexOf returns -1 if entity is not
				// in ChangeSetEntries.
				var i = changeSet.ChangeSetEntries.IndexOf(entity);
				// For each terminal, the code records its position, sets its LjvLoja to this
				// record, and gives it a new association map whose LjvLoja key holds this record's
				// index. For example, parent at index 0 and terminals at 2 and 5 give each
				// terminal {LjvLoja: [0]} and the parent {LjvTerminalList: [2, 5]}.
				foreach(var r in rechanged)
				{
					// Positions are collected in the same order as LjvTerminalList, so the
					// parent's association array lines up with the list.
					associations.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((LjvTerminal)r.Entity).LjvLoja = this;
					r.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)r.Associations).Add("LjvLoja", new int[]{ i });
				}
                has = true;
				// Existing parent associations are kept and extended. The cast requires them to be
				// a Dictionary<string, int[]>, and Dictionary.Add throws ArgumentException if a
				// LjvTerminalList key is already present.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				((Dictionary<string, int[]>)entity.Associations).Add("LjvTerminalList", associations.ToArray());
			}

			// True only after terminals were linked. No matches, or a list that already had
			// terminals, returns false and leaves the change set untouched.
			return has;
		}

		/// <summary>
		/// Gets or sets the Bairro value.
		/// </summary>
		[DataMember(Name="Bairro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Bairro", ResourceType=null, Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.BAIRRO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.BAIRRO", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(100)]
		public string Bairro
		{
			// Has its own BAIRRO column and is mapped in CreateMetaDataMaps, so edits can be
			// written back. It is nullable text limited to 100 characters by BeltaroStringLength.
			get
			{
				return this._Bairro;
			}
			set
			{
				// On a real change, ValidateProperty runs before RaiseDataMemberChanging, and the
				// field is assigned between the changing and changed notifications. The setters of
				// the other column properties in this class repeat this exact order.
				if (this._Bairro != value)
				{
					ValidateProperty("Bairro", value);
					this.RaiseDataMemberChanging("Bairro");
					this._Bairro = value;
					this.RaiseDataMemberChanged("Bairro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Cep value.
		/// </summary>
		[DataMember(Name="Cep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="CEP", ResourceType=null, Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.CEP];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.CEP", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(9)]
		public string Cep
		{
			// Mapped to CEP and limited to 9 characters. Cidade and DescUf name Cep as their
			// ConnectedField in their metadata.
			get
			{
				return this._Cep;
			}
			set
			{
				if (this._Cep != value)
				{
					ValidateProperty("Cep", value);
					this.RaiseDataMemberChanging("Cep");
					this._Cep = value;
					this.RaiseDataMemberChanged("Cep");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Cidade value.
		/// </summary>
		[DataMember(Name="Cidade", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cidade", ResourceType=null, Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Cep];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.CIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.CIDADE", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(100)]
		public string Cidade
		{
			// Mapped to CIDADE, nullable, up to 100 characters.
			get
			{
				return this._Cidade;
			}
			set
			{
				if (this._Cidade != value)
				{
					ValidateProperty("Cidade", value);
					this.RaiseDataMemberChanging("Cidade");
					this._Cidade = value;
					this.RaiseDataMemberChanged("Cidade");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodCanalVenda value.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Canal de Venda", ResourceType=null, Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Código do Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA", IsSuggestion=false, LookUpInfo = "System.String#CodCanalVenda#false##6:0##Código do Canal de Venda#0#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		[BeltaroStringLength(6)]
		public string CodCanalVenda
		{
			// Comes from the joined LJV_CANAL_VENDA row (EdmKey
			// LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA). It has no entry in CreateMetaDataMaps, so
			// it is not written back; the stored link is IdLjvCanalVenda. IsRequired on DataMember
			// makes its presence mandatory when the data contract is deserialized.
			get
			{
				return this._CodCanalVenda;
			}
			set
			{
				if (this._CodCanalVenda != value)
				{
					ValidateProperty("CodCanalVenda", value);
					this.RaiseDataMemberChanging("CodCanalVenda");
					this._CodCanalVenda = value;
					this.RaiseDataMemberChanged("CodCanalVenda");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodigoFilial value.
		/// </summary>
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Filial", ResourceType=null, Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo = "System.String#CodigoFilial#false##18:0##Código da Filial#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdGpeconFilial[IdGpeconFilial]##true#false")]
		[BeltaroStringLength(18)]
		public string CodigoFilial
		{
			// Read from the joined TBC_FILIAL row and absent from CreateMetaDataMaps; the column
			// that links the branch is IdFilialPfj. Its lookup info names IdGpeconFilial, the same
			// lookup column that OnLookingUpLookUpTbcFilial filters on.
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if (this._CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodLoja value.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Loja", ResourceType=null, Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.COD_LOJA", IsSuggestion=false, LookUpInfo = "System.String#CodLoja#false##60##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false")]
		[BeltaroStringLength(20)]
		public string CodLoja
		{
			// Own column COD_LOJA, mapped for writing, required in the data contract and limited
			// to 20 characters. It shares the LookUpLjvLoja lookup with DescLoja, IdBandeiraRede
			// and IdLoja.
			get
			{
				return this._CodLoja;
			}
			set
			{
				if (this._CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodRegiaoComercial value.
		/// </summary>
		[DataMember(Name="CodRegiaoComercial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Região Comercial", ResourceType=null, Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Código da Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo = "System.String#CodRegiaoComercial#false##6:0##Código da Região Comercial#0#true##::LookUpTbcRegiaoComercial##false#false#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		[BeltaroStringLength(6)]
		public string CodRegiaoComercial
		{
			// Read from TBC_REGIAO_COMERCIAL and not mapped for writing. It is nullable and up to
			// 6 characters, and IdRegiaoComercial is the stored link.
			get
			{
				return this._CodRegiaoComercial;
			}
			set
			{
				if (this._CodRegiaoComercial != value)
				{
					ValidateProperty("CodRegiaoComercial", value);
					this.RaiseDataMemberChanging("CodRegiaoComercial");
					this._CodRegiaoComercial = value;
					this.RaiseDataMemberChanged("CodRegiaoComercial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Complemento value.
		/// </summary>
		[DataMember(Name="Complemento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Complemento", ResourceType=null, Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.COMPLEMENTO", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(100)]
		public string Complemento
		{
			// Own column COMPLEMENTO, mapped, nullable, up to 100 characters.
			get
			{
				return this._Complemento;
			}
			set
			{
				if (this._Complemento != value)
				{
					ValidateProperty("Complemento", value);
					this.RaiseDataMemberChanging("Complemento");
					this._Complemento = value;
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescCanalVenda value.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Canal de Venda", ResourceType=null, Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA", IsSuggestion=false, LookUpInfo = "System.String#DescCanalVenda#false##60:0##Canal de Venda#1#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		[BeltaroStringLength(60)]
		public string DescCanalVenda
		{
			// Join value from LJV_CANAL_VENDA with no column map entry. It is required in the data
			// contract and limited to 60 characters, and it is displayed alongside CodCanalVenda
			// in the sales channel lookup.
			get
			{
				return this._DescCanalVenda;
			}
			set
			{
				if (this._DescCanalVenda != value)
				{
					ValidateProperty("DescCanalVenda", value);
					this.RaiseDataMemberChanging("DescCanalVenda");
					this._DescCanalVenda = value;
					this.RaiseDataMemberChanged("DescCanalVenda");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescGrupoEconomico value.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Grupo Econômico", ResourceType=null, Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion=false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		[BeltaroStringLength(60)]
		public string DescGrupoEconomico
		{
			// Joined from TBC_GRUPO_ECONOMICO and not written back. Its lookup,
			// LookUpTbcGrupoEconomico, is the one that OnLookingUpLookUpTbcGrupoEconomico narrows
			// by IdGpecon.
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				if (this._DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescLoja value.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Loja", ResourceType=null, Description="", Order=14, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_LOJA", IsSuggestion=false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false")]
		[BeltaroStringLength(60)]
		public string DescLoja
		{
			// Own column DESC_LOJA, mapped for writing, required in the data contract, limited to
			// 60 characters.
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescPais value.
		/// </summary>
		[DataMember(Name="DescPais", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="País", ResourceType=null, Description="", Order=15, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_PAIS", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(40)]
		public string DescPais
		{
			// Own column DESC_PAIS, mapped, nullable, up to 40 characters.
			get
			{
				return this._DescPais;
			}
			set
			{
				if (this._DescPais != value)
				{
					ValidateProperty("DescPais", value);
					this.RaiseDataMemberChanging("DescPais");
					this._DescPais = value;
					this.RaiseDataMemberChanged("DescPais");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescRegiaoComercial value.
		/// </summary>
		[DataMember(Name="DescRegiaoComercial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Região Comercial", ResourceType=null, Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo = "System.String#DescRegiaoComercial#false##60:0##Região Comercial#1#true##::LookUpTbcRegiaoComercial##false#false#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		[BeltaroStringLength(60)]
		public string DescRegiaoComercial
		{
			// Joined from TBC_REGIAO_COMERCIAL and absent from CreateMetaDataMaps. It is nullable
			// and limited to 60 characters.
			get
			{
				return this._DescRegiaoComercial;
			}
			set
			{
				if (this._DescRegiaoComercial != value)
				{
					ValidateProperty("DescRegiaoComercial", value);
					this.RaiseDataMemberChanging("DescRegiaoComercial");
					this._DescRegiaoComercial = value;
					this.RaiseDataMemberChanged("DescRegiaoComercial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescUf value.
		/// </summary>
		[DataMember(Name="DescUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="UF", ResourceType=null, Description="", Order=16, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Cep];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_UF];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.DESC_UF", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(2)]
		public string DescUf
		{
			// Own column DESC_UF, mapped, at most 2 characters. Its metadata names Cep as the
			// connected field.
			get
			{
				return this._DescUf;
			}
			set
			{
				if (this._DescUf != value)
				{
					ValidateProperty("DescUf", value);
					this.RaiseDataMemberChanging("DescUf");
					this._DescUf = value;
					this.RaiseDataMemberChanged("DescUf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdBandeiraRede value.
		/// </summary>
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Bandeira Rede", ResourceType=null, Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#3#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false")]
		public Nullable<int> IdBandeiraRede
		{
			// Nullable foreign key, mapped with IsFK true against the TBC_BANDEIRA_REDE entity
			// set. It has no string length attribute because it is numeric.
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Nullable comparison: null against a number counts as a change, while null
				// against null does not. Clearing an already empty value therefore raises nothing.
				if (this._IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdFilialPfj value.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", ResourceType=null, Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj#2#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdGpeconFilial[IdGpeconFilial]##true#false")]
		public int IdFilialPfj
		{
			// Non-nullable foreign key to TBC_FILIAL, required and editable. A new instance holds
			// 0 until it is assigned.
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if (this._IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdGpecon value.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Grupo Econômico", ResourceType=null, Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		public int IdGpecon
		{
			// Required foreign key to TBC_GRUPO_ECONOMICO. OnSearching compares this column with
			// the calling user's IdGpecon to decide which rows a search returns.
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if (this._IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdBeltaro value.
		/// </summary>
		[DataMember(Name="IdBeltaro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Beltaro", ResourceType=null, Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Beltaro)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"IdBeltaro\" : \"Id Beltaro\"}];LookUpColumns[{\"IdBeltaro\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BELTARO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_BANDEIRA_REDE.ID_BELTARO", IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdBeltaro#false##12:0##Id Beltaro#1#false##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		public Nullable<int> IdBeltaro
		{
			// Nullable value read through TBC_BANDEIRA_REDE. It is not in CreateMetaDataMaps, so a
			// change here is not carried to a column by that map.
			get
			{
				return this._IdBeltaro;
			}
			set
			{
				if (this._IdBeltaro != value)
				{
					ValidateProperty("IdBeltaro", value);
					this.RaiseDataMemberChanging("IdBeltaro");
					this._IdBeltaro = value;
					this.RaiseDataMemberChanged("IdBeltaro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdLjvCanalVenda value.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Ljv Canal Venda", ResourceType=null, Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion=false, LookUpInfo = "Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#2#false##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		public int IdLjvCanalVenda
		{
			// Required foreign key to LJV_CANAL_VENDA and mapped with IsFK true. It is the
			// writable counterpart of CodCanalVenda and DescCanalVenda.
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				if (this._IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdLoja value.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Loja", ResourceType=null, Description="", Order=24, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo = "Int32#IdLoja#true##12:0##Id#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj]#true#false")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute]
		public int IdLoja
		{
			// Primary key: it carries KeyAttribute, matches PrimaryKeys on the class and is the
			// only IsKey entry in the map. FillDetails filters terminals by it,
			// AdjustHierarchyForSaving matches unattached terminals by it, and TemporaryIdLoja
			// copies it when empty. Its metadata marks it as automatically sequenced.
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Changing the key does not touch LjvTerminalList. Terminals fetched for the old
				// IdLoja stay in the list until ResetDetails clears it.
				if (this._IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IdRegiaoComercial value.
		/// </summary>
		[DataMember(Name="IdRegiaoComercial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Regiao Comercial", ResourceType=null, Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcRegiaoComercial];LookUpTitle[Seleção de (Id Regiao Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercial];LookUpFinalize[finalizeLookUpTbcRegiaoComercial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdRegiaoComercial#true##12:0##Id Regiao Comercial#2#false##::LookUpTbcRegiaoComercial##false#false#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable###true#false")]
		public Nullable<int> IdRegiaoComercial
		{
			// Nullable foreign key to TBC_REGIAO_COMERCIAL, mapped with IsFK true.
			// CodRegiaoComercial and DescRegiaoComercial are its joined, non-written companions.
			get
			{
				return this._IdRegiaoComercial;
			}
			set
			{
				if (this._IdRegiaoComercial != value)
				{
					ValidateProperty("IdRegiaoComercial", value);
					this.RaiseDataMemberChanging("IdRegiaoComercial");
					this._IdRegiaoComercial = value;
					this.RaiseDataMemberChanged("IdRegiaoComercial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Inativo value.
		/// </summary>
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Inativo", ResourceType=null, Description="", Order=25, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.INATIVO", IsSuggestion=false, LookUpInfo = "")]
		public bool Inativo
		{
			// Own boolean column INATIVO, required in the data contract, and false on a new
			// instance. Its metadata presents it as a CheckBox.
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Logradouro value.
		/// </summary>
		[DataMember(Name="Logradouro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Logradouro", ResourceType=null, Description="", Order=30, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[TipoLogradouro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.LOGRADOURO", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(200)]
		public string Logradouro
		{
			// Own column LOGRADOURO, up to 200 characters. Its metadata names TipoLogradouro as
			// the connected field.
			get
			{
				return this._Logradouro;
			}
			set
			{
				if (this._Logradouro != value)
				{
					ValidateProperty("Logradouro", value);
					this.RaiseDataMemberChanging("Logradouro");
					this._Logradouro = value;
					this.RaiseDataMemberChanged("Logradouro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the NomeFilial value.
		/// </summary>
		[DataMember(Name="NomeFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filial", ResourceType=null, Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.NOME_FILIAL", IsSuggestion=false, LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#IQueryable#IdGpeconFilial[IdGpeconFilial]##true#false")]
		[BeltaroStringLength(60)]
		public string NomeFilial
		{
			// Joined from TBC_FILIAL and not written back. It is nullable and limited to 60
			// characters.
			get
			{
				return this._NomeFilial;
			}
			set
			{
				if (this._NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Numero value.
		/// </summary>
		[DataMember(Name="Numero", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Numero", ResourceType=null, Description="", Order=32, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[TipoLogradouro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.NUMERO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.NUMERO", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(10)]
		public string Numero
		{
			// Own column NUMERO, held as text of up to 10 characters rather than as a number.
			get
			{
				return this._Numero;
			}
			set
			{
				if (this._Numero != value)
				{
					ValidateProperty("Numero", value);
					this.RaiseDataMemberChanging("Numero");
					this._Numero = value;
					this.RaiseDataMemberChanged("Numero");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TipoLogradouro value.
		/// </summary>
		[DataMember(Name="TipoLogradouro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tipo Logradouro", ResourceType=null, Description="", Order=34, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LxTipoLogradouro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TIPO_LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TIPO_LOGRADOURO", IsSuggestion=false, LookUpInfo = "")]
		[BeltaroStringLength(10)]
		public string TipoLogradouro
		{
			// Own column TIPO_LOGRADOURO holding a key of the LxTipoLogradouro domain, shown as a
			// ComboBox. TipoLogradouroName turns that key into its display text.
			get
			{
				return this._TipoLogradouro;
			}
			set
			{
				if (this._TipoLogradouro != value)
				{
					ValidateProperty("TipoLogradouro", value);
					this.RaiseDataMemberChanging("TipoLogradouro");
					this._TipoLogradouro = value;
					this.RaiseDataMemberChanged("TipoLogradouro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TemporaryIdLoja value.
		/// </summary>
		[DataMember(Name="TemporaryIdLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Loja (Tmp)", ResourceType=null, Description="Temporary Key", Order=24, AutoGenerateField=false, GroupName="")]
		public int TemporaryIdLoja
		{
			// Temporary key with no column map entry, no validation and no change notifications.
			get
			{
				// When IsNullOrEmpty reports the backing field empty, the current _IdLoja is
				// copied in and kept. For example, IdLoja 42 read before any set gives 42. Once
				// the field holds a value not reported empty, later IdLoja changes are no longer
				// followed.
				if (this._TemporaryIdLoja.IsNullOrEmpty())
					this._TemporaryIdLoja = this._IdLoja;
				return this._TemporaryIdLoja;
			}
			set
			{
				// Only stores the value; unlike the column properties it does not call
				// ValidateProperty or raise any event.
				if (this._TemporaryIdLoja != value)
				{
					this._TemporaryIdLoja = value;
				}
			}
		}

		/// <summary>
		/// Relationship : LjvLoja_LjvTerminal.
		/// </summary>
		[Include()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Composition()]
		[DataMember(Name="LjvTerminalList", EmitDefaultValue=true)]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_LjvLoja_LjvTerminal", "IdLoja", "IdLoja", IsForeignKey=false)]
		public IEnumerable<LjvTerminal> LjvTerminalList
		{
			// Lazily replaces null with an empty List<LjvTerminal>, so the property never returns
			// null. That assignment itself raises no notification.
			get
			{
				if (_LjvTerminalList == null)
					_LjvTerminalList = new List<LjvTerminal>();
				return _LjvTerminalList;
			}
			set
			{
				// Reference comparison: assigning the same instance does nothing, while any other
				// instance, including null, raises PropertyChanged for LjvTerminalList. Assigning
				// a list does not set each terminal's LjvLoja back reference;
				// AdjustHierarchyForSaving does that for the entries it links.
				if (_LjvTerminalList != value)
				{
					_LjvTerminalList = value;
					this.RaisePropertyChanged("LjvTerminalList");
				}
			}
		}

		// Extends the base map list with the LJV_LOJA column map. Only the properties listed here
		// have a database target; joined display values such as CodCanalVenda, NomeFilial or
		// IdBeltaro, plus TemporaryIdLoja and TipoLogradouroName, are left out.
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entities = base.CreateMetaDataMaps();
			EdmEntityMetaData en;

			// Reuses an entry the base list already has for BeltaroOperacional.LJV_LOJA, so the
			// pairs below are added to it rather than to a second entry. A new entry is created
			// only when none is found.
			en = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();
			if (en == null)
			{
				// New entry binds the LJV_LOJA model type with CheckExistence false and is added
				// to the list returned to the caller.
				en = new EdmEntityMetaData() { CheckExistence = false,  EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_LOJA) , QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOJA" };
				entities.Add(en);
			}
			// Each PropertiesMap.Add appends one pair of Source property and Target column. The
			// thirteen entries from here to TIPO_LOGRADOURO belong to LJV_LOJA itself and are not
			// foreign keys.
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.CEP",  Source = "Cep",  Target = "CEP",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.BAIRRO",  Source = "Bairro",  Target = "BAIRRO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.CIDADE",  Source = "Cidade",  Target = "CIDADE",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.NUMERO",  Source = "Numero",  Target = "NUMERO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.DESC_UF",  Source = "DescUf",  Target = "DESC_UF",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			// IdLoja is the only entry with IsKey true, matching the KeyAttribute on the property
			// and the class PrimaryKeys.
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.ID_LOJA",  Source = "IdLoja",  Target = "ID_LOJA", TargetKeyName = "",  NoUpdatable = false,  IsKey = true,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.INATIVO",  Source = "Inativo",  Target = "INATIVO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.COD_LOJA",  Source = "CodLoja",  Target = "COD_LOJA",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.DESC_LOJA",  Source = "DescLoja",  Target = "DESC_LOJA",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.DESC_PAIS",  Source = "DescPais",  Target = "DESC_PAIS",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.LOGRADOURO",  Source = "Logradouro",  Target = "LOGRADOURO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.COMPLEMENTO",  Source = "Complemento",  Target = "COMPLEMENTO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.TIPO_LOGRADOURO",  Source = "TipoLogradouro",  Target = "TIPO_LOGRADOURO",  NoUpdatable = false,  IsKey = false,  IsFK = false,  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",  RelationPropertyName = "LJV_LOJA"});
			// Five foreign key entries follow, each with IsFK true and the related entity set and
			// relation name (TBC_FILIAL, TBC_GRUPO_ECONOMICO, TBC_BANDEIRA_REDE, LJV_CANAL_VENDA,
			// TBC_REGIAO_COMERCIAL) in place of LJV_LOJA.
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ",  Source = "IdFilialPfj",  Target = "ID_FILIAL_PFJ", TargetKeyName = "",  NoUpdatable = false,  IsKey = false,  IsFK = true,  QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",  RelationPropertyName = "TBC_FILIAL"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON",  Source = "IdGpecon",  Target = "ID_GPECON", TargetKeyName = "",  NoUpdatable = false,  IsKey = false,  IsFK = true,  QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",  RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",  Source = "IdBandeiraRede",  Target = "ID_BANDEIRA_REDE", TargetKeyName = "",  NoUpdatable = false,  IsKey = false,  IsFK = true,  QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",  RelationPropertyName = "TBC_BANDEIRA_REDE"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA",  Source = "IdLjvCanalVenda",  Target = "ID_LJV_CANAL_VENDA", TargetKeyName = "",  NoUpdatable = false,  IsKey = false,  IsFK = true,  QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA",  RelationPropertyName = "LJV_CANAL_VENDA"});
			en.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL",  Source = "IdRegiaoComercial",  Target = "ID_REGIAO_COMERCIAL", TargetKeyName = "",  NoUpdatable = false,  IsKey = false,  IsFK = true,  QualifiedEntitySetName = "BeltaroOperacional.TBC_REGIAO_COMERCIAL",  RelationPropertyName = "TBC_REGIAO_COMERCIAL"});
			return entities;
		}

		// Returns the key-to-text table of the LxTipoLogradouro domain. TipoLogradouroName calls
		// this on every read.
		public Dictionary<string, string> GetTipoLogradouroValues()
		{
			return LxTipoLogradouro.GetValues();
		}

		/// <summary>
		/// Gets or sets the TipoLogradouroName value.
		/// </summary>
		[DataMember(IsRequired=false, Name="TipoLogradouroName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name="Tipo Logradouro", ResourceType=null, Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo = "")]
		public string TipoLogradouroName
		{
			get
			{
				// A null TipoLogradouro yields an empty string. Otherwise its text is looked up as
				// a key, and a key the table lacks also yields an empty string instead of an
				// exception.
				if (TipoLogradouro.IsNull())
				{
					_tipoLogradouroName = string.Empty;
				}
				else
				{
					var key = TipoLogradouro.ToString();
					var dictionary = GetTipoLogradouroValues();
					var newValue = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					// Every read recomputes the cached name from TipoLogradouro, so the result
					// always reflects the current key.
					if (newValue != _tipoLogradouroName)
						_tipoLogradouroName = newValue;
				}
				return _tipoLogradouroName;
			}
			// A value stored here is replaced on the next get, because the getter rewrites
			// _tipoLogradouroName in both branches.
			set
			{
				_tipoLogradouroName = value;
			}
		}

		// Cache behind TipoLogradouroName, rewritten by each read of that property.
		private string _tipoLogradouroName;

		#region Extensibility Method Definitions

		// Receives the query by ref, so when the condition holds the narrowed query replaces the
		// caller's and the extra Where runs with the rest of it.
		public static void OnSearching(ref IQueryable<LjvLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Both ids are fetched on every call, so the same search can return different rows for
			// different callers.
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
			// Users whose economic group matches the value from GetCurrentIdBeltaro see every
			// store; all others only see stores of their own group. The extra IdGpecon == null
			// test never matches on a non-nullable int, so in practice the filter is by group
			// alone.
			if (idGpecon != idBeltaro)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon || f.IdGpecon == null);

		}

		// Same comparison applied to the economic group lookup: unless the two ids are equal, only
		// the caller's own group is offered. For example, IdGpecon 7 with a different second id
		// leaves only group 7.
		public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
			if (idGpecon != idBeltaro)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);

		}

		// Narrows the LookUpLjvLoja lookup by its IdGpeconLoja column under the same id
		// comparison, so codes offered for CodLoja, DescLoja, IdBandeiraRede and IdLoja stay
		// within the caller's group.
		public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
			if (idGpecon != idBeltaro)
				searchDefinition = searchDefinition.Where(f => f.IdGpeconLoja == idGpecon);

		}

		// Narrows the LookUpTbcFilial lookup by IdGpeconFilial under the same comparison. This
		// lookup feeds CodigoFilial, NomeFilial and IdFilialPfj.
		public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
			if (idGpecon != idBeltaro)
				searchDefinition = searchDefinition.Where(f => f.IdGpeconFilial == idGpecon);

		}

		public void OnSavingChanges(TerminalLojaDomainService context, ChangeOperation changeOperation)
		{
		}

		#endregion
	}

#endregion

}
