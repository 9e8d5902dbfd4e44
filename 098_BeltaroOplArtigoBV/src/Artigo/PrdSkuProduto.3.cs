using System;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto
	/// <summary>
	/// Business class <see cref="Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto"/> para a tabela/vista <b>PRD_SKU_PRODUTO</b>
	/// </summary> 
	/// <remarks>
			/// <para>
	/// Nome da tabela: <see cref="Beltaro.Operacional.BM.PrdSkuProduto">Beltaro.Operacional.BM.PrdSkuProduto</see>
	/// </para>			
	/// <para>
	///    <b>Notas de programação e DBAs</b>
	///    <br />
	///    <span class="highlight"> - Não é recomendado alterar as propriedades mapeadas que refletem os campos do banco de dados (as propriedades com [EdmScalarPropertyAttribute]).</span>
	/// </para> 
	/// </remarks>
	public partial class PrdSkuProduto : Beltaro.Data.Entity
	{
	#region Propriedades relacionadas a banco de dados
		/// <summary>
		/// <para>Descrição Sefaz da Subst. Tributária CEST.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> LCF_COD_ESPECIFICADOR_ST
			///    <br />
			///    <b>Coluna de origem:</b> DESC_CEST
			///    <br />
			///    <b>Acesso na consulta:</b> LCF_COD_ESPECIFICADOR_ST.DESC_CEST
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 500
			///</para>
				[DataMember(Name = "DescCest", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "CEST", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{""CodCest"" : ""Código do CEST"", ""DescCest"" : ""Especificador da Subst. Tributária"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""CodCest"" : true, ""DescCest"" : true, ""IdCest"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.DESC_CEST];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(500)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCest#false##350##Especificador da Subst. Tributária#1#true##::LookUpLcfCodEspecificadorSt##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
		public string DescCest
		{
			// Returns the stored field as is. Nothing is computed on read, and null is returned
			// when no CEST text has been set.
			get { return this._DescCest; }
			// Every setter below follows one order: compare, validate, raise changing, assign,
			// raise changed. Keeping that order means a rejected value never reaches the field,
			// and handlers always see old then new.
			set
			{
				// String comparison is by content. Re-assigning the same CEST text, as a lookup
				// can do when the same row is chosen again, produces no change events.
				if ( this._DescCest != value )
				{
					// The length limit here is 500. Validation happens before any event, so a
					// value that fails it is never stored or announced.
					this.ValidateProperty( "DescCest", value );
					// The changing event is raised while the old text is still in place.
					this.RaiseDataMemberChanging( "DescCest" );
					// The field is written only between the two events.
					this._DescCest = value;
					// Raised only after the assignment, so handlers read the new text.
					this.RaiseDataMemberChanged( "DescCest" );
				}
			}
		}

		/// <summary>
		/// <para>Descrição da Classificação Fiscal (por exemplo: VESTIDOS).</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> LCF_CLASSIFICACAO_FISCAL
			///    <br />
			///    <b>Coluna de origem:</b> DESC_CLASSIF_FISCAL
			///    <br />
			///    <b>Acesso na consulta:</b> LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 60
			///</para>
				[DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Classificação Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{""IdClassifFiscal"" : ""Id Classif Fiscal"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IndicaSuperior"" : ""Indica Superior""}];LookUpColumns[{""IdClassifFiscal"" : false, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IndicaSuperior"" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#2#true##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL")]
		public string DescClassifFiscal
		{
			// Returns the stored text, possibly null, since the column allows null.
			get { return this._DescClassifFiscal; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// Content comparison again. Null and empty are distinct values, so clearing an
				// empty description to null is still a change.
				if ( this._DescClassifFiscal != value )
				{
					// The length limit is 60. The check runs before either event fires.
					this.ValidateProperty( "DescClassifFiscal", value );
					// The old classification text is still readable by handlers at this point.
					this.RaiseDataMemberChanging( "DescClassifFiscal" );
					// The field is written only between the two events.
					this._DescClassifFiscal = value;
					// Raised last, so handlers always see the stored value.
					this.RaiseDataMemberChanged( "DescClassifFiscal" );
				}
			}
		}

		/// <summary>
		/// <para>Descrição da Finalidade da Mercadoria. Ex: REVENDA.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> LCF_FINALIDADE
			///    <br />
			///    <b>Coluna de origem:</b> DESC_FINALIDADE
			///    <br />
			///    <b>Acesso na consulta:</b> LCF_FINALIDADE.DESC_FINALIDADE
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 40
			///</para>
				[DataMember(Name = "DescFinalidade", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{""IdFinalidade"" : ""Código da Finalidade"", ""DescFinalidade"" : ""Finalidade"", ""IndicaProduto"" : ""Indica Produto""}];LookUpColumns[{""IdFinalidade"" : true, ""DescFinalidade"" : true, ""IndicaProduto"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##40:0##Finalidade#1#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_FINALIDADE.DESC_FINALIDADE")]
		public string DescFinalidade
		{
			// Returns the stored text, possibly null.
			get { return this._DescFinalidade; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// Re-selecting the same purpose text is a no-op, with no validation and no events.
				if ( this._DescFinalidade != value )
				{
					// The length limit is 40. A failing value leaves both the field and the events
					// untouched.
					this.ValidateProperty( "DescFinalidade", value );
					// Raised while the previous purpose text is still stored.
					this.RaiseDataMemberChanging( "DescFinalidade" );
					// The field is written only between the two events.
					this._DescFinalidade = value;
					// Only reached once validation has passed and the value has been stored.
					this.RaiseDataMemberChanged( "DescFinalidade" );
				}
			}
		}

		/// <summary>
		/// <para>Descrição do item na regra fiscal.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> DESC_ITEM_FISCAL
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.DESC_ITEM_FISCAL
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 120
			///</para>
				[DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL")]
		public string DescItemFiscal
		{
			// Returns the stored text, possibly null.
			get { return this._DescItemFiscal; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// This column belongs to PRD_SKU_PRODUTO itself, not to a lookup table. The same
				// content comparison still decides whether anything happens.
				if ( this._DescItemFiscal != value )
				{
					// The length limit is 120. Validation precedes both events.
					this.ValidateProperty( "DescItemFiscal", value );
					// Handlers see the old fiscal item text here.
					this.RaiseDataMemberChanging( "DescItemFiscal" );
					// The field is written only between the two events.
					this._DescItemFiscal = value;
					// Handlers see the new fiscal item text here.
					this.RaiseDataMemberChanged( "DescItemFiscal" );
				}
			}
		}

		/// <summary>
		/// <para>Descrição da origem da Mercadoria.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> LCF_ORIGEM_MERCADORIA
			///    <br />
			///    <b>Coluna de origem:</b> DESC_ORIGEM_MERCADORIA
			///    <br />
			///    <b>Acesso na consulta:</b> LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 60
			///</para>
				[DataMember(Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Origem da Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""CodOrigemMercadoria"" : ""Código da Origem da Mercadoria"", ""DescOrigemMercadoria"" : ""Origem da Mercadoria""}];LookUpColumns[{""IdOrigemMercadoria"" : false, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOrigemMercadoria#false##60:0##Origem da Mercadoria#2#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			// Returns the stored text, possibly null.
			get { return this._DescOrigemMercadoria; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// An unchanged origin text skips validation and both events.
				if ( this._DescOrigemMercadoria != value )
				{
					// The length limit is 60. Nothing is stored or raised if validation fails.
					this.ValidateProperty( "DescOrigemMercadoria", value );
					// The previous origin text is still in the field when this fires.
					this.RaiseDataMemberChanging( "DescOrigemMercadoria" );
					// The field is written only between the two events.
					this._DescOrigemMercadoria = value;
					// Raised after the store, matching the changing event above.
					this.RaiseDataMemberChanged( "DescOrigemMercadoria" );
				}
			}
		}

		/// <summary>
		/// <para>Descricao do SKU no Basic (Marca + Grupo + Classe + Descrição Local + Cor (o grupo e a classe são montados pelo Sas) .</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> DESC_SKU
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.DESC_SKU
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 120
			///</para>
				[DataMember(Name = "DescSku", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "SKU", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true}];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			// Returns the stored text. Serialization requires this member, but the getter itself
			// does not enforce a value.
			get { return this._DescSku; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// The string != operator compares content, not references. Assigning an equal
				// string raises no events and runs no validation. Null and empty string count as
				// different, so moving between them is reported as a change.
				if ( this._DescSku != value )
				{
					// DescSku is marked IsRequired for serialization, and its length limit is 120.
					// Validation sees the incoming value before any listener is told about it, and
					// nothing is stored if it fails.
					this.ValidateProperty( "DescSku", value );
					// Listeners told of the coming change can still read the previous description
					// here.
					this.RaiseDataMemberChanging( "DescSku" );
					// The field is written only between the two events.
					this._DescSku = value;
					// From this point on, the getter and the changed event agree on the new value.
					this.RaiseDataMemberChanged( "DescSku" );
				}
			}
		}

		/// <summary>
		/// <para>Indica se um item do estoque será desmembrado na estrutura.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> DESMEMBRA_ITEM_ESTOQUE
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 0
			///</para>
				[DataMember(Name = "DesmembraItemEstoque", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desmembra Item Estoque", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE")]
		public bool DesmembraItemEstoque
		{
			// Returns false until the flag has been set otherwise.
			get { return this._DesmembraItemEstoque; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// A bool cannot be null. Only a real flip from false to true, or back, goes on to
				// validation and events. A new entity starts at false by default.
				if ( this._DesmembraItemEstoque != value )
				{
					// Validation comes first, so a rejected flag value is never stored.
					this.ValidateProperty( "DesmembraItemEstoque", value );
					// Handlers still read the previous flag here.
					this.RaiseDataMemberChanging( "DesmembraItemEstoque" );
					// The field is written only between the two events.
					this._DesmembraItemEstoque = value;
					// Raised after the flag is stored.
					this.RaiseDataMemberChanged( "DesmembraItemEstoque" );
				}
			}
		}

		/// <summary>
		/// <para>Indica se um item da regra fiscal será desmembrado na NF.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> DESMEMBRA_ITEM_FISCAL
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 0
			///</para>
				[DataMember(Name = "DesmembraItemFiscal", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desmembra Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL")]
		public bool DesmembraItemFiscal
		{
			// Returns false until the flag has been set otherwise.
			get { return this._DesmembraItemFiscal; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// Same guard as the stock flag. Writing the current value again does nothing.
				if ( this._DesmembraItemFiscal != value )
				{
					// Runs before either event, so a failure leaves the flag as it was.
					this.ValidateProperty( "DesmembraItemFiscal", value );
					// The old flag value is still visible to handlers.
					this.RaiseDataMemberChanging( "DesmembraItemFiscal" );
					// The field is written only between the two events.
					this._DesmembraItemFiscal = value;
					// Handlers see the new flag value.
					this.RaiseDataMemberChanged( "DesmembraItemFiscal" );
				}
			}
		}

		/// <summary>
		/// <para>Indica se um item da venda será desmembrado.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> DESMEMBRA_ITEM_VENDA
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 0
			///</para>
				[DataMember(Name = "DesmembraItemVenda", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desmembra Item Venda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA")]
		public bool DesmembraItemVenda
		{
			// Returns false until the flag has been set otherwise.
			get { return this._DesmembraItemVenda; }
			// Follows the shared setter order: compare, validate, raise changing, assign, raise
			// changed.
			set
			{
				// Only a real change of the sales flag reaches validation.
				if ( this._DesmembraItemVenda != value )
				{
					// Validation precedes both events and the assignment.
					this.ValidateProperty( "DesmembraItemVenda", value );
					// Raised while the previous sales flag is still stored.
					this.RaiseDataMemberChanging( "DesmembraItemVenda" );
					// The field is written only between the two events.
					this._DesmembraItemVenda = value;
					// Raised last, once the new flag is in place.
					this.RaiseDataMemberChanged( "DesmembraItemVenda" );
				}
			}
		}

		/// <summary>
		/// <para>Espessura.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> ESPESSURA
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.ESPESSURA
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 14,3
			///</para>
				[DataMember(Name = "Espessura", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Espessura", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ESPESSURA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.ESPESSURA")]
		public decimal? Espessura
		{
			// Null means no thickness has been recorded. This is not the same as a thickness of
			// zero.
			get { return this._Espessura; }
			// Follows the shared setter order, with Nullable.Equals as the comparison.
			set
			{
				// Nullable.Equals compares two decimal? values by content, so null against null
				// counts as equal and null against 0 does not. Setting the same value again, null
				// included, raises no change events. A shift from null to zero, or from zero to
				// null, is still reported as a change.
				if ( !Nullable.Equals( this._Espessura, value  ))
				{
					// This runs before anything is touched. If ValidateProperty throws, neither
					// change event is raised and the field keeps its old value. Moving it below
					// the assignment would let a rejected value be stored.
					this.ValidateProperty( "Espessura", value );
					// The changing event must come before the assignment, so that listeners still
					// read the old value from the getter at this point.
					this.RaiseDataMemberChanging( "Espessura" );
					
					// The field is written only between the two events. The changed event that
					// follows is the first point at which the getter returns the new value.
					this._Espessura = value;
					// Raised after the store, pairing with the changing event above.
					this.RaiseDataMemberChanged( "Espessura" );
				}
			}
		}

		/// <summary>
		/// <para>ID interno do Item Fiscal, para atender necessidades especificas.</para>
		///<para>
			/// <b>Notas de programação e DBAs</b>
			///    <br />
			///    <b>Tabela de origem:</b> PRD_SKU_PRODUTO
			///    <br />
			///    <b>Coluna de origem:</b> EX_ID_ITEM_FISCAL
			///    <br />
			///    <b>Acesso na consulta:</b> PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL
			///	<br />
			///    <b>Tipo no banco de dados Oracle:</b>
			///		<para>Descrição</para>
	///    <br />
			///    <b>Tamanho:</b> 12
			///</para>
				[DataMember(Name = "ExIdItemFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Ex Id Item Fiscal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL")]
		public int? ExIdItemFiscal
		{
			// Null means no internal fiscal item id has been recorded. This is distinct from an id
			// of 0.
			get { return this._ExIdItemFiscal; }
			// Follows the shared setter order, with Nullable.Equals as the comparison.
			set
			{
				// Same rule as Espessura, but for int?. Equal values, nulls included, are skipped.
				// Null against 0 is reported as a change.
				if ( !Nullable.Equals( this._ExIdItemFiscal, value  ))
				{
					// Validation comes before both events and the assignment, so a failing value
					// leaves the entity untouched and unannounced.
					this.ValidateProperty( "ExIdItemFiscal", value );
					// Handlers still read the previous id here.
					this.RaiseDataMemberChanging( "ExIdItemFiscal" );
					
					// The assignment stays between the changing and changed events, which keeps
					// the pair balanced for every accepted value.
					this._ExIdItemFiscal = value;
					// Raised after the store, pairing with the changing event above.
					this.RaiseDataMemberChanged( "ExIdItemFiscal" );
				}
			}
		}
	#endregion
	}
	#endregion
}
