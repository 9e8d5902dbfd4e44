/*
 * Declares four data properties of the romaneio entity: the document date, the stock movement
 * date, the DDD code and the deposit description. Every setter follows the same sequence. It skips
 * the work when the new value equals the stored one, validates the value, raises the changing
 * notification, stores it in the backing field, and then raises the changed notification. The
 * attributes give each property its serialization name, display order and label. For Ddd and
 * DescDeposito they also carry a store lookup description whose column maps list both fields among
 * those filled from a selected row. The class is partial, so these members become part of the
 * single StkRomaneio type.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// Classe de exibição de dados para Romaneio.
	/// </summary>
	public partial class StkRomaneio : Entity
	{
		#region Propriedades de Dados
		
		/// <summary>
		/// Referente a coluna DATA_ROMANEIO
		/// Tabela: STK_ROMANEIO
		/// Data do romaneio.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataRomaneio", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
			"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatStr" +
			"ing[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
			"ction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
			"udedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.DATA_ROMANEIO")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data do Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.DateTime DataRomaneio
		{
			// Reading the date only returns the backing field, so a read never validates and never
			// raises a notification.
			get
			{
				// Whatever the field holds is returned unchanged, with no conversion of time zone
				// or Kind.
				return this._DataRomaneio;
			}
			// The guarded sequence below is the only path that writes the field through this
			// property, so every change made here is validated and announced.
			set
			{
				// DateTime inequality compares Ticks only and ignores Kind. A value with the same
				// ticks but a different Kind counts as equal, so the stored Kind is kept and no
				// event fires. A change of one tick does count as a change and runs the whole
				// sequence.
				if ((this._DataRomaneio != value))
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old date and neither change event is raised for
					// this attempt.
					this.ValidateProperty("DataRomaneio", value);
					// The changing notification fires while the old date is still stored, so
					// listeners can still read the value that is about to be replaced.
					this.RaiseDataMemberChanging("DataRomaneio");
					// The assignment sits between the two notifications. Moving it before the
					// changing call or after the changed call would show listeners the wrong value
					// at one end of the pair.
					this._DataRomaneio = value;
					// When the changed notification fires, the field already holds the new date,
					// so a handler that reads DataRomaneio gets the value just assigned.
					this.RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}
		
		/// <summary>
		/// Referente a coluna DATA_STK_MOV
		/// Tabela: STK_ROMANEIO
		/// Data da movimentação do estoque.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataStkMov", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainN" +
			"ame[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatStrin" +
			"g[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
			"ion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
			"edAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.DATA_STK_MOV")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data da Movimentação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.DateTime DataStkMov
		{
			// Like the document date, this getter is a plain field read with no side effects.
			get
			{
				// The stored movement date is returned exactly as it was assigned.
				return this._DataStkMov;
			}
			// The string literal passed to each call below must match the property name exactly.
			// Renaming the property without updating "DataStkMov" would validate and announce the
			// change under a name that no longer exists.
			set
			{
				// The comparison works on ticks only, so assigning the same instant again, even
				// with another Kind, leaves the field and its listeners untouched.
				if ((this._DataStkMov != value))
				{
					// The value is validated under the name DataStkMov before anything is changed,
					// so a failure leaves the entity in its previous state.
					this.ValidateProperty("DataStkMov", value);
					// Announces the pending change while the previous movement date is still
					// readable.
					this.RaiseDataMemberChanging("DataStkMov");
					// Stores the date as given. Nothing here ties it to DataRomaneio, so the two
					// dates can be set in any order and to any relation to each other.
					this._DataStkMov = value;
					// The changed notification follows the store, which completes the pair started
					// above for this single assignment.
					this.RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
		
		/// <summary>
		/// Referente a coluna DDD
		/// Tabela: !FC[LJV_LOJA->TBC_FILIAL[Emissor_Cnpj:Emissor_CNPJ]->TBC_PFJ[IdPfj:IdPfj]->TBC_PFJ_ENDERECO_LISTA->TBC_ENDERECO[IdEndereco:IdEndereco]->TBC_TELEFONE[Telefone:Ddd]]
		/// Código do DDD.
		/// </summary>
		[DataMember(Name="Ddd", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName" +
			"[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
			"tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Text" +
			"Box];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUp" +
			"LjvLojaOrigem];LookUpTitle[Seleção de (DDD)];LookUpQuery[executeLookUpLjvLojaOri" +
			"gem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];" +
			"LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", " +
			"\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", " +
			"\"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", " +
			"\"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", " +
			"\"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", " +
			"\"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", " +
			"\"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", " +
			"\"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];" +
			"LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, " +
			"\"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, " +
			"\"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, " +
			"\"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, " +
			"\"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, " +
			"\"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];" +
			"FilterDataKey[STK_ROMANEIO.LJV_LOJA.DDD];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Ddd#false##5:0##DDD#20#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#" +
			"Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#" +
			"IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];" +
			"Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#" +
			"CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]" +
			"#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.DDD")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="DDD", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string Ddd
		{
			// The getter returns the stored DDD string, which may be null, as it stands.
			get
			{
				// No formatting is applied on read, so the caller sees exactly the characters that
				// were last assigned.
				return this._Ddd;
			}
			// The setter runs the same validate, announce, store and announce sequence as the date
			// properties, but with string comparison rules.
			set
			{
				// String inequality compares by value, ordinally and with case. Null and the empty
				// string differ, so setting "" over null runs the full sequence. Assigning "11"
				// over "011" is a change, and assigning "011" again over "011" is not.
				if ((this._Ddd != value))
				{
					// The raw, untrimmed value is what reaches validation. A value with trailing
					// spaces is therefore validated as a different string from the same digits
					// without them.
					this.ValidateProperty("Ddd", value);
					// The changing notification is raised only after validation has passed, so
					// listeners never see a changing event for a value that failed validation.
					this.RaiseDataMemberChanging("Ddd");
					// The value is stored exactly as given. This setter does no trimming, padding
					// or truncation to the five characters declared in BeltaroStringLength.
					this._Ddd = value;
					// Listeners are told of the change only after _Ddd holds the new string,
					// including when the new value is null.
					this.RaiseDataMemberChanged("Ddd");
				}
			}
		}
		
		/// <summary>
		/// Referente a coluna DESC_DEPOSITO
		/// Tabela: STK_DEPOSITO
		/// Descrição do depósito.
		/// </summary>
		[DataMember(Name="DescDeposito", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
			"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderBy" +
			"Orientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
			"[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[f" +
			"alse];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Depósito de Origem" +
			")];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOr" +
			"igem];" +
			"LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", " +
			"\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", " +
			"\"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", " +
			"\"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", " +
			"\"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", " +
			"\"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", " +
			"\"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", " +
			"\"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];" +
			"LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, " +
			"\"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, " +
			"\"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, " +
			"\"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, " +
			"\"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, " +
			"\"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];" +
			"FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescDeposito#false##600##Depósito#15#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#" +
			"Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#" +
			"IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];" +
			"Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#" +
			"CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];" +
			"IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]" +
			"#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Depósito de Origem", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public string DescDeposito
		{
			// The description getter returns the stored string, or null if none was assigned.
			get
			{
				// No lookup is performed on read. The text is whatever was last assigned, whether
				// typed in or copied from a selected row.
				return this._DescDeposito;
			}
			// The sequence mirrors the Ddd setter. The only differences are the property name used
			// in validation and notification, and the field written.
			set
			{
				// Ordinal, case-sensitive comparison applies here too, so "Central" and "CENTRAL"
				// are treated as different descriptions and the change is announced.
				if ((this._DescDeposito != value))
				{
					// Validation uses the literal "DescDeposito", which must stay in step with the
					// property name for validation to apply to the right member.
					this.ValidateProperty("DescDeposito", value);
					// Raised after validation succeeds and before the store, so subscribers still
					// see the previous description at this point.
					this.RaiseDataMemberChanging("DescDeposito");
					// The description is stored as given, with no cut to the 60 characters
					// declared in BeltaroStringLength.
					this._DescDeposito = value;
					// The changed notification closes the sequence. A later assignment of the same
					// text stops at the equality check and raises nothing.
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
		#endregion
	}
}
