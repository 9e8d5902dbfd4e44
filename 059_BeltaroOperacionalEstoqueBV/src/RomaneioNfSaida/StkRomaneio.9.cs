#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using System;
	using System.ComponentModel.Composition;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// Classe referente à entidade STK_ROMANEIO
	/// </summary>
	public partial class StkRomaneio : Beltaro.Data.Entity
	{

        /// <summary>
        /// Código da Loja
        /// </summary>
        public string CodLoja
        {
            // Auto-property with no setter logic: writing CodLoja calls neither ValidateProperty
            // nor the RaiseDataMember methods, unlike Complemento and the date properties.
            get;
            // Any value is accepted here, including null or an empty string, because there is no
            // check before the store.
            set;
        }

        /// <summary>
        /// Endereço
        /// </summary>
        public string DescPais
        {
            // The Complemento lookup metadata lists DescPais among the columns it carries over
            // when a store row is chosen (DescPais=DescPais), so this property can be filled that
            // way as well as by direct assignment.
            get;
            // As with CodLoja, a write here raises no change notification and runs no validation.
            set;
        }

        /// <summary>
        /// Endereço
        /// </summary>
        public string DescUf
        {
            // DescUf is also one of the columns the Complemento lookup carries over
            // (DescUf=DescUf). It is a plain string with no length or format check.
            get;
            // Writes bypass ValidateProperty, so no rule from the entity's validation applies to
            // this value.
            set;
        }
        
        /// <summary>
        /// Auxiliar para pesquisa
        /// </summary>
        [DataMember(Name = @"NfNumero", EmitDefaultValue=true)]
        public Nullable<Int64> NfNumero { get; set; }

        /// <summary>
        /// Auxiliar - Nome da filial para exibição
        /// </summary>
        public string NomeFilial
        {
            // NomeFilial appears among the filter columns and the carried-over columns in the
            // Complemento lookup metadata, next to IdFilialPfj and CodigoFilial.
            get;
            // Plain auto-property: a change here raises no notification.
            set;
        }

        /// <summary>
        /// Adicional ao endereço, ex:025, 026, etc.
        /// </summary>
		[DataMember(Name = @"Complemento", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Complemento", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial"", ""IdGpeconFilial"" : ""Id Gpecon"", ""Emissor_CNPJ"" : ""Cnpj Cpf"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""Ddd"" : ""DDD"", ""Telefone"" : ""Telefone"", ""Logradouro"" : ""Logradouro"", ""Cidade"" : ""Cidade"", ""Numero"" : ""Numero"", ""DescUf"" : ""UF"", ""DescPais"" : ""País""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : false, ""IdGpecon"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false, ""IdGpeconFilial"" : false, ""Emissor_CNPJ"" : false, ""CodDeposito"" : false, ""DescDeposito"" : false, ""IdStkDeposito"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""Ddd"" : false, ""Telefone"" : false, ""Logradouro"" : false, ""Cidade"" : false, ""Numero"" : false, ""DescUf"" : false, ""DescPais"" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo=@"System.String#Complemento#false##60:0##Complemento#19#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = @"STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.COMPLEMENTO")]	
		public String Complemento
		{
			// The getter returns the backing field directly, without loading or computing
			// anything.
			get
			{
				return _Complemento;
			}
			set
			{
				// String != compares by value, so assigning an equal string does nothing: no
				// validation and no events. Null to null is skipped, but null to "" counts as a
				// change and runs the full sequence.
				if (_Complemento != value)
				{				
					// Validation runs before any notice and before the store. If ValidateProperty
					// throws, the lines after it do not run, so _Complemento keeps its old value
					// and no event is raised.
					ValidateProperty("Complemento", value);
					// The changing notice fires while _Complemento still holds the old value, so
					// handlers can still read the previous text.
					RaiseDataMemberChanging("Complemento");
					// The store happens only after validation has returned normally.
					_Complemento = value;
					// The changed notice comes after the store, so handlers reading Complemento
					// see the new value.
					RaiseDataMemberChanged("Complemento");
				}
			}
		}

        /// <summary>
        /// Data de Emissão da NF.
        /// </summary>
		[DataMember(Name = @"DataEmissaoNF", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data de Emissão", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[NfNumero];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO")]	
		public Nullable<DateTime> DataEmissaoNF
		{
			// Returns the nullable backing field. Null means no emission date has been set.
			get
			{
				return _DataEmissaoNF;
			}
			set
			{
				// Lifted != on Nullable<DateTime>: null versus null is equal and skipped, while
				// null versus a value is a change. Values that differ only by seconds still count
				// as changed, matching the dd/MM/yyyy HH:mm:ss format in the metadata.
				if (_DataEmissaoNF != value)
				{				
					// Same order as Complemento: validate first, so a rejected date leaves the
					// field untouched.
					ValidateProperty("DataEmissaoNF", value);
					// Handlers told of the coming change still see the old emission date.
					RaiseDataMemberChanging("DataEmissaoNF");
					_DataEmissaoNF = value;
					// Raised only after _DataEmissaoNF holds the new value.
					RaiseDataMemberChanged("DataEmissaoNF");
				}
			}
		}

        /// <summary>
        /// Data de previsão de entrega.
        /// </summary>
		[DataMember(Name = @"DataPrevEntrega", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data de Previsão de Entrega", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA")]	
		public Nullable<DateTime> DataPrevEntrega
		{
			// Nullable like DataEmissaoNF. Null means no expected delivery date.
			get
			{
				return _DataPrevEntrega;
			}
			set
			{
				// The comparison includes the time part even though the display format is
				// dd/MM/yyyy. Two values on the same day but an hour apart count as a change and
				// raise both events, although the screen shows the same date.
				if (_DataPrevEntrega != value)
				{				
					// Validation comes before the notices, so a throw here leaves the previous
					// value and raises nothing.
					ValidateProperty("DataPrevEntrega", value);
					RaiseDataMemberChanging("DataPrevEntrega");
					_DataPrevEntrega = value;
					// Raised after the store, so listeners read the new date.
					RaiseDataMemberChanged("DataPrevEntrega");
				}
			}
		}

        /// <summary>
        /// Data do documento.
        /// </summary>
		[DataMember(IsRequired = true, Name = @"DataRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data do Documento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = @"STK_ROMANEIO.DATA_ROMANEIO")]	
		public DateTime DataRomaneio
		{
			// Non-nullable DateTime: until something assigns it, it holds default(DateTime), which
			// is DateTime.MinValue, not null.
			get
			{
				return _DataRomaneio;
			}
			set
			{
				// DateTime equality compares only Ticks and ignores Kind. A local value and a UTC
				// value with the same ticks are treated as equal, so the setter does nothing.
				if (_DataRomaneio != value)
				{				
					// Validation runs before the changing notice, so a rejected value leaves
					// _DataRomaneio unchanged and raises no event.
					ValidateProperty("DataRomaneio", value);
					RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					// Raised only after the new value is stored.
					RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}

        /// <summary>
        /// Data da Movimentação do Estoque.
        /// </summary>
		[DataMember(IsRequired = true, Name = @"DataStkMov", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data da Movimentação", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = @"STK_ROMANEIO.DATA_STK_MOV")]	
		public DateTime DataStkMov
		{
			// Also non-nullable, so it reads DateTime.MinValue until it is first set.
			get
			{
				return _DataStkMov;
			}
			set
			{
				// Same tick-only comparison as DataRomaneio: a change of Kind alone does not count
				// as a change, but any difference in time of day does.
				if (_DataStkMov != value)
				{				
					// As in the other setters, validation comes first, and a throw stops the
					// assignment and both notices.
					ValidateProperty("DataStkMov", value);
					RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					// The changed notice comes after the store, so handlers see the updated
					// movement date.
					RaiseDataMemberChanged("DataStkMov");
				}
			}
		}

    }
}
#pragma warning restore 1591
