/*
 * Flattens one PRD_ITEM_FISCAL row, together with values from the rows it refers to, into a single
 * lookup object of 23 properties. Those rows cover classification, service classification,
 * merchandise origin, finalidade, unit of measure and CEST. Each property pairs a private field
 * with a guarded setter and carries the same attributes: DataMember and XML mapping,
 * DataAnnotations display order and length rules, and a FunctionalPoint FilterDataKey naming its
 * source column. Every id and flag, plus two of the texts, has AutoGenerateField false. No member
 * reads another, so properties can be set in any order.
 */
using System;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    [FunctionalPoint(ClassDescription = "", DisplayName = "Item Fiscal", Height = 0, Width = 0, EdmEntityName = "PRD_ITEM_FISCAL")]
    public partial class LookUpPrdItemFiscal
    {
        /// <summary>
        /// Value-type fields start at 0 or false, and nullable ones at null. A never-filled object
        /// therefore reads IdFinalidade as 0 but IdClassifFiscal as null, so a check for an absent
        /// link has to suit each field's type.
        /// </summary>
        private int _IdItemFiscal; 
        private string _CodItemFiscal; 
        private string _DescItemFiscal; 
        private string _CodClassifFiscal; 
        private string _DescClassifFiscal; 
        private string _CodOrigemMercadoria; 
        private string _DescOrigemMercadoria; 
        private string _DescFinalidade; 
        private string _CodClassifFiscalServico; 
        private string _DescClassifFiscalServico; 
        private string _NomeUnidade; 
        private string _CodigoBarraGtin; 
        private string _CodCest; 
        private string _DescCest; 
        private Nullable<short> _IdClassifFiscal; 
        private Nullable<short> _IdClassifFiscalServico; 
        private short _IdFinalidade; 
        private byte _IdOrigemMercadoria; 
        private short _IdUnidadeMedida; 
        private bool _IndicaItemEstoque; 
        private Nullable<int> _IdCest; 
        private byte _LxTipoItemFiscal; 
        private bool _IndicaProdutivo;

        /// <summary>
        /// IdItemFiscal is one of seven properties marked Key. The others are the classification,
        /// service classification, finalidade, origin, unit and CEST ids, so anything reading
        /// DataAnnotations keys sees a composite key, not this id alone.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "Id Item Fiscal", Description = "", Order = 0, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        public int IdItemFiscal 
        { 
            get { return _IdItemFiscal; } 
                set { if (_IdItemFiscal != value) { _IdItemFiscal = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.COD_ITEM_FISCAL")]
        public string CodItemFiscal 
        { 
            get { return _CodItemFiscal; } 
                // As in every setter here, the field is written only when the new value differs.
                // There is no notification or other effect, so assigning "X" twice leaves the same
                // state as assigning it once.
                set { if (_CodItemFiscal != value) { _CodItemFiscal = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Item Fiscal", Description = "", Order = 2, AutoGenerateField = true,GroupName = ""), StringLength(120)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.DESC_ITEM_FISCAL")]
        public string DescItemFiscal 
        { 
            get { return _DescItemFiscal; } 
                set { if (_DescItemFiscal != value) { _DescItemFiscal = value; } }
        }

        /// <summary>
        /// This FilterDataKey has three parts: PRD_ITEM_FISCAL, then the referenced table, then its
        /// column. The item's own columns, such as COD_ITEM_FISCAL, use two-part keys instead.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código Classificação Fiscal", Description = "", Order = 3, AutoGenerateField = true,GroupName = ""), StringLength(20)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal 
        { 
            get { return _CodClassifFiscal; } 
                set { if (_CodClassifFiscal != value) { _CodClassifFiscal = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Classificação Fiscal", Description = "", Order = 4, AutoGenerateField = true,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal 
        { 
            get { return _DescClassifFiscal; } 
                set { if (_DescClassifFiscal != value) { _DescClassifFiscal = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código da Origem Mercadoria", Description = "", Order = 5, AutoGenerateField = true,GroupName = ""), StringLength(5)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria 
        { 
            get { return _CodOrigemMercadoria; } 
                set { if (_CodOrigemMercadoria != value) { _CodOrigemMercadoria = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Origem Mercadoria", Description = "", Order = 6, AutoGenerateField = true,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        public string DescOrigemMercadoria 
        { 
            get { return _DescOrigemMercadoria; } 
                set { if (_DescOrigemMercadoria != value) { _DescOrigemMercadoria = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Finalidade", Description = "", Order = 7, AutoGenerateField = true,GroupName = ""), StringLength(40)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade 
        { 
            get { return _DescFinalidade; } 
                set { if (_DescFinalidade != value) { _DescFinalidade = value; } }
        }

        /// <summary>
        /// The service classification uses the same COD_CLASSIF_FISCAL and DESC_CLASSIF_FISCAL
        /// column names as the goods classification, reached through LCF_CLASSIF_FISCAL_SERVICO.
        /// The two pairs differ only in the middle segment of their FilterDataKey.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código Classificação Fiscal Serviço", Description = "", Order = 8, AutoGenerateField = true,GroupName = ""), StringLength(20)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalServico 
        { 
            get { return _CodClassifFiscalServico; } 
                set { if (_CodClassifFiscalServico != value) { _CodClassifFiscalServico = value; } }
        }

        /// <summary>
        /// Unlike DescClassifFiscal, this description has AutoGenerateField false, so field
        /// generation that honours it shows the service code but not its text.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Classificação Fiscal Serviço", Description = "", Order = 9, AutoGenerateField = false,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscalServico 
        { 
            get { return _DescClassifFiscalServico; } 
                set { if (_DescClassifFiscalServico != value) { _DescClassifFiscalServico = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Unidade de Medida", Description = "", Order = 10, AutoGenerateField = true,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        public string NomeUnidade 
        {
            get { return _NomeUnidade; }
                set { if (_NomeUnidade != value) { _NomeUnidade = value; } }
        }

        /// <summary>
        /// The barcode is kept as a string capped at 25 characters by StringLength, so any leading
        /// zeros survive as written.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Codigo Barra Gtin", Description = "", Order = 11, AutoGenerateField = false,GroupName = ""), StringLength(25)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.CODIGO_BARRA_GTIN")]
        public string CodigoBarraGtin 
        { 
            get { return _CodigoBarraGtin; } 
                set { if (_CodigoBarraGtin != value) { _CodigoBarraGtin = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código do CEST", Description = "", Order = 12, AutoGenerateField = true,GroupName = ""), StringLength(20)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        public string CodCest 
        { 
            get { return _CodCest; } 
                set { if (_CodCest != value) { _CodCest = value; } }
        }

        /// <summary>
        /// DescCest is the only text property without StringLength, so validation puts no maximum
        /// length on it.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "CEST", Description = "", Order = 13, AutoGenerateField = true,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_COD_ESPECIFICADOR_ST.DESC_CEST")]
        public string DescCest 
        {
            get { return _DescCest; } 
                set { if (_DescCest != value) { _DescCest = value; } }
        }

        /// <summary>
        /// Nullable ids use XmlElement because XmlSerializer cannot write Nullable&lt;T&gt; as an
        /// attribute, and switching to XmlAttribute makes serializer creation fail. This id matches
        /// LookUpLcfClassifFiscal.IdClassifFiscal in type and column, so values copy across
        /// directly.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display(Name = "Id Classif Fiscal", Description = "", Order = 14, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        public Nullable<short> IdClassifFiscal 
        { 
            get { return _IdClassifFiscal; } 
                set { if (_IdClassifFiscal != value) { _IdClassifFiscal = value; } }
        }

        /// <summary>
        /// This property shares the Display name "Id Classif Fiscal" with IdClassifFiscal. Only the
        /// property name and the middle segment of FilterDataKey tell the two apart.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display(Name = "Id Classif Fiscal", Description = "", Order = 15, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL")]
        public Nullable<short> IdClassifFiscalServico 
        {
            get { return _IdClassifFiscalServico; }
                set { if (_IdClassifFiscalServico != value) { _IdClassifFiscalServico = value; } }
        }

        /// <summary>
        /// A plain short, so it is never null and reads 0 when unset. Taking
        /// LookUpLcfFinalidade.IdFinalidadeItem into it needs an explicit cast that throws when
        /// that id is null.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "Id Finalidade", Description = "", Order = 16, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_FINALIDADE.ID_FINALIDADE")]
        public short IdFinalidade 
        {
            get { return _IdFinalidade; }
                set { if (_IdFinalidade != value) { _IdFinalidade = value; } }
        }

        /// <summary>
        /// The byte type limits the origin id to 0 to 255. An int holding 256 cast to byte in an
        /// unchecked context becomes 0.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "Id Origem Mercadoria", Description = "", Order = 17, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public byte IdOrigemMercadoria 
        { 
            get { return _IdOrigemMercadoria; } 
                set { if (_IdOrigemMercadoria != value) { _IdOrigemMercadoria = value; } }
        }

        /// <summary>
        /// The unit id is a non-nullable short limited to -32768 to 32767. Only NomeUnidade is
        /// shown by default, since this id has AutoGenerateField false.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "Id Unidade Medida", Description = "", Order = 18, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public short IdUnidadeMedida 
        {
            get { return _IdUnidadeMedida; }
                set { if (_IdUnidadeMedida != value) { _IdUnidadeMedida = value; } }
        }

        /// <summary>
        /// ObjectClass is "CheckBox" here instead of "TextBox". An unset value reads false, the
        /// same as an item stored with the flag off.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Controla Estoque", Description = "", Order = 19, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "CheckBox", FilterDataKey = "PRD_ITEM_FISCAL.INDICA_ITEM_ESTOQUE")]
        public bool IndicaItemEstoque 
        {
            get { return _IndicaItemEstoque; }
                set { if (_IndicaItemEstoque != value) { _IndicaItemEstoque = value; } }
        }

        /// <summary>
        /// IdCest is a Nullable&lt;int&gt;, wider than the short ids. An item without CEST holds
        /// null rather than 0, and as a nullable it is mapped as an XmlElement.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display(Name = "Id Cest", Description = "", Order = 20, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        public Nullable<int> IdCest 
        {
            get { return _IdCest; }
                set { if (_IdCest != value) { _IdCest = value; } }
        }

        /// <summary>
        /// The item type is kept as a raw byte with no names mapped to its values in this class, so
        /// callers compare plain numbers from 0 to 255.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Lx Tipo Item Fiscal", Description = "", Order = 21, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL")]
        public byte LxTipoItemFiscal 
        { 
            get { return _LxTipoItemFiscal; } 
                set { if (_LxTipoItemFiscal != value) { _LxTipoItemFiscal = value; } }
        }

        /// <summary>
        /// FilterDataKey here is the literal "false" rather than a table.column path, so unlike
        /// every other property this flag names no source column. Its value defaults to false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Produtivo", Description = "", Order = 22, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "CheckBox", FilterDataKey = "false")]
        public bool IndicaProdutivo 
        {
            get { return _IndicaProdutivo; }
                set { if (_IndicaProdutivo != value) { _IndicaProdutivo = value; } }
        }
    
    }
}
