/*
 * Declares five flat look-up rows, each a data contract whose properties are serialized as XML
 * attributes and described for the grid by Display and FunctionalPoint attributes. Every class
 * keys its Int32 id with [Key]. The class attribute names the entity, and each property's
 * FilterDataKey names the TABLE.COLUMN it filters on. All but the SKU look-up end with an Inativo
 * flag shown in a CheckBox, and Display Order numbers the columns from 0 in declaration order. No
 * class holds any logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    // The look-ups of the purchase suggestion screen's filters, in the shape of its other look-ups
    // (LookUpTbcFilial, LookUpLjvLoja): the columns the service projects, filtered by their data keys.
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Fornecedor];Height[0];Width[0];EdmEntityName[TBC_FORNECEDOR]")]
    public class LookUpTbcFornecedor
    {
        /// <summary>
        /// The [Key] id comes first (Order 0), is shown in a NumericTextBox and filters on
        /// TBC_FORNECEDOR.ID_FORNECEDOR.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="IdFornecedor", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Key]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public Int32 IdFornecedor { get; set; }

        /// <summary>
        /// Code and name (Orders 1 and 2) are plain strings, so either can be null. Each filters on
        /// its own TBC_FORNECEDOR column.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="CodigoFornecedor", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        public String CodigoFornecedor { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="NomeFornecedor", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public String NomeFornecedor { get; set; }

        /// <summary>
        /// A plain Boolean, so a row that never had it set reads false. It filters on
        /// TBC_FORNECEDOR.INATIVO.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FORNECEDOR.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// Same layout for LCF_OPERACAO_FINALIDADE, but with one description instead of a code and a
    /// name, so its Orders run 0 to 2.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="IdOperacaoFinalidade", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Key]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public Int32 IdOperacaoFinalidade { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="DescOperacaoFinalidade", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public String DescOperacaoFinalidade { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// Order statuses of GALRALIO_PEDIDO_STATUS, keyed by IdPedidoStatus, in the same three-column
    /// layout as the operation purpose look-up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Status do Pedido];Height[0];Width[0];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    public class LookUpGalralioPedidoStatus
    {
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="IdPedidoStatus", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Key]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public Int32 IdPedidoStatus { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="DescStatus", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public String DescStatus { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// Price tables of PRD_TABELA_PRECO carry both a code and a description, so Inativo moves to
    /// Order 3, as in the supplier look-up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Tabela de Preço];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco
    {
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="IdTabPreco", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Key]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public Int32 IdTabPreco { get; set; }

        /// <summary>
        /// This is a String, while StkLojaSortimentoSku.CodTabelaPreco is an Int32, so copying a
        /// value between them needs a conversion.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="CodTabelaPreco", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public String CodTabelaPreco { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="DescTabelaPreco", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public String DescTabelaPreco { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_TABELA_PRECO.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// SKU look-up over PRD_SKU_PRODUTO. It has only id, code and description, with no Inativo
    /// flag.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProdutoFiltro
    {
        /// <summary>
        /// StkLojaSortimentoSku.IdSku reaches the same PRD_SKU_PRODUTO.ID_SKU column through its
        /// EdmKey, so both ids name the same rows.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="IdSku", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Key]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public Int32 IdSku { get; set; }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="CodSku", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public String CodSku { get; set; }

        /// <summary>
        /// DESC_SKU is also the column that OnSearchingReplacement reads into
        /// StkLojaSortimentoSku.DescSku.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="DescSku", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public String DescSku { get; set; }
    }
}
