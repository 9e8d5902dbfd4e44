/*
 * Defines eight independent data classes, each holding the columns of one lookup row. Every
 * property pairs a private backing field with a getter that returns it and a setter that assigns
 * only when the new value differs. The same properties are exposed to three serializers and a
 * metadata layer through attributes: DataContractSerializer through DataMember, XmlSerializer
 * through XmlAttribute or XmlElement, DataAnnotations through Key, Editable, Display and
 * StringLength, and the FunctionalPoint attribute from Beltaro.Tools. The classes hold no shared
 * state and do not call each other, so properties can be set in any order.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// Look Up CTB_CENTRO_RESULTADO
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up CTB_CENTRO_RESULTADO];DisplayName[Centro de Resultado];Height[0];Width[0];Entities[CTB_CENTRO_RESULTADO:IdCentroResultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultadoItem
    {
        /// <summary>
        /// Backing field for CodCentroResultado. It starts as null and stays null until the setter
        /// is given a value, so readers must allow for a missing code.
        /// </summary>
        private string _CodCentroResultado;

        /// <summary>
        /// Backing field for DescCentroResultado. The 90-character StringLength on the property is
        /// metadata only; nothing in this class rejects a longer string.
        /// </summary>
        private string _DescCentroResultado;

        /// <summary>
        /// Backing field for the only property in this class marked [Key]. As an int it defaults to
        /// 0, so an item built without setting it reports key 0 rather than "no key".
        /// </summary>
        private int _IdCentroResultado;
        
        /// <summary>
        /// Backing field for Inativo. It defaults to false until a value is set.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Propriedade: CodCentroResultado
         /// Desc: 'Código do Centro de resultado cadastrado no ERP'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cód. Centro Resultado",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
        public string CodCentroResultado
        {
            // Returns the stored string unchanged: no trimming, no default substitution, and null
            // if the setter was never called.
            get
            {
                return this._CodCentroResultado;
            }
            set
            {
                // For strings, != compares contents ordinally. Assigning "CR01" when the field
                // already holds a different "CR01" instance skips the assignment and keeps the
                // existing instance.
                if ((this._CodCentroResultado != value))
                {
                    // Nothing else happens on a change (no event or flag), so the value read back
                    // is the same as with a plain assignment.
                    this._CodCentroResultado = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescCentroResultado
         /// Desc: 'Nome do Centro de resultado cadastrado no ERP'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Centro de Resultado",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string DescCentroResultado
        {
            get
            {
                return this._DescCentroResultado;
            }
            set
            {
                // Same guarded assignment as CodCentroResultado. The StringLength(90) limit is not
                // checked here, so a 100-character value is stored as-is and fails only in a
                // validator that reads the attribute.
                if ((this._DescCentroResultado != value))
                {
                    this._DescCentroResultado = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdCentroResultado
         /// Desc: 'ID do Centro de Resultado'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Centro de Resultado",Description="",Order=2,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado
        {
            get
            {
                return this._IdCentroResultado;
            }
            set
            {
                // An int comparison. Setting 0 on a fresh item compares equal to the default 0 and
                // leaves the field untouched.
                if ((this._IdCentroResultado != value))
                {
                    this._IdCentroResultado = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: Inativo
         /// Desc: 'Indica se a conta encontra-se ativa ou não'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=3,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[CTB_CENTRO_RESULTADO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // A bool comparison. Setting false on a new item is a no-op because the field
                // already defaults to false.
                if ((this._Inativo != value))
                {
                    this._Inativo = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// Look Up FIN_CONTA
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up FIN_CONTA];DisplayName[Conta Despesa];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinContaItem
    {
        /// <summary>
        /// Backing field for ContaFinanceira. This string property carries [Key] together with
        /// IdContaFinanceira, so two properties of this class are marked as key members.
        /// </summary>
        private string _ContaFinanceira;

        private string _DescContaFinanceira;

        /// <summary>
        /// Backing field for the int key property IdContaFinanceira. It defaults to 0 until set.
        /// </summary>
        private int _IdContaFinanceira;

        /// <summary>
        /// Nullable short backing field, where null means no value and is distinct from 0. The
        /// property uses XmlElement instead of XmlAttribute because XmlSerializer cannot map a
        /// Nullable&lt;T&gt; to an XML attribute.
        /// </summary>
        private short? _LxContaTipo;
        
        /// <summary>
        /// Backing field for Inativo. It defaults to false, and its Display entry has an empty
        /// Name.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Propriedade: ContaFinanceira
         /// Desc: 'Codigo da conta financeira'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cód. Conta Despesa",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira
        {
            get
            {
                return this._ContaFinanceira;
            }
            set
            {
                // Same ordinal string comparison as the other string setters. Setting null over
                // null compares equal and skips the assignment.
                if ((this._ContaFinanceira != value))
                {
                    this._ContaFinanceira = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescContaFinanceira
         /// Desc: 'Descrição da conta financeira'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Conta Despesa",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira
        {
            get
            {
                return this._DescContaFinanceira;
            }
            set
            {
                if ((this._DescContaFinanceira != value))
                {
                    this._DescContaFinanceira = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdContaFinanceira
         /// Desc: 'ID da conta financeira'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Conta Despesa",Description="",Order=2,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira
        {
            get
            {
                return this._IdContaFinanceira;
            }
            set
            {
                // An int comparison. Any differing value, including a negative one, is stored
                // without a range check.
                if ((this._IdContaFinanceira != value))
                {
                    this._IdContaFinanceira = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: LxContaTipo
         /// Desc: 'ID do tipo de conta'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name="Lx Conta Tipo",Description="",Order=3,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public short? LxContaTipo
        {
            get
            {
                return this._LxContaTipo;
            }
            set
            {
                // A lifted comparison on short?. With the field null, assigning 3 gives null != 3,
                // which is true, so it stores. Assigning null over null is false and skips.
                // Assigning 0 over null still stores, because null and 0 differ.
                if ((this._LxContaTipo != value))
                {
                    this._LxContaTipo = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: Inativo
         /// Desc: 'Indica se a conta encontra-se ativa ou não'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="",Description="",Order=4,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_CONTA.INATIVO]")]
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
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// Look Up TBC_FILIAL
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialRateioItem
    {
        /// <summary>
        /// Backing field for CodigoFilial, described by StringLength(18). The length is not
        /// enforced by the setter.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Nullable int backing field for one of the two [Key] properties here; the other is
        /// IdFilialPfj. It is serialized as an XML element, because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an attribute.
        /// </summary>
        private int? _IdFilialPfjMatrizContabil;

        /// <summary>
        /// Backing field for NomeFilial, limited to 60 characters by metadata only. It starts as
        /// null.
        /// </summary>
        private string _NomeFilial;
        
        /// <summary>
        /// Backing field for IdFilialPfj, a non-nullable key that defaults to 0. Unlike
        /// IdFilialPfjMatrizContabil, it cannot express "absent", and it is written as an XML
        /// attribute.
        /// </summary>
        private int _IdFilialPfj;

        /// <summary>
        /// Propriedade: CodigoFilial
         /// Desc: 'Código da filial'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código Filial",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this._CodigoFilial = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdFilialPfjMatrizContabil
         /// Desc: 'ID da filial'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name="Id Filial Pfj",Description="",Order=1,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
        public int? IdFilialPfjMatrizContabil
        {
            get
            {
                return this._IdFilialPfjMatrizContabil;
            }
            set
            {
                // Lifted int? comparison. If the field is null and 12 is assigned, null != 12 is
                // true, so the value is stored. Assigning null back to a stored 12 also counts as
                // a change and clears the field.
                if ((this._IdFilialPfjMatrizContabil != value))
                {
                    this._IdFilialPfjMatrizContabil = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: NomeFilial
         /// Desc: 'Nome da filial'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filial",Description="",Order=2,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                // Ordinal string comparison. "Loja" and "loja" differ, so a change in case alone
                // is stored.
                if ((this._NomeFilial != value))
                {
                    this._NomeFilial = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdFilialPfj
         /// Desc: 'ID para chave de relacionamento'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filial",Description="",Order=3,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Plain int comparison with no validation. A value of 0 is accepted like any
                // other.
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Look Up LCF_MODELO_FISCAL
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAl];DisplayName[Look Up Modelo Fiscal];Height[0];Width[0];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscalRelacionada
    {
        /// <summary>
        /// Backing field for CodModeloFiscal. StringLength(2) is declared on the property, but the
        /// setter stores a 3-character code unchanged. Only a DataAnnotations validator reading the
        /// attribute would reject it.
        /// </summary>
        private string _CodModeloFiscal;

        /// <summary>
        /// Backing field for DescModeloFiscal, with a declared limit of 40 characters. It starts as
        /// null.
        /// </summary>
        private string _DescModeloFiscal;

        /// <summary>
        /// Backing field for the nullable key property of this class. A fresh instance has a null
        /// key, not 0.
        /// </summary>
        private int? _IdModeloFiscal;

        /// <summary>
        /// Propriedade: CodModeloFiscal
         /// Desc: 'Código do modelo fiscal'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // Ordinal string comparison, so an equal code string leaves the stored instance in
                // place.
                if ((this._CodModeloFiscal != value))
                {
                    this._CodModeloFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescModeloFiscal
         /// Desc: 'Descrição do modelo fiscal'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        public string DescModeloFiscal
        {
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                if ((this._DescModeloFiscal != value))
                {
                    this._DescModeloFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdModeloFiscal
         /// Desc: 'ID do modelo fiscal'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name="Id Modelo Fiscal",Description="",Order=2,AutoGenerateField =false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        public int? IdModeloFiscal
        {
            get
            {
                return this._IdModeloFiscal;
            }
            set
            {
                // Lifted comparison on int?. Both null compares equal and skips. Null versus 7
                // compares unequal and stores 7.
                if ((this._IdModeloFiscal != value))
                {
                    this._IdModeloFiscal = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Look Up LCF_IMPOSTO
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up IMPOSTO];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        /// <summary>
        /// Backing field for the short key IdImposto, limited to -32768..32767 by its type. Wider
        /// numbers cannot be assigned to the property without an explicit conversion by the caller.
        /// </summary>
        private short _IdImposto;

        /// <summary>
        /// Backing field for DescImposto, described by StringLength(25). It starts as null.
        /// </summary>
        private string _DescImposto;

        /// <summary>
        /// Propriedade: IdImposto
         /// Desc: 'ID do Imposto'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Imposto",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get
            {
                return this._IdImposto;
            }
            set
            {
                // A short comparison. Setting 0 on a new instance matches the default and skips
                // the assignment.
                if ((this._IdImposto != value))
                {
                    this._IdImposto = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescImposto
         /// Desc: 'Descrição do Imposto'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Imposto",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get
            {
                return this._DescImposto;
            }
            set
            {
                // Ordinal string comparison. An empty string differs from null, so assigning "" to
                // a new instance stores it.
                if ((this._DescImposto != value))
                {
                    this._DescImposto = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA];DisplayName[Look Up NOTA FISCAL ITEM ENTRADA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA]")]
    public class LookUpLnfNotaFiscalItemEntrada
    {
        /// <summary>
        /// Backing field for the long key IdNotaFiscalItemEntrada, the only [Key] member of this
        /// class. It defaults to 0 until set.
        /// </summary>
        private long _IdNotaFiscalItemEntrada;

        /// <summary>
        /// Backing field for IdNotaFiscalEntrada, a long that is not marked [Key]. Its
        /// FilterDataKey path has three dotted segments instead of two.
        /// </summary>
        private long _IdNotaFiscalEntrada;

        /// <summary>
        /// Backing field for CodItemFiscal, described by StringLength(60).
        /// </summary>
        private string _CodItemFiscal;

        /// <summary>
        /// Backing field for DescItemFiscal, with a declared limit of 120 characters that the
        /// setter does not check.
        /// </summary>
        private string _DescItemFiscal;

        /// <summary>
        /// Propriedade: IdNotaFiscalItemEntrada
         /// Desc: 'ID da nota fiscal item de entrada'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Entrada",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                // A long comparison. An unchanged ID is skipped; any other value is stored with no
                // range check.
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    this._IdNotaFiscalItemEntrada = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdNotaFiscalEntrada
         /// Desc: 'ID da nota fiscal de entrada'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Entrada",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // Same guarded long assignment. Nothing ties this value to
                // IdNotaFiscalItemEntrada, so the two can be set in either order.
                if ((this._IdNotaFiscalEntrada != value))
                {
                    this._IdNotaFiscalEntrada = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: CodItemFiscal
         /// Desc: 'Código do item fiscal'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Item Fiscal",Description="",Order=2,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")]
        public string CodItemFiscal
        {
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                // Ordinal string comparison. Trailing spaces make "A1 " differ from "A1", so both
                // forms can be stored.
                if ((this._CodItemFiscal != value))
                {
                    this._CodItemFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescItemFiscal
         /// Desc: 'Descrição do item fiscal'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Item Fiscal",Description="",Order=3,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal
        {
            get
            {
                return this._DescItemFiscal;
            }
            set
            {
                if ((this._DescItemFiscal != value))
                {
                    this._DescItemFiscal = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Look Up LCF_IMPOSTO_REGRA
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_REGRA];DisplayName[Look Up LCF_IMPOSTO_REGRA];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_REGRA]")]
    public class LookUpLcfImpostoRegra
    {
        /// <summary>
        /// Nullable long backing field for the key property IdRegra. A new instance reports null,
        /// and XmlElement is used because XmlSerializer cannot write long? as an attribute. Its
        /// FilterDataKey names ID_IMPOSTO_REGRA, not a column spelled like the property.
        /// </summary>
        private long? _IdRegra;

        /// <summary>
        /// Backing field for CodSituacaoTributaria, with a declared StringLength of 5. Its filter
        /// path passes through LCF_IMPOSTO_CST.
        /// </summary>
        private string _CodSituacaoTributaria;

        /// <summary>
        /// Nullable short backing field whose filter path also passes through LCF_IMPOSTO_CST. It
        /// is serialized as an XML element for the same Nullable&lt;T&gt; reason as IdRegra.
        /// </summary>
        private short? _IdImpostoCst;

        /// <summary>
        /// Propriedade: IdRegra
         /// Desc: 'ID da regra'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name="ID Imposto Regra",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA]")]
        public long? IdRegra
        {
            get
            {
                return this._IdRegra;
            }
            set
            {
                // Lifted long? comparison. Assigning 0 over null stores 0, because null != 0 is
                // true. Assigning null over null is skipped.
                if ((this._IdRegra != value))
                {
                    this._IdRegra = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: CodSituacaoTributaria
         /// Desc: 'Código da situação tributária'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Situacao Tributaria",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributaria
        {
            get
            {
                return this._CodSituacaoTributaria;
            }
            set
            {
                // Ordinal string comparison. A 6-character code is stored even though
                // StringLength(5) is declared on the property.
                if ((this._CodSituacaoTributaria != value))
                {
                    this._CodSituacaoTributaria = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdImpostoCst
         /// Desc: 'ID do Imposto Cst'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name="Id Imposto Cst",Description="",Order=2,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short? IdImpostoCst
        {
            get
            {
                return this._IdImpostoCst;
            }
            set
            {
                // Lifted short? comparison. Clearing a stored 4 by assigning null counts as a
                // change and sets the field to null.
                if ((this._IdImpostoCst != value))
                {
                    this._IdImpostoCst = value;
                }
            }
        }
    }
}
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Look Up LCF_RT_CLASSIFICACAO_TRIBUTARIA
    /// </summary>
    [Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CLASSIFICACAO_TRIBUTARIA]")]
    public class LookUpLcfRtClassificacaoTributaria1
    {
        /// <summary>
        /// Backing field for CodClassTrib, with a declared StringLength of 10. It starts as null.
        /// </summary>
        private string _CodClassTrib;

        /// <summary>
        /// Backing field for DescClassTrib, whose StringLength of 8000 is far larger than the other
        /// description fields in these classes. Like them, it is checked only by attribute-reading
        /// validators.
        /// </summary>
        private string _DescClassTrib;

        /// <summary>
        /// Backing field for the int key IdClassTrib, defaulting to 0. Its Display sets
        /// AutoGenerateField to true, unlike the ID properties of the first four classes, which set
        /// it to false.
        /// </summary>
        private int _IdClassTrib;

        /// <summary>
        /// Propriedade: CodClassTrib
         /// Desc: 'Código da Classificação Tributária'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Class Trib",Description="",Order=0,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB]")]
        public string CodClassTrib
        {
            get
            {
                return this._CodClassTrib;
            }
            set
            {
                // Ordinal string comparison. Only a differing value, including a change from null,
                // replaces the stored code.
                if ((this._CodClassTrib != value))
                {
                    this._CodClassTrib = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: DescClassTrib
         /// Desc: 'Descrição da Classificação Tributária'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Class Trib",Description="",Order=1,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [StringLength(8000)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB]")]
        public string DescClassTrib
        {
            get
            {
                return this._DescClassTrib;
            }
            set
            {
                if ((this._DescClassTrib != value))
                {
                    this._DescClassTrib = value;
                }
            }
        }
        
        /// <summary>
        /// Propriedade: IdClassTrib
         /// Desc: 'ID da Classificação Tributária'
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[Key]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Class Trib",Description="",Order=2,AutoGenerateField =true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB]")]
        public int IdClassTrib
        {
            get
            {
                return this._IdClassTrib;
            }
            set
            {
                // An int comparison. Reassigning the current key is skipped, and any other value
                // is stored without validation.
                if ((this._IdClassTrib != value))
                {
                    this._IdClassTrib = value;
                }
            }
        }
    }
}
