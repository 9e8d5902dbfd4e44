/*
 * Carries one LJV_LOJA lookup row as a flat set of properties: store codes and flags, branch data,
 * economic group ids, the deposit, and the branch's address columns. Each property wraps one
 * private field and has no logic beyond a setter that writes only when the value changes. As a
 * result, instances can be filled and read in any order, and no member depends on another.
 * Attributes describe the same shape to several consumers: the data-contract and XML serializers,
 * DataAnnotations validation and display metadata, and the FunctionalPoint strings from
 * Beltaro.Tools. Length limits and key markings are not enforced here; they take effect only where
 * an outside validator or framework reads them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// With IsReference set to false, the data-contract serializer writes each property value
    /// inline, without object ids. The class holds only strings, ints and bools, so no reference
    /// graph can arise. DataContract makes serialization opt-in, and every one of the 28 properties
    /// carries DataMember, so any new property needs DataMember as well to be serialized.
    /// Serializable lets the binary formatter serialize the private backing fields, which hold the
    /// same values the properties expose.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaOrigem
    {
        /// <summary>
        /// Backing fields start at their defaults: strings are null, ints are 0, bools are false,
        /// and the two int? fields are null. Only the matching property setters assign them.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        /// <summary>
        /// One of the two nullable fields, so unlike the plain ints it can report "no value" as
        /// null rather than 0.
        /// </summary>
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
        private bool _IsEdit;

        /// <summary>
        /// CodLoja and DescLoja are the only properties with AutoGenerateField set to true, so UI
        /// code that honours that flag generates fields for these two alone. StringLength(20) is
        /// checked only by a DataAnnotations validator, not by the setter: a 25-character code is
        /// stored as given and fails only when validation runs.
        /// </summary>
        [StringLength(20)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // String != compares contents ordinally, so assigning "l01" over "L01" replaces
                // the value, while assigning an equal string is skipped. No notification follows
                // either way, so callers see the same result as a plain assignment.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Typed int? and therefore serialized as an XmlElement, because XmlSerializer rejects
        /// Nullable types as XML attributes. It is one of seven properties marked Key, together
        /// with IdFilialPfj, IdLjvCanalVenda, IdLoja, IdGpecon, IdGpeconFilial and IdStkDeposito.
        /// Any consumer reading Key metadata sees these seven as one composite key, and this member
        /// of it may be null.
        /// </summary>
        [DataMember, XmlElement, Editable(true), Key]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // The lifted != treats null against null as equal and null against any number as
                // different. Setting null over null leaves the field untouched, while setting 0
                // over null stores 0.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Like the other non-nullable ids, it reads 0 until set, so a real 0 cannot be told apart
        /// from a value that was never loaded.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public int IdLjvCanalVenda
        {
            get
            {
                return _IdLjvCanalVenda;
            }
            set
            {
                if (_IdLjvCanalVenda != value)
                {
                    _IdLjvCanalVenda = value;
                }
            }
        }

        /// <summary>
        /// Store id from LJV_LOJA.ID_LOJA. As a non-nullable int it serializes as an XML attribute,
        /// and it takes part in the same seven-member Key set as IdBandeiraRede.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Loja", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Store-level flag, separate from InativoFilial, whose filter key points at the branch
        /// row. Both use the display name "Inativo", so only the property name or Order (6 versus
        /// 10) sets them apart.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Text companion to IdGpecon. Its filter path also runs through TBC_GRUPO_ECONOMICO, but
        /// nothing in this class keeps the two in step; whoever fills the object sets both.
        /// </summary>
        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        /// <summary>
        /// Economic-group id reached through the store. Its filter key reaches TBC_GRUPO_ECONOMICO
        /// directly from LJV_LOJA, without passing through TBC_FILIAL.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Gpecon", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        /// <summary>
        /// Codigo da filial.
        /// </summary>
        [StringLength(18)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// Branch-level flag with filter key LJV_LOJA.TBC_FILIAL.INATIVO. It defaults to false, the
        /// same as Inativo, so an unloaded object reads as active at both levels.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 10, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.INATIVO]")]
        public bool InativoFilial
        {
            get
            {
                return _InativoFilial;
            }
            set
            {
                if (_InativoFilial != value)
                {
                    _InativoFilial = value;
                }
            }
        }

        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Nome Filial", Description = "", Order = 11, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }

        /// <summary>
        /// Carries the same display name and FilterDataKey text as IdGpecon, so anything keyed on
        /// those strings treats the two alike; only the property name and Order (8 versus 12)
        /// distinguish them. It holds its own field, so the two values can differ.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Gpecon", Description = "", Order = 12, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconFilial
        {
            get
            {
                return _IdGpeconFilial;
            }
            set
            {
                if (_IdGpeconFilial != value)
                {
                    _IdGpeconFilial = value;
                }
            }
        }

        /// <summary>
        /// Holds the CNPJ_CPF column of the branch's TBC_PFJ record, displayed as "Cnpj Cpf". The
        /// 20-character limit fits a formatted CNPJ such as 00.000.000/0000-00, which is 18
        /// characters.
        /// </summary>
        [StringLength(20)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 13, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string Emissor_CNPJ
        {
            get
            {
                return _Emissor_CNPJ;
            }
            set
            {
                if (_Emissor_CNPJ != value)
                {
                    _Emissor_CNPJ = value;
                }
            }
        }

        /// <summary>
        /// Deposit code limited to 6 characters. Like every StringLength here, the limit is applied
        /// only by a validator, never by the setter.
        /// </summary>
        [StringLength(6)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 14, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
            get
            {
                return _CodDeposito;
            }
            set
            {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 15, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            get
            {
                return _DescDeposito;
            }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// The second nullable key. It uses XmlElement for the same reason as IdBandeiraRede, since
        /// an int? cannot be an XML attribute. A null here compares unequal to any number in the
        /// setter check.
        /// </summary>
        [DataMember, XmlElement, Editable(true), Key]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 16, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int? IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                // Same lifted comparison as IdBandeiraRede: null over null is skipped, and any
                // switch between null and a number is stored.
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }

        /// <summary>
        /// Bairro and the address properties through DescPais all map, by their filter keys, to
        /// columns of the branch's TBC_PFJ record rather than to the store row.
        /// </summary>
        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 17, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO]")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                if (_Bairro != value)
                {
                    _Bairro = value;
                }
            }
        }

        /// <summary>
        /// A limit of 10 fits a CEP written with its hyphen, such as 00000-000, which is 9
        /// characters.
        /// </summary>
        [StringLength(10)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Cep", Description = "", Order = 18, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP]")]
        public string Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                if (_Cep != value)
                {
                    _Cep = value;
                }
            }
        }

        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 19, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.COMPLEMENTO]")]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                if (_Complemento != value)
                {
                    _Complemento = value;
                }
            }
        }

        /// <summary>
        /// Maps to DDD_FIXO and pairs with Telefone, which maps to FONE_FIXO. The two are kept as
        /// separate strings and never combined here.
        /// </summary>
        [StringLength(5)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "DDD", Description = "", Order = 20, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.DDD_FIXO]")]
        public string Ddd
        {
            get
            {
                return _Ddd;
            }
            set
            {
                if (_Ddd != value)
                {
                    _Ddd = value;
                }
            }
        }

        [StringLength(20)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 21, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO]")]
        public string Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                if (_Telefone != value)
                {
                    _Telefone = value;
                }
            }
        }

        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 22, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.LOGRADOURO]")]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }
            set
            {
                if (_Logradouro != value)
                {
                    _Logradouro = value;
                }
            }
        }

        /// <summary>
        /// The property name differs from its source column: the filter key points at MUNICIPIO,
        /// not at a column named after Cidade.
        /// </summary>
        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Cidade", Description = "", Order = 23, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO]")]
        public string Cidade
        {
            get
            {
                return _Cidade;
            }
            set
            {
                if (_Cidade != value)
                {
                    _Cidade = value;
                }
            }
        }

        /// <summary>
        /// Kept as a 60-character string rather than a number, so entries such as "S/N" or "12-A"
        /// are accepted.
        /// </summary>
        [StringLength(60)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Numero", Description = "", Order = 24, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.NUMERO]")]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                if (_Numero != value)
                {
                    _Numero = value;
                }
            }
        }

        /// <summary>
        /// A 4-character limit holds a two-letter UF code with room to spare. Longer state names
        /// fail validation, although the setter stores them.
        /// </summary>
        [StringLength(4)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "UF", Description = "", Order = 25, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.UF]")]
        public string DescUf
        {
            get
            {
                return _DescUf;
            }
            set
            {
                if (_DescUf != value)
                {
                    _DescUf = value;
                }
            }
        }

        /// <summary>
        /// Same 4-character limit as DescUf, so it fits a short country code but not a full country
        /// name.
        /// </summary>
        [StringLength(4)]
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "País", Description = "", Order = 26, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.PAIS]")]
        public string DescPais
        {
            get
            {
                return _DescPais;
            }
            set
            {
                if (_DescPais != value)
                {
                    _DescPais = value;
                }
            }
        }

        /// <summary>
        /// Unlike every other property, its FilterDataKey holds the literal true instead of a
        /// column path under LJV_LOJA. It carries the checkbox flag alongside the looked-up columns
        /// and defaults to false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Edição", Description = "", Order = 27, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[true]")]
        public bool IsEdit
        {
            get
            {
                return _IsEdit;
            }
            set
            {
                // Same change-only write as the other setters. A bool has just two states, so each
                // assignment either flips the flag or is skipped.
                if (_IsEdit != value)
                {
                    _IsEdit = value;
                }
            }
        }
    }
}
