/*
 * Holds one header record of stock data as private fields behind get/set properties and has no
 * logic of its own: each getter returns its backing field and each setter stores the incoming
 * value unchanged, with no validation, conversion or change notice. Attributes on each property
 * drive the DataContractSerializer, the XmlSerializer, DataAnnotations editing and display hints,
 * and a BeltaroPublicationFieldAttribute whose EdmKey is a dotted column path starting at
 * STK_ROMANEIO. Most values are columns copied from tables reached through that path (LJV_LOJA,
 * TBC_FILIAL, PRD_TABELA_PRECO, MVD_DOCUMENTO_TIPO, LCF_OPERACAO_FINALIDADE, TBC_GRUPO_ECONOMICO).
 * Item rows travel in StkRomaneioItemList, which only the data contract carries.
 */
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// [Serializable] lets runtime formatters copy the private fields directly, while DataContract
    /// makes the DataContractSerializer use the DataMember properties instead. IsReference=false
    /// means each object is written by value with no id or ref markers, so an instance reached
    /// twice in one graph is written twice. The class declares no constructor, so the implicit
    /// public parameterless one is used, which the XmlSerializer needs. The DataContractSerializer
    /// skips constructors when reading, but no field has an initializer, so every field starts at
    /// its type default in every case.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="StkRomaneio")]
    public class StkRomaneio
    {
        
        /// <summary>
        /// Each backing field belongs to exactly one property of the same name without the
        /// underscore. String fields stay null until assigned, and the XmlSerializer omits an
        /// XmlAttribute whose string value is null, so a missing attribute reads back as null.
        /// </summary>
        private string _CodDeposito;
        
        private string _CodigoFilial;
        
        private string _CodLoja;
        
        private string _CodTabelaPreco;
        
        /// <summary>
        /// DateTime fields are not nullable, so an instance that was never given a date holds
        /// DateTime.MinValue (year 1), and that value is still serialized because EmitDefaultValue
        /// is true.
        /// </summary>
        private System.DateTime _DataRomaneio;
        
        private System.DateTime _DataStkMov;
        
        private string _DescDeposito;
        
        private string _DescDocumentoTipo;
        
        private string _DescGrupoEconomico;
        
        private string _DescGrupoEconomicoLoja;
        
        private string _DescLoja;
        
        private string _DescOperacaoFinalidade;
        
        private string _DescTabelaPreco;
        
        /// <summary>
        /// Nullable value fields like this one start as null, unlike the plain int, short, long and
        /// byte fields, which start at 0.
        /// </summary>
        private System.Nullable<int> _IdBandeiraRede;
        
        private short _IdDocumentoTipo;
        
        private int _IdFilialPfj;
        
        private int _IdGpecon;
        
        private System.Nullable<int> _IdGpeconLoja;
        
        private System.Nullable<int> _IdLjvCanalVenda;
        
        private System.Nullable<int> _IdLoja;
        
        private int _IdOperacaoFinalidade;
        
        private System.Nullable<int> _IdStkDeposito;
        
        /// <summary>
        /// Backing field of the only property marked [Key]; a long, so it holds values beyond the
        /// int range used by NumeroRomaneio.
        /// </summary>
        private long _IdStkRomaneio;
        
        private System.Nullable<long> _IdStkRomaneioOrigem;
        
        private System.Nullable<int> _IdTabPreco;
        
        private System.Nullable<bool> _Inativo;
        
        private System.Nullable<bool> _InativoLoja;
        
        private short _LxFatorStkMovQtde;
        
        private short _LxFatorStkMovValor;
        
        private int _LxStatusRomaneio;
        
        private byte _LxTipoOperacao;
        
        private string _NomeFilial;
        
        private int _NumeroRomaneio;
        
        private System.Nullable<int> _NumeroRomaneioOrigem;
        
        private string _SiglaDocumentoTipo;
        
        /// <summary>
        /// Holds whatever sequence was assigned, by reference; nothing here copies or materializes
        /// it.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem> _StkRomaneioItemList;

        /// <summary>
        /// The EdmKey goes through LJV_LOJA and then STK_DEPOSITO, so this value belongs to the row
        /// reached through LJV_LOJA rather than to STK_ROMANEIO itself. After the leading part that
        /// names this property, the LookUpInfo text is repeated on CodLoja, DescDeposito,
        /// DescGrupoEconomicoLoja, DescLoja, IdGpeconLoja, IdLjvCanalVenda, IdLoja and
        /// IdStkDeposito, and each copy lists all of those properties, so a change to that text has
        /// to be made in every copy to keep them matching. AutoGenerateField=false keeps it out of
        /// DataAnnotations-driven generated forms.
        /// </summary>
        [DataMemberAttribute(Name="CodDeposito", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO", LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#12#false##::LookU" +
            "pLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQue" +
            "ryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#" +
            "CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,I" +
            "dLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito" +
            ",IdStkDeposito=IdStkDeposito];DescLoja[DescGrupoE" +
            "conomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdL" +
            "jvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdSt" +
            "kDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGp" +
            "econLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=Des" +
            "cDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Código do Depósito", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                this._CodDeposito = value;
            }
        }
        
        /// <summary>
        /// Read from TBC_FILIAL along with IdFilialPfj and NomeFilial; all three carry LookUpInfo
        /// text of the same shape that also names IdGpecon. The setter does not check that this
        /// code matches IdFilialPfj, so callers that change one must set the others too.
        /// </summary>
        [DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL", LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUp" +
            "TbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.Romaneio" +
            "#IQueryable#IdGpecon[IdGpecon]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                this._CodigoFilial = value;
            }
        }
        
        /// <summary>
        /// Another column reached through LJV_LOJA, with the shared lookup text described on
        /// CodDeposito. Display Order values repeat across the class (5 here and on NumeroRomaneio
        /// and NumeroRomaneioOrigem, 1 on several others), so Order alone does not give every field
        /// a distinct position.
        /// </summary>
        [DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.COD_LOJA", LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##f" +
            "alse#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#Desc" +
            "GrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[Desc" +
            "GrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVen" +
            "da=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposit" +
            "o=IdStkDeposito];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconL" +
            "oja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDepo" +
            "sito=DescDeposito,IdStkDeposito=IdStkDeposito];IdLoja[DescGrupoEconomicoLoja=Desc" +
            "GrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodD" +
            "eposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito]#true#f" +
            "alse", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                this._CodLoja = value;
            }
        }
        
        /// <summary>
        /// One of four properties read through PRD_TABELA_PRECO, with DescTabelaPreco, IdTabPreco
        /// and Inativo. Each holds its own value, and nothing here keeps the code, description and
        /// id in step.
        /// </summary>
        [DataMemberAttribute(Name="CodTabelaPreco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO", LookUpInfo="System.String#CodTabelaPreco#false##15:0##Código  da Tabela de Preço#0#true##" +
            "::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operaci" +
            "onal.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Código da Tabela de Preço", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public string CodTabelaPreco
        {
            get
            {
                return this._CodTabelaPreco;
            }
            set
            {
                this._CodTabelaPreco = value;
            }
        }
        
        /// <summary>
        /// Written as an XML attribute in xs:dateTime form and as a data member even when unset, so
        /// an unassigned date appears as the year-1 minimum rather than being left out. The setter
        /// keeps the DateTimeKind it is given and does not convert it to local or UTC time.
        /// </summary>
        [DataMemberAttribute(Name="DataRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.DATA_ROMANEIO", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Data do Documento", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        public System.DateTime DataRomaneio
        {
            get
            {
                return this._DataRomaneio;
            }
            set
            {
                this._DataRomaneio = value;
            }
        }
        
        /// <summary>
        /// Stored apart from DataRomaneio with no check between the two, so nothing in this class
        /// keeps the movement date on or after the document date; any such rule must be enforced by
        /// the code that sets them.
        /// </summary>
        [DataMemberAttribute(Name="DataStkMov", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.DATA_STK_MOV", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Data da Movimentação", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public System.DateTime DataStkMov
        {
            get
            {
                return this._DataStkMov;
            }
            set
            {
                this._DataStkMov = value;
            }
        }
        
        /// <summary>
        /// Paired with CodDeposito and IdStkDeposito through LJV_LOJA.STK_DEPOSITO, and like them
        /// hidden from generated forms by AutoGenerateField=false, though it is still serialized
        /// and still editable.
        /// </summary>
        [DataMemberAttribute(Name="DescDeposito", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO", LookUpInfo="System.String#DescDeposito#false##600##Depósito#13#false##::LookU" +
            "pLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQue" +
            "ryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#" +
            "CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,I" +
            "dLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito" +
            ",IdStkDeposito=IdStkDeposito];DescLoja[DescGrupoE" +
            "conomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdL" +
            "jvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdSt" +
            "kDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGp" +
            "econLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=Des" +
            "cDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Depósito", Description="", Order=8, AutoGenerateField=false, GroupName="")]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                this._DescDeposito = value;
            }
        }
        
        /// <summary>
        /// One of three values from MVD_DOCUMENTO_TIPO, together with IdDocumentoTipo and
        /// SiglaDocumentoTipo. The description is stored as given and is not derived from the id.
        /// </summary>
        [DataMemberAttribute(Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", LookUpInfo="System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##" +
            "::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.O" +
            "peracional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Desc Documento Tipo", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        public string DescDocumentoTipo
        {
            get
            {
                return this._DescDocumentoTipo;
            }
            set
            {
                this._DescDocumentoTipo = value;
            }
        }
        
        /// <summary>
        /// Read directly as STK_ROMANEIO.TBC_GRUPO_ECONOMICO and paired with IdGpecon. It is not
        /// the same value as DescGrupoEconomicoLoja, which reaches the same column name through
        /// LJV_LOJA, so the two may differ on one record.
        /// </summary>
        [DataMemberAttribute(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo="System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#0#true##" +
            "::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Lin" +
            "x.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="DescGrupoEconomico", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                this._DescGrupoEconomico = value;
            }
        }
        
        /// <summary>
        /// The TBC_GRUPO_ECONOMICO description reached through LJV_LOJA, paired with IdGpeconLoja.
        /// Keep it apart from DescGrupoEconomico, whose EdmKey skips LJV_LOJA, even though both end
        /// in DESC_GRUPO_ECONOMICO.
        /// </summary>
        [DataMemberAttribute(Name="DescGrupoEconomicoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo="System.String#DescGrupoEconomicoLoja#false##600##Grupo Econômico#1#false##::Lo" +
            "okUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#I" +
            "Queryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja" +
            "]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja" +
            ",IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposit" +
            "o,IdStkDeposito=IdStkDeposito];DescLoja[DescGrup" +
            "oEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=I" +
            "dLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=Id" +
            "StkDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=Id" +
            "GpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=D" +
            "escDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Desc Grupo Economico", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        public string DescGrupoEconomicoLoja
        {
            get
            {
                return this._DescGrupoEconomicoLoja;
            }
            set
            {
                this._DescGrupoEconomicoLoja = value;
            }
        }
        
        /// <summary>
        /// Display Order=14 is shared with LxTipoOperacao, so their relative position in a
        /// generated form is not fixed by Order alone. Shares the lookup text described on
        /// CodDeposito.
        /// </summary>
        [DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.DESC_LOJA", LookUpInfo="System.String#DescLoja#false##600##Loja#2#true##::LookUpLjvLoja##false#fa" +
            "lse#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescGrupoEc" +
            "onomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEc" +
            "onomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLj" +
            "vCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStk" +
            "Deposito];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGp" +
            "econLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=Desc" +
            "Deposito,IdStkDeposito=IdStkDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEcono" +
            "micoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=Cod" +
            "Deposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                this._DescLoja = value;
            }
        }
        
        /// <summary>
        /// One of five values read through LCF_OPERACAO_FINALIDADE, with IdOperacaoFinalidade,
        /// LxFatorStkMovQtde, LxFatorStkMovValor and LxTipoOperacao. These are copies held on the
        /// record, so changing IdOperacaoFinalidade here does not refresh the others.
        /// </summary>
        [DataMemberAttribute(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true" +
            "##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO" +
            "_FINALIDADE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescOperacao,IdOperac" +
            "ao[DescOperacao,IdOperacao]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Finalidade de Operação ", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                this._DescOperacaoFinalidade = value;
            }
        }
        
        /// <summary>
        /// The description from PRD_TABELA_PRECO. Like the other Desc properties it is a plain
        /// string that may be null when the related row was not loaded or not assigned.
        /// </summary>
        [DataMemberAttribute(Name="DescTabelaPreco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO", LookUpInfo="System.String#DescTabelaPreco#false##25:0##Tabela de Preço#1#true##:" +
            ":LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operac" +
            "ional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Tabela de Preço", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        public string DescTabelaPreco
        {
            get
            {
                return this._DescTabelaPreco;
            }
            set
            {
                this._DescTabelaPreco = value;
            }
        }
        
        /// <summary>
        /// Nullable properties use XmlElement(IsNullable=true) rather than XmlAttribute because the
        /// XmlSerializer cannot write a Nullable&lt;T&gt; as an attribute; a null value becomes an
        /// empty element marked xsi:nil="true". EmitDefaultValue=true also makes the data contract
        /// write the null member rather than skip it. This path runs two tables deep, LJV_LOJA then
        /// TBC_BANDEIRA_REDE, and has empty LookUpInfo.
        /// </summary>
        [DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                this._IdBandeiraRede = value;
            }
        }
        
        /// <summary>
        /// A non-nullable short, so a record with no document type assigned reads and serializes as
        /// 0, the same as a real id of 0; use the related Desc or Sigla values to tell the cases
        /// apart.
        /// </summary>
        [DataMemberAttribute(Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", LookUpInfo="Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#2#false##::LookUp" +
            "MvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacio" +
            "nal.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Documento Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                this._IdDocumentoTipo = value;
            }
        }
        
        /// <summary>
        /// Non-nullable int read through TBC_FILIAL, so it defaults to 0 until set. Its lookup text
        /// matches the shape used on CodigoFilial and NomeFilial.
        /// </summary>
        [DataMemberAttribute(Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", LookUpInfo="Int32#IdFilialPfj#true##12:0##Filial#1#false##::LookUpTbcFilial##false#fal" +
            "se#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdGpecon" +
            "[IdGpecon]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                this._IdFilialPfj = value;
            }
        }
        
        /// <summary>
        /// Read directly from TBC_GRUPO_ECONOMICO and paired with DescGrupoEconomico. It is hidden
        /// from generated forms (AutoGenerateField=false) but still serialized, and it is named in
        /// the lookup text of CodigoFilial, IdFilialPfj and NomeFilial.
        /// </summary>
        [DataMemberAttribute(Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#1#true##::LookU" +
            "pTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Oper" +
            "acional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Código / Descrição do Grupo Econômico", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                this._IdGpecon = value;
            }
        }
        
        /// <summary>
        /// Same column name, ID_GPECON, as IdGpecon, but reached through LJV_LOJA, so the two may
        /// hold different values. It is nullable here while IdGpecon is not, so a record without a
        /// row behind LJV_LOJA can leave this null while IdGpecon still holds 0 or a real id.
        /// </summary>
        [DataMemberAttribute(Name="IdGpeconLoja", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", LookUpInfo="Int32#IdGpeconLoja#true##12:0##Id Gpecon#6#false##::LookUpLjvLoja##f" +
            "alse#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#Desc" +
            "GrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[Desc" +
            "GrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVen" +
            "da=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposit" +
            "o=IdStkDeposito];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconL" +
            "oja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDepo" +
            "sito=DescDeposito,IdStkDeposito=IdStkDeposito];IdLoja[DescGrupoEconomicoLoja=Desc" +
            "GrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodD" +
            "eposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito]#true#f" +
            "alse", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        public Nullable<int> IdGpeconLoja
        {
            get
            {
                return this._IdGpeconLoja;
            }
            set
            {
                this._IdGpeconLoja = value;
            }
        }
        
        /// <summary>
        /// Nullable int reached through LJV_LOJA.LJV_CANAL_VENDA, two tables deep. It is serialized
        /// as a nillable XML element, and it is part of the shared LJV_LOJA lookup text described
        /// on CodDeposito.
        /// </summary>
        [DataMemberAttribute(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#7#false##::Loo" +
            "kUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQu" +
            "eryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#" +
            "CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,I" +
            "dLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito" +
            ",IdStkDeposito=IdStkDeposito];DescLoja[DescGrupoE" +
            "conomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdL" +
            "jvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdSt" +
            "kDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGp" +
            "econLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=Des" +
            "cDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        public Nullable<int> IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                this._IdLjvCanalVenda = value;
            }
        }
        
        /// <summary>
        /// Nullable id reached through LJV_LOJA. When it is null, the other LJV_LOJA values
        /// (CodLoja, DescLoja, CodDeposito and the rest) are still independent fields, so nothing
        /// clears them automatically; callers must keep them consistent.
        /// </summary>
        [DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.ID_LOJA", LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#8#false##::LookUpLjvLoja##false#false#LJ" +
            "V_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescGrupoEconomic" +
            "oLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGr" +
            "upoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDep" +
            "osito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito];DescLoja[DescGrupoEc" +
            "onomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda," +
            "CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito];Id" +
            "Loja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=I" +
            "dLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=Id" +
            "StkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="")]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                this._IdLoja = value;
            }
        }
        
        /// <summary>
        /// Non-nullable int, so it is 0 until assigned. It is the id behind the
        /// LCF_OPERACAO_FINALIDADE values described on DescOperacaoFinalidade.
        /// </summary>
        [DataMemberAttribute(Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#5#f" +
            "alse##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPER" +
            "ACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescOperacao,IdOp" +
            "eracao[DescOperacao,IdOperacao]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                this._IdOperacaoFinalidade = value;
            }
        }
        
        /// <summary>
        /// Nullable depot id reached through LJV_LOJA.STK_DEPOSITO, serialized as a nillable
        /// element. Along with CodDeposito and DescDeposito it is hidden from generated forms.
        /// </summary>
        [DataMemberAttribute(Name="IdStkDeposito", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", LookUpInfo="System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#14#false#" +
            "#::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.Romaneio" +
            "#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoj" +
            "a]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoj" +
            "a,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposi" +
            "to,IdStkDeposito=IdStkDeposito];DescLoja[DescGru" +
            "poEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdLjvCanalVenda=" +
            "IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=I" +
            "dStkDeposito];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=Id" +
            "GpeconLoja,IdLjvCanalVenda=IdLjvCanalVenda,CodDeposito=CodDeposito,DescDeposito=De" +
            "scDeposito,IdStkDeposito=IdStkDeposito]#true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=false, GroupName="")]
        public Nullable<int> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                this._IdStkDeposito = value;
            }
        }
        
        /// <summary>
        /// [Key] makes this the identity of the record for DataAnnotations-aware consumers; it is
        /// the only property so marked. Because it is a plain long it is 0 until assigned, so code
        /// that checks whether the record already exists must not treat 0 as a real key. Its
        /// LookUpInfo names LookUpStkRomaneioOrigem and the alias STK_ROMANEIO1 for table
        /// STK_ROMANEIO, the same alias used in the EdmKey of IdStkRomaneioOrigem and
        /// NumeroRomaneioOrigem.
        /// </summary>
        [DataMemberAttribute(Name="IdStkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.ID_STK_ROMANEIO", LookUpInfo="Int64#IdStkRomaneio#true##24:0##Id Stk Romaneio#0#false##::LookUpStkRoman" +
            "eioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.Rom" +
            "aneio#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                this._IdStkRomaneio = value;
            }
        }
        
        /// <summary>
        /// Refers back into STK_ROMANEIO through the alias STK_ROMANEIO1, so it holds another
        /// record's IdStkRomaneio or null when no origin is set. Its Display Name and Order match
        /// those of IdStkRomaneio exactly, so a generated form shows two fields with the same
        /// label; tell them apart by property name.
        /// </summary>
        [DataMemberAttribute(Name="IdStkRomaneioOrigem", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        public Nullable<long> IdStkRomaneioOrigem
        {
            get
            {
                return this._IdStkRomaneioOrigem;
            }
            set
            {
                this._IdStkRomaneioOrigem = value;
            }
        }
        
        /// <summary>
        /// Nullable id from PRD_TABELA_PRECO, so, unlike IdDocumentoTipo, it can tell "no price
        /// table" (null) apart from an id of 0.
        /// </summary>
        [DataMemberAttribute(Name="IdTabPreco", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", LookUpInfo="System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookU" +
            "pPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.E" +
            "stoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Id Tab Preco", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                this._IdTabPreco = value;
            }
        }
        
        /// <summary>
        /// The EdmKey ends in PRD_TABELA_PRECO.INATIVO, so this flag comes from the price table,
        /// not from the store row; the store's flag is InativoLoja. As a Nullable&lt;bool&gt; it
        /// has three states, and null is neither active nor inactive.
        /// </summary>
        [DataMemberAttribute(Name="Inativo", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO", LookUpInfo="System.Nullable<Boolean>#Inativo#false##0:0##Inativo#3#false##::LookUpP" +
            "rdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Est" +
            "oque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        public Nullable<bool> Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                this._Inativo = value;
            }
        }
        
        /// <summary>
        /// The flag from LJV_LOJA.INATIVO. It shares the Display Name "Inativo" with the
        /// price-table flag, but AutoGenerateField=false keeps this one out of generated forms, so
        /// only the price-table flag shows there.
        /// </summary>
        [DataMemberAttribute(Name="InativoLoja", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LJV_LOJA.INATIVO", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=25, AutoGenerateField=false, GroupName="")]
        public Nullable<bool> InativoLoja
        {
            get
            {
                return this._InativoLoja;
            }
            set
            {
                this._InativoLoja = value;
            }
        }
        
        /// <summary>
        /// A short copied from LCF_OPERACAO_FINALIDADE and stored as given; nothing in this class
        /// applies it to any quantity. Being non-nullable, it reads 0 until assigned.
        /// </summary>
        [DataMemberAttribute(Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE", LookUpInfo="Int16#LxFatorStkMovQtde#false##6:0#LX_FATOR_STK_MOV#Lx Fator Stk M" +
            "ov Qtde#7#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDA" +
            "DE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescOpe" +
            "racao,IdOperacao[DescOperacao,IdOperacao]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Fator de Mov. de Qtde", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        public short LxFatorStkMovQtde
        {
            get
            {
                return this._LxFatorStkMovQtde;
            }
            set
            {
                this._LxFatorStkMovQtde = value;
            }
        }
        
        /// <summary>
        /// The value counterpart of LxFatorStkMovQtde from the same LCF_OPERACAO_FINALIDADE row,
        /// also a non-nullable short that starts at 0 and is stored without any check or use here.
        /// </summary>
        [DataMemberAttribute(Name="LxFatorStkMovValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR", LookUpInfo="Int16#LxFatorStkMovValor#false##6:0#LX_FATOR_STK_MOV#Lx Fator Stk " +
            "Mov Valor#8#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALI" +
            "DADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescO" +
            "peracao,IdOperacao[DescOperacao,IdOperacao]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Fator de Mov. de Valor", Description="", Order=10, AutoGenerateField=true, GroupName="")]
        public short LxFatorStkMovValor
        {
            get
            {
                return this._LxFatorStkMovValor;
            }
            set
            {
                this._LxFatorStkMovValor = value;
            }
        }
        
        /// <summary>
        /// A plain int column of STK_ROMANEIO itself with empty LookUpInfo. The setter accepts any
        /// int, so any limit on which status values are valid lives outside this class.
        /// </summary>
        [DataMemberAttribute(Name="LxStatusRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LX_STATUS_ROMANEIO", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Situação do Documento", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        public int LxStatusRomaneio
        {
            get
            {
                return this._LxStatusRomaneio;
            }
            set
            {
                this._LxStatusRomaneio = value;
            }
        }
        
        /// <summary>
        /// A byte, so it holds 0 to 255. Code that assigns from a wider type needs an explicit
        /// cast, and in an unchecked context the cast keeps only the low 8 bits; for example,
        /// (byte)300 stores 44 (300 minus 256) rather than failing.
        /// </summary>
        [DataMemberAttribute(Name="LxTipoOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", LookUpInfo="Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#9" +
            "#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPE" +
            "RACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#DescOperacao,IdO" +
            "peracao[DescOperacao,IdOperacao]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Tipo de Operação", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                this._LxTipoOperacao = value;
            }
        }
        
        /// <summary>
        /// Branch name from TBC_FILIAL, shown under the same Display Name "Filial" as IdFilialPfj,
        /// so generated forms have two fields with that label at Orders 2 and 6.
        /// </summary>
        [DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL", LookUpInfo="System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilial#" +
            "#false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryabl" +
            "e#IdGpecon[IdGpecon]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                this._NomeFilial = value;
            }
        }
        
        /// <summary>
        /// A column of STK_ROMANEIO itself, separate from the [Key] IdStkRomaneio; it is an int,
        /// not a long, and the setter does not check it for uniqueness or sign.
        /// </summary>
        [DataMemberAttribute(Name="NumeroRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.NUMERO_ROMANEIO", LookUpInfo="", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Número do Documento", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        public int NumeroRomaneio
        {
            get
            {
                return this._NumeroRomaneio;
            }
            set
            {
                this._NumeroRomaneio = value;
            }
        }
        
        /// <summary>
        /// Read through the STK_ROMANEIO1 alias, like IdStkRomaneioOrigem, so it holds the origin
        /// record's NUMERO_ROMANEIO. The two origin properties are set independently, so a caller
        /// that changes the origin must update both.
        /// </summary>
        [DataMemberAttribute(Name="NumeroRomaneioOrigem", EmitDefaultValue=true)]
        [XmlElement(IsNullable=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO", LookUpInfo="Int32#NumeroRomaneioOrigem#false##12:0##Nº do Romaneio#1#true##::LookUpStkR" +
            "omaneioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV." +
            "Romaneio#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]##true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Número do Documento de Origem", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        public Nullable<int> NumeroRomaneioOrigem
        {
            get
            {
                return this._NumeroRomaneioOrigem;
            }
            set
            {
                this._NumeroRomaneioOrigem = value;
            }
        }
        
        /// <summary>
        /// The third MVD_DOCUMENTO_TIPO value beside IdDocumentoTipo and DescDocumentoTipo; its
        /// Display Name "Tipo de Documento" differs from the one on DescDocumentoTipo, which reads
        /// "Desc Documento Tipo".
        /// </summary>
        [DataMemberAttribute(Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Docume" +
            "nto#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENT" +
            "O_TIPO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion=false)]
        [Editable(true)]
        [Display(Name="Tipo de Documento", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        public string SiglaDocumentoTipo
        {
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                this._SiglaDocumentoTipo = value;
            }
        }
        
        /// <summary>
        /// This member is left out of XML serialization, because the XML serializer cannot write an
        /// interface-typed collection. It is typed as IEnumerable, so any sequence can be assigned, including
        /// a lazy query that runs again each time it is enumerated. It stays null until something
        /// assigns it, so callers must check for null before iterating.
        /// </summary>
        [DataMemberAttribute(Name="StkRomaneioItemList", EmitDefaultValue=true)]
        [XmlIgnore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem> StkRomaneioItemList
        {
            // Returns the stored reference itself, so each enumeration by a caller runs against
            // the same sequence object that was assigned.
            get
            {
                return this._StkRomaneioItemList;
            }
            // Stores the reference without copying, so later changes to a mutable collection such
            // as a List made through another reference show up through this property, and the
            // assigner and this instance share it.
            set
            {
                this._StkRomaneioItemList = value;
            }
        }
    }
}
