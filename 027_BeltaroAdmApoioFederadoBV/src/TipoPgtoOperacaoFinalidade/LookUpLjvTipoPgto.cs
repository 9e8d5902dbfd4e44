#region Usings

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

#endregion

namespace Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade {
	/// <summary>
    /// Look Up LJV_TIPO_PGTO classe<br />
    /// </summary>
	[DataContract(IsReference=false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up LJV_TIPO_PGTO];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
	public class LookUpLjvTipoPgto {
	    /// <summary>
	    /// The key is a byte, so payment type codes can only run from 0 to 255. FunctionalPoint
	    /// keeps it read-only on screen despite Editable being true.
	    /// </summary>
	    private byte _LxIdTipoPgto;
        ///<summary>
        ///Código do tipo de pagamento<br />
        ///Nome do Campo no Banco: LX_ID_TIPO_PGTO<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: BYTE<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Código de Tipo Pagto", Description="", Order=0, AutoGenerateField=true )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
		[Key]
		public byte LxIdTipoPgto {
			get {
				return _LxIdTipoPgto;
			}
			set {
				if (_LxIdTipoPgto == value)
					return;
				_LxIdTipoPgto = value;
			}
		}
	
	    /// <summary>
	    /// Limited to 60 characters to match the VARCHAR(60) column, so longer text fails
	    /// StringLength validation.
	    /// </summary>
	    private string _DescTipoPgto;
        ///<summary>
        ///Descrição do tipo de pagamento<br />
        ///Nome do Campo no Banco: DESC_TIPO_PGTO<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: VARCHAR(60)<br />
        ///Valor Padrão - 
        /// <summary>
		[StringLength(60)]
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Tipo de Pagamento", Description="", Order=1, AutoGenerateField=true )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
		public string DescTipoPgto {
			get {
				return _DescTipoPgto;
			}
			set {
				if (_DescTipoPgto == value)
					return;
				_DescTipoPgto = value;
			}
		}
	
	    /// <summary>
	    /// Allows at most 2 characters, so a three-letter abbreviation fails StringLength
	    /// validation. From here on AutoGenerateField is false, so generated forms show only the
	    /// code and the description unless a field is added by hand.
	    /// </summary>
	    private string _SiglaTipoPgto;
        ///<summary>
        ///Sigla do tipo de pagamento<br />
        ///Nome do Campo no Banco: SIGLA_TIPO_PGTO<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: VARCHAR(2)<br />
        ///Valor Padrão - 
        /// <summary>
		[StringLength(2)]
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Sigla do Tipo Pgto", Description="", Order=2, AutoGenerateField=false )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.SIGLA_TIPO_PGTO]")]
		public string SiglaTipoPgto {
			get {
				return _SiglaTipoPgto;
			}
			set {
				if (_SiglaTipoPgto == value)
					return;
				_SiglaTipoPgto = value;
			}
		}
	
	    /// <summary>
	    /// This and the other flags below use a CheckBox on screen and are read-only there. Because
	    /// they are bool and not bool?, a value that was never set reads as false.
	    /// </summary>
	    private bool _TipoAVista;
        ///<summary>
        ///Tipo do Pagamento à Vista<br />
        ///Nome do Campo no Banco: TIPO_A_VISTA<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: BOOLEAN<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Tipo à Vista ", Description="", Order=3, AutoGenerateField=false )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.TIPO_A_VISTA]")]
		public bool TipoAVista {
			get {
				return _TipoAVista;
			}
			set {
				if (_TipoAVista == value)
					return;
				_TipoAVista = value;
			}
		}
	
	    private bool _PossuiTef;
        ///<summary>
        ///Identificador do TEF<br />
        ///Nome do Campo no Banco: POSSUI_TEF<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: BOOLEAN<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Possui TEF", Description="", Order=4, AutoGenerateField=false )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.POSSUI_TEF]")]
		public bool PossuiTef {
			get {
				return _PossuiTef;
			}
			set {
				if (_PossuiTef == value)
					return;
				_PossuiTef = value;
			}
		}
	
	    private bool _PermiteDevolucao;
        ///<summary>
        ///Permite a Devolução<br />
        ///Nome do Campo no Banco: PERMITE_DEVOLUCAO<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: BOOLEAN<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Permite Devolução", Description="", Order=5, AutoGenerateField=false )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.PERMITE_DEVOLUCAO]")]
		public bool PermiteDevolucao {
			get {
				return _PermiteDevolucao;
			}
			set {
				if (_PermiteDevolucao == value)
					return;
				_PermiteDevolucao = value;
			}
		}
	
	    /// <summary>
	    /// Unlike the other flags, this one marks the payment type as inactive. It is still carried
	    /// in the lookup like any other field.
	    /// </summary>
	    private bool _Inativo;
        ///<summary>
        ///Indica se o tipo de pagamento está inativo<br />
        ///Nome do Campo no Banco: INATIVO<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: BOOLEAN<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Inativo", Description="", Order=6, AutoGenerateField=false )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.INATIVO]")]
		public bool Inativo {
			get {
				return _Inativo;
			}
			set {
				if (_Inativo == value)
					return;
				_Inativo = value;
			}
		}
	}
}
