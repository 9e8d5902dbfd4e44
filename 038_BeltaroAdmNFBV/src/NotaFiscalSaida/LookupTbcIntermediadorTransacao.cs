/*
 * Defines a lookup row for TBC_INTERMEDIADOR_TRANSACAO with seven values: a CNPJ, a registration
 * identifier string, optional supplier and record identifiers, a name, an inactive flag and a
 * branch number. Each property only stores what it is given, so callers may set them in any order.
 * Display Order runs from 0 to 6 and fixes the column order. Only the first two properties have
 * AutoGenerateField = true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// One row of the TBC_INTERMEDIADOR_TRANSACAO lookup grid. DataContract, XmlAttribute/XmlElement and
    /// Serializable let the same instance travel over WCF, XML and binary serialization, so every
    /// public property must stay of a type all three can handle.
    /// </summary>
    [DataContract(IsReference = false), Serializable]
    [FunctionalPoint("ClassDescription[Look Up TBC_INTERMEDIADOR_TRANSACAO];DisplayName[Look Up TBC_INTERMEDIADOR_TRANSACAO];Height[0];Width[0];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO]")]
    public class LookUpTbcIntermediadorTransacao
    {
        #region Attributes
        
        /// <summary>
        /// Under [Serializable], binary serialization writes these private fields by name, while
        /// the data contract uses the property names. Renaming either side therefore breaks one of
        /// the two formats for data already stored or exchanged.
        /// </summary>
        private string _CnpjIntermediador;
        private string _IdCadIntermediador;
        private Nullable<int> _IdFornecedor;
        private Nullable<int> _IdIntermediadorTransacao;
        private string _NomeIntermediador;
        private bool _Inativo;
        private int _IdFilialPfj;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// StringLength(14) fits a CNPJ written as its fourteen digits only. A formatted value with
        /// dots, slash and dash is 18 characters and would fail annotation validation.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Cnpj Intermediador", 
		      Description = "", 
		      Order = 0, 
		      AutoGenerateField = true, 
		      GroupName = "", 
		      ResourceType = null
	    ), StringLength(14), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR]")]
        public string CnpjIntermediador
        {
            get
            {
                return this._CnpjIntermediador;
            }
            set
            {
                if ((this._CnpjIntermediador != value))
                {
					this._CnpjIntermediador = value;
                }
            }
        }

        /// <summary>
        /// Despite the Id prefix, this is a string of up to 60 characters, not a number.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Id Cad Intermediador", 
		      Description = "", 
		      Order = 1, 
		      AutoGenerateField = true, 
		      GroupName = "", 
		      ResourceType = null
	    ), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR]")]
        public string IdCadIntermediador
        {
            get
            {
                return this._IdCadIntermediador;
            }
            set
            {
                if ((this._IdCadIntermediador != value))
                {
					this._IdCadIntermediador = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so it is an XmlElement: XmlSerializer cannot emit a Nullable&lt;int&gt; as an
        /// attribute, and switching this to XmlAttribute would make constructing the serializer
        /// fail.
        /// </summary>
        [DataMember, XmlElement, Editable(true), Display( 
		      Name = "Id Fornecedor", 
		      Description = "", 
		      Order = 2, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR]")]
        public Nullable<int> IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                if ((this._IdFornecedor != value))
                {
					this._IdFornecedor = value;
                }
            }
        }

        /// <summary>
        /// The only Key member, so this nullable value identifies the row, and a row built without
        /// it carries a null key. The setter's lifted != treats null to 5 as a change and null to
        /// null as none.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display( 
		      Name = "Id Intermediador Transacao", 
		      Description = "", 
		      Order = 3, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO]")]
        public Nullable<int> IdIntermediadorTransacao
        {
            get
            {
                return this._IdIntermediadorTransacao;
            }
            set
            {
                if ((this._IdIntermediadorTransacao != value))
                {
					this._IdIntermediadorTransacao = value;
                }
            }
        }

        /// <summary>
        /// AutoGenerateField = false leaves the name out of generated columns even though it is the
        /// readable label. StringLength(60) again applies only when annotations are validated.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Nome Intermediador", 
		      Description = "", 
		      Order = 4, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR]")]
        public string NomeIntermediador
        {
            get
            {
                return this._NomeIntermediador;
            }
            set
            {
                if ((this._NomeIntermediador != value))
                {
					this._NomeIntermediador = value;
                }
            }
        }

        /// <summary>
        /// Marked as a CheckBox in the FunctionalPoint text; reads false until set.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "Inativo", 
		      Description = "", 
		      Order = 5, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
					this._Inativo = value;
                }
            }
        }

        /// <summary>
        /// The only property with an empty Display name, and its FunctionalPoint gives
        /// FilterDataKey[0] instead of a TABLE.COLUMN path. As a plain int, it reads 0 until
        /// assigned.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "", 
		      Description = "", 
		      Order = 6, 
		      AutoGenerateField = false, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
					this._IdFilialPfj = value;
                }
            }
        }
        #endregion
    } 
}
