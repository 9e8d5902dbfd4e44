// Lookups that InventarioAjusteDomainService projects into (GetLookUp... methods); written in the shape of the
// module's generated lookups (InventarioSelecaoColetas, InventarioConsulta), with the members the projections set.
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Classe criada para carregar LookUp do STK_DEPOSITO.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDeposito
	{
		/// <summary>
		/// The only [Key] member of this lookup and the name the class's Entities entry points to;
		/// as a non-nullable int it reads 0 until set.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdStkDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public int IdStkDeposito { get; set; }
		/// <summary>
		/// Serialized as an XML attribute like every member here; being a string, the code stays
		/// null until a projection sets it.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="CodDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito { get; set; }
		/// <summary>
		/// Every member in these lookups uses Order 0, so Order gives no ranking among the visible
		/// columns.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
		public string DescDeposito { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do LCF_OPERACAO_FINALIDADE.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
	{
		/// <summary>
		/// Declared ahead of the key member; position in the class has no bearing on which member
		/// is the key.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescOperacaoFinalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade { get; set; }
		/// <summary>
		/// [Key] of this lookup and the property named in the class's Entities entry, the same int
		/// type as IdOperacaoFinalidade in the romaneio view.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdOperacaoFinalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade { get; set; }
		/// <summary>
		/// A byte, so values range 0 to 255; the romaneio view reads the same column through a
		/// byte? cast that falls back to 0.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxTipoOperacao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao { get; set; }
		/// <summary>
		/// A short read from LX_FATOR_STK_MOV_QTDE, range -32768 to 32767; the romaneio view falls
		/// back to 0 when the operation purpose is missing.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxFatorStkMovQtde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
		public short LxFatorStkMovQtde { get; set; }
		/// <summary>
		/// Value counterpart of LxFatorStkMovQtde, read from LX_FATOR_STK_MOV_VALOR with the same
		/// short type and the same 0 fallback in the romaneio view.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxFatorStkMovValor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
		public short LxFatorStkMovValor { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do MVD_DOCUMENTO_TIPO.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
	public class LookUpMvdDocumentoTipo
	{
		/// <summary>
		/// Abbreviation of the document type; null until a projection sets it.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="SiglaDocumentoTipo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
		public string SiglaDocumentoTipo { get; set; }
		/// <summary>
		/// The romaneio view reads the same DESC_DOCUMENTO_TIPO column into its own
		/// DescDocumentoTipo.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescDocumentoTipo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
		public string DescDocumentoTipo { get; set; }
		/// <summary>
		/// This [Key] is a short, not an int, matching the short IdDocumentoTipo of the romaneio
		/// view; comparing it with int keys needs a cast.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdDocumentoTipo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do PRD_TABELA_PRECO.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
	public class LookUpPrdTabelaPreco
	{
		/// <summary>
		/// FilterDataKey points at PRD_TABELA_PRECO.COD_TABELA_PRECO, the column the romaneio view
		/// also reads into CodTabelaPreco.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="CodTabelaPreco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
		public string CodTabelaPreco { get; set; }
		/// <summary>
		/// Visible description paired with the code above; both stay null until set.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescTabelaPreco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
		public string DescTabelaPreco { get; set; }
		/// <summary>
		/// [Key] of the price table lookup as a plain int, while the romaneio view's IdTabPreco is
		/// nullable, so a null there has no key to match here.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdTabPreco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
		public int IdTabPreco { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do TBC_GRUPO_ECONOMICO.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		/// <summary>
		/// The sole member and key: the lookup carries only the id, with no description column, and
		/// its DisplayName repeats the ClassDescription.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdGpecon", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do TBC_FILIAL.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{
		/// <summary>
		/// Same shape as LookUpTbcGrupoEconomico: one int key from TBC_FILIAL.ID_FILIAL_PFJ and
		/// nothing else, reading 0 until set.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdFilialPfj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj { get; set; }
	}
}
