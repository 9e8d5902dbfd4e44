#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// There are no comments for Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio in the schema.
	/// </summary>
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		#region Primitive Properties

		/// <summary>
		/// There are no comments for CodDeposito in the schema.
		/// </summary>
		[DataMemberAttribute(Name="CodDeposito", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Depósito", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
			"true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
			"ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
			"alse];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código do Depósito)];Loo" +
			"kUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDispl" +
			"ayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRed" +
			"e\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id" +
			" Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Gru" +
			"po Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Códig" +
			"o da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Gru" +
			"po Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : " +
			"\"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\"," +
			" \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" " +
			": \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", " +
			"\"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" :" +
			" \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : " +
			"\"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\"" +
			" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"D" +
			"escGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial" +
			"\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true," +
			" \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicip" +
			"io\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : " +
			"false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : fals" +
			"e, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[S" +
			"TK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#13#true##::LookUpLjvLoja#" +
			"#false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQue" +
			"ryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilia" +
			"l,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,Desc" +
			"Pais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero" +
			"];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,C" +
			"odigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunic" +
			"ipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradou" +
			"ro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeir" +
			"aRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,Desc" +
			"GrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,Nome" +
			"Filial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDepos" +
			"ito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMu" +
			"nicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdU" +
			"f=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=Fone" +
			"Fixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,I" +
			"dFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGru" +
			"poEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGp" +
			"econFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkD" +
			"eposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMu" +
			"nicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=" +
			"Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradour" +
			"o,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,Des" +
			"cMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,D" +
			"escUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFi" +
			"xo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFili" +
			"al=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunici" +
			"pio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep," +
			"Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Nu" +
			"mero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMu" +
			"nicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,Desc" +
			"Uf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,F" +
			"oneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBande" +
			"iraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico" +
			"=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial" +
			",IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,Id" +
			"StkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=I" +
			"dMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Ce" +
			"p=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradou" +
			"ro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,D" +
			"escMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais," +
			"DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFix" +
			"o,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=Id" +
			"GpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,Des" +
			"cPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complement" +
			"o=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero]" +
			";CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunici" +
			"pio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf," +
			"Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Lo" +
			"gradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf" +
			"=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPa" +
			"is=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd" +
			"Fixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial" +
			"[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPai" +
			"s,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCp" +
			"f,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPai" +
			"s,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddF" +
			"ixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFili" +
			"al=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipi" +
			"o,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Comp" +
			"lemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=" +
			"Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio" +
			"=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescU" +
			"f,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=F" +
			"oneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdM" +
			"unicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairr" +
			"o[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPai" +
			"s,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,D" +
			"escPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=De" +
			"scMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,Id" +
			"Uf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPa" +
			"is,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMun" +
			"icipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradou" +
			"ro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPai" +
			"s,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio" +
			",DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
		public String CodDeposito
		{
			// Returns the backing field as stored, with nothing computed, loaded or formatted on
			// read. DisplayAttribute sets AutoGenerateField to false for this property, so UI
			// scaffolding that honours that flag will not build a column for it on its own.
			get
			{
				// No trimming or padding is applied here, so a value shorter than the declared
				// length of 6 comes back exactly as it was assigned.
				return this._CodDeposito;
			}
			// Every write made through the property passes through this guarded sequence;
			// assigning the backing field directly skips validation and both notifications.
			set
			{
				// String inequality in C# compares by value, ordinal and case-sensitive. With
				// "D00001" stored, assigning "D00001" again does nothing: no validation and no
				// events. Assigning "d00001", "D00001 " or null counts as a change and runs the
				// full sequence. Null and the empty string are treated as different values.
				if (this._CodDeposito != value)
				{
					// Validation runs before any notification and before the field is written. If
					// it throws, the stored value stays the old one and neither notification is
					// raised.
					this.ValidateProperty("CodDeposito", value);
					// The changing notification is raised while the field still holds the previous
					// value. Any handler that reads CodDeposito at this point gets the old code,
					// so this call must stay above the assignment.
					this.RaiseDataMemberChanging("CodDeposito");
					// This is the only place the setter writes the field. Any new logic that must
					// see a consistent state belongs between the two notifications, not before the
					// validation call.
					this._CodDeposito = value;
					// The changed notification comes after the store, so handlers that read the
					// property now see the new code. The string passed to all three calls must
					// match the property name exactly. If the property is renamed and these
					// literals are not, the calls report a member that no longer exists.
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodigoCondPagto in the schema.
		/// </summary>
		[DataMemberAttribute(Name="CodigoCondPagto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Cond. Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
			"ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
			"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
			";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
			"alse];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código da C" +
			"ond. Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[fi" +
			"nalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da" +
			" Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoP" +
			"agamento\" : \"Condição de Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"De" +
			"scCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[STK_ROMANEIO" +
			".STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#0#true##:" +
			":LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional" +
			".Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		public String CodigoCondPagto
		{
			// Unlike CodDeposito, this property has AutoGenerateField set to true and a declared
			// length of 10. Its FilterDataKey path runs through STK_ROMANEIO_NF_LISTA to
			// LNF_CONDICAO_PAGAMENTO, not through LJV_LOJA.
			get
			{
				// Hands back the backing field unchanged; a code such as "30" is returned as "30",
				// not padded to the declared length.
				return this._CodigoCondPagto;
			}
			// Same write protocol as CodDeposito; the two setters differ only in the field and the
			// name string they use.
			set
			{
				// The guard makes repeated assignment of an equal string a no-op. Data binding
				// that pushes the same text back into the property therefore triggers no
				// validation and no change events. A case change such as "avista" to "AVISTA"
				// still passes the guard.
				if (this._CodigoCondPagto != value)
				{
					// Called with the incoming value before anything is stored. If validation
					// throws, the previous condition code stays in place and no events fire.
					this.ValidateProperty("CodigoCondPagto", value);
					// Raised before the assignment, so subscribers can still read the old
					// condition code at this point.
					this.RaiseDataMemberChanging("CodigoCondPagto");
					// Stores the new code between the two notifications, the same position as in
					// CodDeposito; moving it would change which value handlers observe.
					this._CodigoCondPagto = value;
					// Signals completion after the field holds the new value. The literal
					// "CodigoCondPagto" has to stay in step with the property name across all
					// three calls.
					this.RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
