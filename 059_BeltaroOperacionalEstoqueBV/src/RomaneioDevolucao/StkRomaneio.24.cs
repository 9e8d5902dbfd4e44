/*
 * Declares two integer key properties of the partial StkRomaneio entity. IdGpecon is a required
 * int and IdLjvCanalVenda is a nullable int. Both are bound to the same lookup,
 * LookUpLjvLojaOrigem, so their attribute strings name the same query and finalize hooks and the
 * same caption table. Each differs only in caption, title and the data path it filters on. Both
 * setters run the same guarded sequence: skip an unchanged value, validate, raise the changing
 * notification, store into the backing field, then raise the changed notification. Attributes
 * carry the serialization contract, UI labels and lookup metadata.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Linq;
    using System.Transactions;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class StkRomaneio : Entity
    {
		/// <summary>
		/// IdGpecon is serialized under the same name for data contracts. IsRequired=true makes a
		/// payload without it fail on deserialization, and EmitDefaultValue=true still writes 0.
		/// The FunctionalPoint string is semicolon-separated Key[value] pairs. Precision[12:0] and
		/// IsNull[false] match a non-nullable int. LookUpDisplayColumns maps each lookup column to
		/// its caption, and in LookUpColumns only CodLoja and DescLoja are flagged true.
		/// FilterDataKey and EdmKey both hold the same path ending in
		/// TBC_GRUPO_ECONOMICO.ID_GPECON. In LookUpInfo, fields are separated by '#', and each
		/// lookup column is followed by bracketed name=name pairs such as IdGpecon=IdGpecon.
		/// </summary>
		[DataMember(
			IsRequired=true, 
			Name="IdGpecon", 
			EmitDefaultValue=true)]
		
		[XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Código / Descrição do Grupo Econômico"
         , Description=""
         , Order=3
         , AutoGenerateField=true
         , GroupName=""
         , ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
		"[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt"+
		"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non"+
		"e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt"+
		"er[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Código / Desc"+
		"rição do Grupo Econômico)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinaliz"+
		"e[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loj"+
		"a de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira R"+
		"ede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\""+
		", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" :"+
		" \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"Id"+
		"GpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Códi"+
		"go de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito"+
		"\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : "+
		"\"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade"+
		"\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\""+
		"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : fals"+
		"e, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdG"+
		"pecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : f"+
		"alse, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdSt"+
		"kDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\""+
		" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : f"+
		"alse, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO"+
		"_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		
		[BeltaroPublicationField(
			IsSuggestion=false, 
			LookUpInfo="Int32#IdGpecon#true##12:0##Id Gpecon#8#false##::LookUpLjvLojaOrigem##false#fal"+
			"se#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Id"+
			"FilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,Inativo"+
			"Filial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Ci"+
			"dade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Log"+
			"radouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,Nome"+
			"Filial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,D"+
			"escUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,Id"+
			"LjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGp"+
			"econ,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFili"+
			"al,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,Id"+
			"StkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,"+
			"Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf"+
			",DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialP"+
			"fj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon="+
			"IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpecon"+
			"Filial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposit"+
			"o,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=D"+
			"dd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc"+
			"Uf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep="+
			"Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidad"+
			"e=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Em"+
			"issor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefon"+
			"e,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPai"+
			"s];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Com"+
			"plemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numer"+
			"o,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPf"+
			"j=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico"+
			",IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial"+
			"=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=Desc"+
			"Deposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Dd"+
			"d=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Des"+
			"cUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep"+
			"=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Ci"+
			"dade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,B"+
			"airro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logra"+
			"douro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ"+
			"=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logr"+
			"adouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[E"+
			"missor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Tel"+
			"efone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGp"+
			"econFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telef"+
			"one=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPa"+
			"is];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd"+
			"=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescP"+
			"ais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Compleme"+
			"nto,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,D"+
			"escPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Co"+
			"mplemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=De"+
			"scUf,DescPais=DescPais]#true#false", 
			EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			// Returns the backing field directly, with no validation or notification. A value read
			// before any assignment is int's default, 0, unless the field is set elsewhere.
			get { return this._IdGpecon; }
			// Any change to the order of steps below changes what listeners and validation
			// observe, so keep validation first and the two notifications around the single store.
			set
			{
				// Equal values leave the entity untouched. For example, assigning 7 when the field
				// already holds 7 skips validation and both notifications, so listeners never see
				// a no-op change.
				if (this._IdGpecon != value)
				{
					// ValidateProperty runs on the incoming value before anything is stored or
					// announced. If it throws, the exception leaves the setter at this point: the
					// field keeps its old value and neither notification is raised.
					ValidateProperty("IdGpecon", value);
					// The changing notification fires while _IdGpecon still holds the old value,
					// so a handler reading IdGpecon here still gets the previous key.
					RaiseDataMemberChanging("IdGpecon");
					// This is the only place the setter writes the field. Everything before it can
					// still abort the assignment.
					this._IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// IdLjvCanalVenda has the same contract shape as IdGpecon: required under data contracts
		/// and written even when null. The property type is Nullable&lt;int&gt;, so a missing value
		/// is null rather than 0. Its FunctionalPoint repeats the same lookup hooks and column
		/// tables. Only the title and FilterDataKey differ, and the filter path runs through
		/// LJV_LOJA to LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA; EdmKey holds the same path. Its
		/// LookUpInfo begins with Int32 and the property name, followed by the same per-column
		/// name=name lists as IdGpecon.
		/// </summary>
		[DataMember(
			IsRequired=true, 
			Name="IdLjvCanalVenda", 
			EmitDefaultValue=true)]
		
		[XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Ljv Canal Venda"
         , Description=""
         , Order=3
         , AutoGenerateField=true
         , GroupName=""
         , ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
		"[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt"+
		"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non"+
		"e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt"+
		"er[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Id Ljv Canal "+
		"Venda)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjv"+
		"LojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoj"+
		"a\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id "+
		"Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrup"+
		"oEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo"+
		" de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\""+
		" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"Id"+
		"StkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\""+
		" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro"+
		"\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];"+
		"LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFil"+
		"ialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" "+
		": false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpecon"+
		"Filial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : f"+
		"alse, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : fa"+
		"lse, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \""+
		"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO"+
		".LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		
		[BeltaroPublicationField(
			IsSuggestion=false, 
			LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#4#false##::LookUpLjvLojaOrigem"+
			"##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFil"+
			"ialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial"+
			",Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Em"+
			"issor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialP"+
			"fj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Lo"+
			"gradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFi"+
			"lialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpeco"+
			"n,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emi"+
			"ssor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro"+
			"=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade="+
			"Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,Id"+
			"FilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdG"+
			"pecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Em"+
			"issor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDe"+
			"posito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logra"+
			"douro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ="+
			"Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradour"+
			"o=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_"+
			"CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logr"+
			"adouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda"+
			"[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Tel"+
			"efone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoj"+
			"a[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGr"+
			"upoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFil"+
			"ial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposi"+
			"to=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd="+
			"Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPai"+
			"s=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Co"+
			"mplemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf="+
			"DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complement"+
			"o=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,Des"+
			"cUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Co"+
			"mplemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Nu"+
			"mero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep="+
			"Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Num"+
			"ero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=B"+
			"airro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade="+
			"Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,B"+
			"airro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,"+
			"Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emisso"+
			"r_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Log"+
			"radouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CN"+
			"PJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logra"+
			"douro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", 
			EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public Nullable<int> IdLjvCanalVenda
		{
			// Returns the nullable backing field as is. Callers must handle null, either by
			// checking HasValue or by using GetValueOrDefault before treating it as a number.
			get { return this._IdLjvCanalVenda; }
			// The setter follows the same validate, changing, store, changed sequence as IdGpecon,
			// but it compares and stores a Nullable<int>.
			set
			{
				// The lifted != treats two nulls as equal and null as different from any number.
				// Assigning null when the field is already null does nothing, while null to 5 or 5
				// to null counts as a change and runs the steps below.
				if (this._IdLjvCanalVenda != value)
				{
					// The incoming value passed to validation may be null. Because validation
					// comes before the store, a rejected value never reaches _IdLjvCanalVenda.
					ValidateProperty("IdLjvCanalVenda", value);
					// Raised with the old value still in place, so handlers can compare it against
					// what the caller is about to assign only by reading their own copy of the new
					// value.
					RaiseDataMemberChanging("IdLjvCanalVenda");
					// This single assignment stores either a number or null, and it is the only
					// write in the setter.
					this._IdLjvCanalVenda = value;
					// The changed notification is raised after the store, so a handler reading
					// IdLjvCanalVenda sees the new value, including null when the key was cleared.
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
	}
}
