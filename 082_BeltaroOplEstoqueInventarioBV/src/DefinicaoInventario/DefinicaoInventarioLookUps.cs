// Lookups that DefinicaoInventarioDomainService projects into (GetLookUp... methods); written in the shape of the
// module's generated lookups (InventarioSelecaoColetas, InventarioConsulta), with the members the projections set.
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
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
		/// Only this property carries [Key], so IdStkDeposito is the row identity that
		/// DataAnnotations consumers see. The class-level Entities entry names the same property.
		/// As a non-nullable int it is written even when unset, holding 0.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdStkDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public int IdStkDeposito { get; set; }
		/// <summary>
		/// For string members written with XmlAttribute, XmlSerializer leaves out a null value
		/// entirely. A deposit with no code therefore produces no CodDeposito attribute, rather
		/// than an empty one.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="CodDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito { get; set; }
		/// <summary>
		/// Every FilterDataKey here takes the form TABLE.COLUMN, which ties the property to its
		/// STK_DEPOSITO column. IsEditable[false], as on every other member of these lookups, marks
		/// the field as display-only.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescDeposito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
		public string DescDeposito { get; set; }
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
		/// The code and description come before the key in this class. Declaration order does not
		/// decide the key: only IdTabPreco is marked [Key], and it matches the Entities entry
		/// PRD_TABELA_PRECO:IdTabPreco.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="CodTabelaPreco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
		public string CodTabelaPreco { get; set; }
		/// <summary>
		/// This is a nullable string attribute like the other descriptions. A projection that
		/// leaves it unset yields no DescTabelaPreco attribute in the XML form.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescTabelaPreco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
		public string DescTabelaPreco { get; set; }
		/// <summary>
		/// The key is an int here, in contrast with the long key of LookUpStkRomaneioAjuste.
		/// Projection code assigning it must therefore match the int width.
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
		/// This lookup holds only its key, so a consumer gets no code or description text from it.
		/// Any label must be resolved from IdGpecon elsewhere.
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
		/// Like the economic-group lookup, this class has a key and nothing else. The Entities
		/// entry TBC_FILIAL:IdFilialPfj names this property as its identity.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdFilialPfj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj { get; set; }
	}

	/// <summary>
	/// Classe criada para carregar LookUp do STK_ROMANEIO_AJUSTE (inventários), com os campos que o LookUpInfo de StkRomaneioAjuste lista.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_AJUSTE];DisplayName[Inventário];Height[0];Width[0];Entities[STK_ROMANEIO_AJUSTE:IdStkRomaneio];EdmEntityName[STK_ROMANEIO_AJUSTE]")]
	public class LookUpStkRomaneioAjuste
	{
		/// <summary>
		/// This FilterDataKey has three segments. The path goes from STK_ROMANEIO_AJUSTE through
		/// the related STK_ROMANEIO to reach NUMERO_ROMANEIO, unlike the two-segment keys of
		/// columns that sit on STK_ROMANEIO_AJUSTE itself.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="NumeroRomaneio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO]")]
		public int NumeroRomaneio { get; set; }
		/// <summary>
		/// The description is a plain string attribute and is omitted from the XML form when null.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="DescInventario", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO]")]
		public string DescInventario { get; set; }
		/// <summary>
		/// This is the only long key among these lookups. Narrowing it to int would change the data
		/// contract and the type that projections must assign.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Display(Name="IdStkRomaneio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
		public long IdStkRomaneio { get; set; }
		/// <summary>
		/// Being a non-nullable bool, an unset value serializes as false. A projection that skips
		/// this member cannot be told apart from a row whose value really is false.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="IndicaAjustado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO]")]
		public bool IndicaAjustado { get; set; }
		/// <summary>
		/// The recount method is carried as the raw short from its column. This class attaches no
		/// meaning to the numbers.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxMetodoRecontagem", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM]")]
		public short LxMetodoRecontagem { get; set; }
		/// <summary>
		/// The inventory status is likewise a raw short value, copied as stored and not mapped to
		/// any names here.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxStatusInventario", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO]")]
		public short LxStatusInventario { get; set; }
		/// <summary>
		/// LxTipoAjuste is an int while its two sibling fields are shorts. Assignments in
		/// projections must respect each member's own width.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="LxTipoAjuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE]")]
		public int LxTipoAjuste { get; set; }
		/// <summary>
		/// The responsible person's name is free text, and a null value is left out of the XML
		/// attributes.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="NomeResponsavel", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL]")]
		public string NomeResponsavel { get; set; }
		/// <summary>
		/// This nullable short uses XmlElement instead of XmlAttribute because XmlSerializer cannot
		/// write a Nullable value type as an attribute. Switching it to XmlAttribute would make
		/// creating the serializer fail.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Display(Name="NumeroContagens", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS]")]
		public short? NumeroContagens { get; set; }
		/// <summary>
		/// The observation text is also written as an attribute, and a null value is omitted.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="ObsInventario", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.OBS_INVENTARIO]")]
		public string ObsInventario { get; set; }
		/// <summary>
		/// The store id is reached by a three-hop path through STK_ROMANEIO and LJV_LOJA. Like
		/// NumeroContagens it is nullable, so it uses XmlElement, and it stays null when the
		/// projection finds no store.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Display(Name="IdLoja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA]")]
		public int? IdLoja { get; set; }
	}
}
