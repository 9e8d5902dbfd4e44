/*
 * Holds plain serializable records that a lookup uses to show and filter rows from STK_DEPOSITO,
 * LJV_LOJA, TBC_GRUPO_ECONOMICO, TBC_REGIAO_COMERCIAL and LJV_LOJA_AGRUPAMENTO. Each class keeps
 * its values in private fields behind properties. The attributes on each property tie it to the
 * data contract, to XML attributes and to display metadata. They also give a FilterDataKey that
 * names the table and column the filter reads. Only LookUpLjvLojaAgrupamento has logic: on each
 * read it turns its group-type byte into a display name taken from a domain dictionary. Two of the
 * classes read the same LJV_LOJA_AGRUPAMENTO table under different property names.
 */
namespace Beltaro.Operacional.CadastroBase.BV.FiltroLoja
{
	using System;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using Beltaro.Tools;
	using BeltaroAttributes = Beltaro.Tools;
    
    /// <summary>
    /// Unlike the other lookups, this one has no Entities entry, only EdmEntityName. Two properties
    /// carry Key(), so a row is identified by the pair of filial id and deposito id, not by either
    /// one alone.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Depósito", Height=0, Width=0, EdmEntityName="STK_DEPOSITO")]
    public class LookUpStkDeposito
    {
        #region Membros
        
        /// <summary>
        /// Backing fields start at their defaults: 0 for the ints and null for the strings. That
        /// lasts until a setter or the deserializer assigns them.
        /// </summary>
        private int _IdFilialPfjDeposito;
        
        private int _IdStkDeposito;
        
        private string _CodDeposito;
        
        private string _DescDeposito;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// The FilterDataKey has three segments and passes through TBC_FILIAL, so filtering on this
        /// property goes by way of the related table. It is half of the composite key, and
        /// AutoGenerateField=false keeps it out of generated grids.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ"), XmlAttribute(), EditableAttribute(true), Display(Name="Id Filial Pfj", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null), Key()]
        public int IdFilialPfjDeposito
        {
            get
            {
                return this._IdFilialPfjDeposito;
            }
            set
            {
                // The setter assigns only when the value differs, and it raises no notification.
                // The result is therefore the same as a direct assignment, and a maintainer can
                // add change tracking here.
                if ((this._IdFilialPfjDeposito != value))
                {
                    this._IdFilialPfjDeposito = value;
                }
            }
        }
        
        /// <summary>
        /// This is the second half of the composite key. It maps straight to
        /// STK_DEPOSITO.ID_STK_DEPOSITO and is hidden from generated fields, like
        /// IdFilialPfjDeposito.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="STK_DEPOSITO.ID_STK_DEPOSITO"), XmlAttribute(), EditableAttribute(true), Display(Name="Id Stk Deposito", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null), Key()]
        public int IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if ((this._IdStkDeposito != value))
                {
                    this._IdStkDeposito = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(6) limits the code to six characters during validation.
        /// AutoGenerateField=true makes it the first visible column, at Order 2, after the two
        /// hidden keys.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="STK_DEPOSITO.COD_DEPOSITO"), XmlAttribute(), EditableAttribute(true), Display(Name="Código do Depósito", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(6)]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                if ((this._CodDeposito != value))
                {
                    this._CodDeposito = value;
                }
            }
        }
        
        /// <summary>
        /// The description carries the same display name as the class, "Depósito", and is limited
        /// to 60 characters.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="STK_DEPOSITO.DESC_DEPOSITO"), XmlAttribute(), EditableAttribute(true), Display(Name="Depósito", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                if ((this._DescDeposito != value))
                {
                    this._DescDeposito = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Entities pairs the LJV_LOJA table with IdLoja, the property that holds its key. The other
    /// lookups below follow the same TABLE:Property form.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Loja", Height=0, Width=0, Entities="LJV_LOJA:IdLoja", EdmEntityName="LJV_LOJA")]
    public class LookUpLjvLoja
    {
        #region Membros
        
        private string _CodLoja;
        
        private string _DescLoja;
        
        private int _IdLoja;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// The store code comes first in Order and allows up to 20 characters, which is longer than
        /// the six-character codes of the depot and the commercial region.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA.COD_LOJA"), XmlAttribute(), EditableAttribute(true), Display(Name="Código da Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(20)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }
        
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA.DESC_LOJA"), XmlAttribute(), EditableAttribute(true), Display(Name="Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }
        
        /// <summary>
        /// The key is ordered last and hidden (AutoGenerateField=false), so users see the code and
        /// description while the id identifies the row.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA.ID_LOJA"), XmlAttribute(), EditableAttribute(true), Display(Name="Id Loja", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null), Key()]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The lookup for TBC_GRUPO_ECONOMICO has only an id and a description. There is no separate
    /// code field.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Grupo Econômico", Height=0, Width=0, Entities="TBC_GRUPO_ECONOMICO:IdGpecon", EdmEntityName="TBC_GRUPO_ECONOMICO")]
    public class LookUpTbcGrupoEconomico
    {
        #region Membros
        
        private int _IdGpecon;
        
        private string _DescGrupoEconomico;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// This key has AutoGenerateField=true, and its display name reads as a code. The numeric
        /// id is therefore shown to the user as the group's code rather than hidden like the other
        /// ids.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="TBC_GRUPO_ECONOMICO.ID_GPECON"), XmlAttribute(), EditableAttribute(true), Display(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Key()]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
        
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"), XmlAttribute(), EditableAttribute(true), Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The region lookup follows the depot pattern: a hidden numeric key plus a visible code and
    /// description.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Região Comercial", Height=0, Width=0, Entities="TBC_REGIAO_COMERCIAL:IdRegiaoComercial", EdmEntityName="TBC_REGIAO_COMERCIAL")]
    public class LookUpTbcRegiaoComercial
    {
        #region Membros
        
        private int _IdRegiaoComercial;
        
        private string _CodRegiaoComercial;
        
        private string _DescRegiaoComercial;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// The id is hidden from generated fields. CodRegiaoComercial is what the user sees as the
        /// identifier.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL"), XmlAttribute(), EditableAttribute(true), Display(Name="Id Regiao Comercial", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null), Key()]
        public int IdRegiaoComercial
        {
            get
            {
                return this._IdRegiaoComercial;
            }
            set
            {
                if ((this._IdRegiaoComercial != value))
                {
                    this._IdRegiaoComercial = value;
                }
            }
        }
        
        /// <summary>
        /// The code is capped at six characters by StringLength(6).
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL"), XmlAttribute(), EditableAttribute(true), Display(Name="Código da Região Comercial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(6)]
        public string CodRegiaoComercial
        {
            get
            {
                return this._CodRegiaoComercial;
            }
            set
            {
                if ((this._CodRegiaoComercial != value))
                {
                    this._CodRegiaoComercial = value;
                }
            }
        }
        
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL"), XmlAttribute(), EditableAttribute(true), Display(Name="Região Comercial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescRegiaoComercial
        {
            get
            {
                return this._DescRegiaoComercial;
            }
            set
            {
                if ((this._DescRegiaoComercial != value))
                {
                    this._DescRegiaoComercial = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// This is the only lookup with derived data. The byte LxLojaTipoAgrupamento is translated to
    /// text by LxLojaTipoAgrupamentoName through the domain dictionary.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Agrupamento Comercial", Height=0, Width=0, Entities="LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamento", EdmEntityName="LJV_LOJA_AGRUPAMENTO")]
    public class LookUpLjvLojaAgrupamento
    {
        #region Membros
        
        private int _IdLojaAgrupamento;
        
        private string _DescLojaAgrupamento;
        
        private bool _Inativo;
        
        private byte _LxLojaTipoAgrupamento;
        
        /// <summary>
        /// This field caches the last text computed for the group type. It has a lower-case prefix,
        /// unlike the other backing fields, and it is written both by the name getter and by its
        /// setter.
        /// </summary>
        private string _lxLojaTipoAgrupamentoName;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// The key has AutoGenerateField=true and a "Código" display name, so, as with IdGpecon,
        /// the numeric id is shown as the grouping's code.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Código do Agrupamento Comercial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Key()]
        public int IdLojaAgrupamento
        {
            get
            {
                return this._IdLojaAgrupamento;
            }
            set
            {
                if ((this._IdLojaAgrupamento != value))
                {
                    this._IdLojaAgrupamento = value;
                }
            }
        }
        
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Agrupamento Comercial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescLojaAgrupamento
        {
            get
            {
                return this._DescLojaAgrupamento;
            }
            set
            {
                if ((this._DescLojaAgrupamento != value))
                {
                    this._DescLojaAgrupamento = value;
                }
            }
        }
        
        /// <summary>
        /// Inativo is a CheckBox field hidden from generated columns. It remains filterable through
        /// LJV_LOJA_AGRUPAMENTO.INATIVO.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="CheckBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.INATIVO"), XmlAttribute(), EditableAttribute(true), Display(Name="Inativo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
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
        /// The raw type is a byte edited through a ComboBox and hidden from generated columns.
        /// LxLojaTipoAgrupamentoName shows its text in its place.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="ComboBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Tipo de Agrupamento", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public byte LxLojaTipoAgrupamento
        {
            get
            {
                return this._LxLojaTipoAgrupamento;
            }
            set
            {
                if ((this._LxLojaTipoAgrupamento != value))
                {
                    this._LxLojaTipoAgrupamento = value;
                }
            }
        }

        /// <summary>
        /// Recupera os valores do domínio do campo.
        /// </summary>
        /// <returns>Domínio do campo.</returns>
        public Dictionary<string, string> GetLxLojaTipoAgrupamentoValues()
        {
            // The domain dictionary is keyed by the string form of the byte. It is fetched again
            // on every read of LxLojaTipoAgrupamentoName; no copy is kept on the instance.
            return Domains.LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
        }
        
        /// <summary>
        /// The derived name has its own DataMember name and is marked not editable.
        /// ExcludedAsFilter=true removes it from filters, and filtering on the type goes through
        /// the byte property instead.
        /// </summary>
        [DataMember(IsRequired=false, Name="LxLojaTipoAgrupamentoName", EmitDefaultValue=true), XmlAttribute(), EditableAttribute(false), Display(Name="Tipo de Agrupamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), FunctionalPoint(Precision="0", IsEditable="true", CustomMediaTable="", IsAutomaticSequency="false", IsNull="false", DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=BeltaroOrderByOrientation.Ascending, OrderBySequence="-1", AggregationFunction=BeltaroAggregationFunction.None, ObjectClass="ComboBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1"), BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxLojaTipoAgrupamentoName
        {
            get
            {
                // When the IsNull extension reports true for the byte, the name becomes an empty
                // string and the dictionary is not consulted.
                if (this.LxLojaTipoAgrupamento.IsNull())
                    this._lxLojaTipoAgrupamentoName = string.Empty;
                else
                {
                    // The byte is turned into the dictionary key. For example, a type of 2 looks
                    // up the key "2".
                    var key = this.LxLojaTipoAgrupamento.ToString();
                    var values = this.GetLxLojaTipoAgrupamentoValues();
                    // A value that is missing from the domain yields an empty string rather than a
                    // KeyNotFoundException. For example, type 9 with keys "1" and "2" only gives
                    // "".
                    var v = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The cache is written only when the looked-up text differs. In either case,
                    // the field ends up equal to v.
                    if (v != this._lxLojaTipoAgrupamentoName)
                        this._lxLojaTipoAgrupamentoName = v;
                }

                // Both branches overwrite the field before this return. The getter therefore
                // always reflects the current byte and domain, and never a stale cached value.
                return this._lxLojaTipoAgrupamentoName;
            }
            set
            {
                // A value assigned here, for example by the deserializer, is replaced on the next
                // read by the empty-string branch or by the looked-up text. It is never returned
                // as it was set.
                this._lxLojaTipoAgrupamentoName = value;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// This lookup reads the same LJV_LOJA_AGRUPAMENTO table as LookUpLjvLojaAgrupamento, but
    /// Entities binds it to IdLojaAgrupamentoSortimento. It has no derived name for its type byte.
    /// </summary>
    [DataContract(IsReference=false), Serializable(), FunctionalPoint(ClassDescription="", DisplayName="Agrupamento Sortimento", Height=0, Width=0, Entities="LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamentoSortimento", EdmEntityName="LJV_LOJA_AGRUPAMENTO")]
    public class LookUpLjvLojaAgrupamentoSortimento
    {
        #region Membros
        
        private int _IdLojaAgrupamentoSortimento;
        
        private string _DescLojaAgrupamentoSortimento;
        
        private bool _Inativo;
        
        private byte _LxLojaTipoAgrupamentoSortimento;
        
        #endregion
        #region Propriedades
        
        /// <summary>
        /// The FilterDataKey points at the same ID_LOJA_AGRUPAMENTO column as IdLojaAgrupamento.
        /// Only the property name and the display text differ.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Código do Agrupamento Sortimento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Key()]
        public int IdLojaAgrupamentoSortimento
        {
            get
            {
                return this._IdLojaAgrupamentoSortimento;
            }
            set
            {
                if ((this._IdLojaAgrupamentoSortimento != value))
                {
                    this._IdLojaAgrupamentoSortimento = value;
                }
            }
        }
        
        /// <summary>
        /// The description maps to the same DESC_LOJA_AGRUPAMENTO column and has the same
        /// 60-character limit as in LookUpLjvLojaAgrupamento.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Agrupamento Sortimento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), StringLengthAttribute(60)]
        public string DescLojaAgrupamentoSortimento
        {
            get
            {
                return this._DescLojaAgrupamentoSortimento;
            }
            set
            {
                if ((this._DescLojaAgrupamentoSortimento != value))
                {
                    this._DescLojaAgrupamentoSortimento = value;
                }
            }
        }
        
        /// <summary>
        /// Inativo is filtered through the shared INATIVO column. It is hidden from generated
        /// columns as in the other grouping lookup.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="CheckBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.INATIVO"), XmlAttribute(), EditableAttribute(true), Display(Name="Inativo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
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
        /// Here the type byte is a TextBox with a generic display name, and no domain lookup is
        /// attached, so the raw number is what gets bound and filtered.
        /// </summary>
        [DataMember(), FunctionalPoint(IsEditable="false", ObjectClass="TextBox", FilterDataKey="LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO"), XmlAttribute(), EditableAttribute(true), Display(Name="Lx Loja Tipo Agrupamento", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public byte LxLojaTipoAgrupamentoSortimento
        {
            get
            {
                return this._LxLojaTipoAgrupamentoSortimento;
            }
            set
            {
                if ((this._LxLojaTipoAgrupamentoSortimento != value))
                {
                    this._LxLojaTipoAgrupamentoSortimento = value;
                }
            }
        }
        #endregion
    }
}
