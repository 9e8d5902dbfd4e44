/*
 * Holds one row of the "Loja de Origem" lookup over LJV_LOJA: the store itself plus its branch,
 * economic group, sales channel, deposit and the branch's address and phone. Every one of the 27
 * properties wraps a private field with a getter and a setter that writes only when the value
 * differs, and no setter raises an event or touches another field. Because of this, properties can
 * be set in any order and an instance carries no behaviour of its own. The attributes decide how
 * the object is used: DataContract and XmlSerializer attributes shape serialization,
 * DataAnnotations give keys, labels, order and length limits, and FunctionalPoint ties each member
 * to a column path under LJV_LOJA.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Serializable lets field-based formatters copy the private fields below. DataContract with
    /// IsReference=false writes each instance by value, so an object reached twice in a graph is
    /// written twice and comes back as two separate copies. The class-level FunctionalPoint names
    /// LJV_LOJA as the EDM entity, with zero height and width.
    /// </summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LJV_LOJA", DisplayName = "Loja de Origem",
        Height = 0, Width = 0, EdmEntityName = "LJV_LOJA")]
    [DataContract(IsReference = false)]
    public class LookUpLjvLojaOrigem
    {
        /// <summary>
        /// Unset fields keep the CLR defaults: null for strings and the two int? fields, 0 for int,
        /// false for bool. For [Serializable] formatters these field names, not the property names,
        /// form the stored shape, so renaming a field changes what those formatters read and write.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        private int? _IdBandeiraRede;
        private int _IdFilialPfj;
        private int _IdLjvCanalVenda;
        private int _IdLoja;
        private bool _Inativo;
        private string _DescGrupoEconomico;
        private int _IdGpecon;
        private string _CodigoFilial;
        private bool _InativoFilial;
        private string _NomeFilial;
        private int _IdGpeconFilial;
        private string _Emissor_CNPJ;
        private string _CodDeposito;
        private string _DescDeposito;
        private int? _IdStkDeposito;
        private string _Bairro;
        private string _Cep;
        private string _Complemento;
        private string _Ddd;
        private string _Telefone;
        private string _Logradouro;
        private string _Cidade;
        private string _Numero;
        private string _DescUf;
        private string _DescPais;

        /// <summary>
        /// CodLoja and DescLoja are the only members with AutoGenerateField = true (Orders 0 and
        /// 1). The other 25 ask generated UIs to skip them but are still DataMembers and still
        /// serialized.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja de Origem", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.COD_LOJA")]
        [StringLength(20)] 
        public string CodLoja
        {
            get { return _CodLoja; }
            // StringLength(20) is checked only when a validator runs over the object; this setter
            // stores a 25-character code unchanged.
            set
            {
                // String != compares contents, not references, so an equal string from another
                // source is skipped; since nothing else runs on change, the stored value ends up
                // the same either way.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                 };
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja de Origem", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        [StringLength(60)] 
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                 };
            }
        }

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an attribute, so the two int? ids
        /// (this one and IdStkDeposito) use XmlElement while the plain ints use XmlAttribute. Seven
        /// properties carry [Key], so DataAnnotations consumers see a composite key that includes
        /// this nullable member.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                // Lifted != treats null as a value: null to 5 writes, 5 to null writes, null to
                // null skips.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                 };
            }
        }

        /// <summary>
        /// As a non-nullable int, an unset IdFilialPfj reads 0 and serializes as "0", so an
        /// unloaded branch and an id of 0 look the same.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                 };
            }
        }

        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda
        {
            get { return _IdLjvCanalVenda; }
            set
            {
                if (_IdLjvCanalVenda != value)
                {
                    _IdLjvCanalVenda = value;
                 };
            }
        }

        /// <summary>
        /// IdLoja is the store's own id under LJV_LOJA.ID_LOJA. The other [Key] ids come from
        /// related tables, reached by the longer FilterDataKey paths.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                 };
            }
        }

        /// <summary>
        /// A bool XmlAttribute is always written, as "true" or "false", so a row never filled in
        /// still serializes Inativo="false".
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "CheckBox", FilterDataKey = "LJV_LOJA.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                 };
            }
        }

        /// <summary>
        /// StringLength(60) here and on the other descriptive text fields bounds validation only. A
        /// null value passes StringLength, and XmlSerializer omits a null string attribute from the
        /// output.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 7, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [StringLength(60)] 
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                 };
            }
        }

        /// <summary>
        /// IdGpecon and IdGpeconFilial share both the display name "Id Gpecon" and the
        /// FilterDataKey LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON. Anything keyed only on those
        /// strings gets the same value for both; only the property names tell them apart.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                 };
            }
        }

        /// <summary>
        /// The branch code is capped at 18 characters, unlike the 20 of CodLoja. A 19-character
        /// value fails validation here even though CodLoja would accept it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo de Filial", Description = "", Order = 9, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL")]
        [StringLength(18)] 
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                 };
            }
        }

        /// <summary>
        /// Shares the label "Inativo" with the store flag above, but its FilterDataKey points at
        /// TBC_FILIAL.INATIVO. The two flags are independent, so a store and its branch can differ.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 10, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "CheckBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.INATIVO")]
        public bool InativoFilial
        {
            get { return _InativoFilial; }
            set
            {
                if (_InativoFilial != value)
                {
                    _InativoFilial = value;
                 };
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 11, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.NOME_FILIAL")]
        [StringLength(60)] 
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                 };
            }
        }

        /// <summary>
        /// Kept as a separate field from _IdGpecon. Setting one never updates the other, so callers
        /// that need them equal must assign both.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 12, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpeconFilial
        {
            get { return _IdGpeconFilial; }
            set
            {
                if (_IdGpeconFilial != value)
                {
                    _IdGpeconFilial = value;
                 };
            }
        }

        /// <summary>
        /// The property name differs from the source column CNPJ_CPF. DataMember and XmlAttribute
        /// both default to the property name, so serialized data carries "Emissor_CNPJ", not the
        /// column name.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 13, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        [StringLength(20)] 
        public string Emissor_CNPJ
        {
            get { return _Emissor_CNPJ; }
            set
            {
                if (_Emissor_CNPJ != value)
                {
                    _Emissor_CNPJ = value;
                 };
            }
        }

        /// <summary>
        /// The deposit code allows only 6 characters: "DEP001" validates, while "DEP0001" (7) is
        /// rejected when validation runs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de Depósito", Description = "", Order = 14, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        [StringLength(6)] 
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                 };
            }
        }

        /// <summary>
        /// The deposit description and code come from LJV_LOJA.STK_DEPOSITO, the same relation as
        /// IdStkDeposito below.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 15, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        [StringLength(60)] 
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                 };
            }
        }

        /// <summary>
        /// Nullable like IdBandeiraRede and for the same XML reason, so it is written as a child
        /// element, not an attribute. Unlike the int ids, it can tell "no value" (null) apart from
        /// 0.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 16, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                 };
            }
        }

        /// <summary>
        /// Bairro and every field after it read from LJV_LOJA.TBC_FILIAL.TBC_PFJ. The address and
        /// phone therefore describe the branch's record reached through the store, not columns of
        /// LJV_LOJA itself.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 17, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO")]
        [StringLength(60)] 
        public string Bairro
        {
            get { return _Bairro; }
            set
            {
                if (_Bairro != value)
                {
                    _Bairro = value;
                 };
            }
        }

        /// <summary>
        /// Ten characters leaves room for a formatted postal code, for example "01310-100" at 9
        /// characters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cep", Description = "", Order = 18, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP")]
        [StringLength(10)] 
        public string Cep
        {
            get { return _Cep; }
            set
            {
                if (_Cep != value)
                {
                    _Cep = value;
                 };
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 19, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.COMPLEMENTO")]
        [StringLength(60)] 
        public string Complemento
        {
            get { return _Complemento; }
            set
            {
                if (_Complemento != value)
                {
                    _Complemento = value;
                 };
            }
        }

        /// <summary>
        /// The property name Ddd maps to DDD_FIXO, and Telefone below maps to FONE_FIXO. Both take
        /// the fixed-line columns, and the serialized names follow the property names, not the
        /// columns.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DDD", Description = "", Order = 20, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.DDD_FIXO")]
        [StringLength(5)] 
        public string Ddd
        {
            get { return _Ddd; }
            set
            {
                if (_Ddd != value)
                {
                    _Ddd = value;
                 };
            }
        }

        /// <summary>
        /// Capped at 20 characters by validation. The setter stores whatever format the caller
        /// passes, so no masking or digit check happens here.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 21, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        [StringLength(20)] 
        public string Telefone
        {
            get { return _Telefone; }
            set
            {
                if (_Telefone != value)
                {
                    _Telefone = value;
                 };
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 22, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.LOGRADOURO")]
        [StringLength(60)] 
        public string Logradouro
        {
            get { return _Logradouro; }
            set
            {
                if (_Logradouro != value)
                {
                    _Logradouro = value;
                 };
            }
        }

        /// <summary>
        /// Cidade is fed from the MUNICIPIO column; callers matching on FilterDataKey must use that
        /// column name, not "Cidade".
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", Order = 23, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO")]
        [StringLength(60)] 
        public string Cidade
        {
            get { return _Cidade; }
            set
            {
                if (_Cidade != value)
                {
                    _Cidade = value;
                 };
            }
        }

        /// <summary>
        /// Numero is a string of up to 60 characters, so non-numeric house numbers are accepted. It
        /// is not parsed anywhere in this class.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero", Description = "", Order = 24, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.NUMERO")]
        [StringLength(60)] 
        public string Numero
        {
            get { return _Numero; }
            set
            {
                if (_Numero != value)
                {
                    _Numero = value;
                 };
            }
        }

        /// <summary>
        /// DescUf and DescPais are both limited to 4 characters, so they carry short codes rather
        /// than full names: a five-letter value fails validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 25, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.UF")]
        [StringLength(4)] 
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    _DescUf = value;
                 };
            }
        }

        /// <summary>
        /// DescPais is the last member, at Display Order 26. The orders run 0 to 26 with no gaps
        /// across the 27 properties, so a new member would take Order 27 to keep that sequence.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Pais", Description = "", Order = 26, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.PAIS")]
        [StringLength(4)] 
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value)
                {
                    _DescPais = value;
                 };
            }
        }

    }
}
