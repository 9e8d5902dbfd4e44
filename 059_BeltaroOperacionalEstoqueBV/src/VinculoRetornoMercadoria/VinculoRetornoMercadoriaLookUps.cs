/*
 * Declares the row types that the goods-return link screen's lookups fill and pass around. None of
 * them holds logic or shared state, so there is no call order to respect. Seven classes are empty
 * subclasses of same-named stock slip types, two extend such a type with extra columns, and seven
 * stand alone with their own [Key]. Each class restates [Serializable] and [DataContract], and
 * each property pairs a [DataMember] with an optional XML mapping, a [Display] label and order,
 * and a FunctionalPoint string whose FilterDataKey spells the dotted table path of the column it
 * mirrors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// The goods-return link screen's lookups that its service and views name and that the screen does not hold itself
    /// (missing from the first commit): those the stock slip screen has are derived from it; the others carry the
    /// columns the service's queries project.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpMvdDocumentoTipo { }

    /// <summary>
    /// SerializableAttribute and DataContractAttribute are declared with Inherited = false, so each
    /// subclass restates both to be serialized as a contract in its own right. The data-contract
    /// namespace it writes then follows this CLR namespace, not the base type's.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico { }

    /// <summary>
    /// The body is empty, so every member comes from the base type; only the FunctionalPoint text,
    /// naming STK_CUSTO keyed by IdStkCusto, is declared here.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];Entities[STK_CUSTO:IdStkCusto];EdmEntityName[STK_CUSTO]")]
    public class LookUpStkCusto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkCusto { }

    /// <summary>
    /// An instance can be used wherever the base type is expected, but serialized data names this
    /// derived contract, so a reader expecting the base contract's name will not match it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdSkuProduto { }

    /// <summary>
    /// The Entities text keys this lookup by IdGalralioPedidoItem on GALRALIO_PEDIDO_ITEM, so a
    /// selected row identifies a row of that item table even though the display name is "Pedido".
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_ITEM];DisplayName[Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem];EdmEntityName[GALRALIO_PEDIDO_ITEM]")]
    public class LookUpGalralioPedidoItem : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpGalralioPedidoItem { }

    /// <summary>
    /// The Entities text keys the detail table by a property named IdStkRomaneioItem, the same name
    /// the pending-item lookup below uses as its key on STK_ROMANEIO_ITEM.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_DETALHE];DisplayName[Detalhe];Height[0];Width[0];Entities[STK_ROMANEIO_DETALHE:IdStkRomaneioItem];EdmEntityName[STK_ROMANEIO_DETALHE]")]
    public class LookUpStkRomaneioDetalheLista : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkRomaneioDetalheLista { }

    /// <summary>
    /// A standalone lookup with its own key and two text columns. IsReference = false keeps no
    /// object identity on the wire, so an instance referenced twice in one graph is written out
    /// twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento
    {
        /// <summary>
        /// [Key] marks the identifier that the class's Entities text names. As a non-nullable int
        /// it holds 0 until set, and XmlSerializer always writes it as an attribute, 0 included.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Condição de Pagamento", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        public int IdCondicaoPagamento { get; set; }

        /// <summary>
        /// XmlSerializer leaves a string attribute out when it is null and writes attr="" when it
        /// is empty, so the two cases stay distinct after an XML round trip.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        public string CodigoCondPagto { get; set; }

        /// <summary>
        /// Display Order 2 puts the description after the code. In every class here the orders
        /// count up from 0 in declaration order.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        public string DescCondicaoPgto { get; set; }
    }

    /// <summary>
    /// Has the same three-column shape as the payment-condition lookup: an integer key, a code and
    /// a description, all read straight from LCF_MODELO_FISCAL.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Modelo Fiscal];Height[0];Width[0];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal
    {
        /// <summary>
        /// Unlike a null string, an unset int key is still serialized, as 0, so a receiver sees 0
        /// rather than a missing value.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Modelo Fiscal", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
        public int IdModeloFiscal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
        public string DescModeloFiscal { get; set; }
    }

    /// <summary>
    /// A deposit lookup whose last column reaches across to the store table, so each row carries
    /// the owning store's id beside the deposit's own code and name.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        /// <summary>
        /// This key is the value that other rows refer to. LookUpLjvLoja exposes a nullable
        /// IdStkDeposito mapped to LJV_LOJA.ID_STK_DEPOSITO.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Depósito", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Depósito", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito { get; set; }

        /// <summary>
        /// FilterDataKey walks STK_DEPOSITO → LJV_LOJA → ID_LOJA, so a filter on this column
        /// compares against the linked store's id. As a non-nullable int it reads 0 when nothing is
        /// assigned.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Loja", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }
    }

    /// <summary>
    /// Holds one row per stock slip item, keyed by a long id. Its other fields come from the item,
    /// its slip header, the header's branch party, and the slip's invoice list.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Item a Retornar];Height[0];Width[0];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];EdmEntityName[STK_ROMANEIO_ITEM]")]
    public class LookUpStkRomaneioItemPendente
    {
        /// <summary>
        /// This is the only long key in the file. The Entities text names this property as the
        /// STK_ROMANEIO_ITEM key, so a selection hands back this id.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// The path climbs from the item through STK_ROMANEIO, TBC_FILIAL and TBC_PFJ, so this is
        /// the tax id of the slip's branch party, not of anything on the item itself.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ/CPF", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }

        /// <summary>
        /// XmlSerializer cannot write a nullable value type as an XML attribute, so this long? uses
        /// [XmlElement] and travels as a child element. The number comes through the slip's
        /// STK_ROMANEIO_NF_LISTA path.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Número da NF", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public long? NfNumero { get; set; }

        /// <summary>
        /// Series, number and access key all follow the same STK_ROMANEIO_NF_LISTA path from the
        /// slip header.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Série da NF", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        /// <summary>
        /// The movement date is read from the slip header, so every item of one slip shows the same
        /// value. XmlSerializer writes a DateTime attribute in xs:dateTime form.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Movimento", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }

        /// <summary>
        /// Filters on this column go to STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM. The decimal type
        /// keeps quantities exact, so 0.1 + 0.2 gives exactly 0.3.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Quantidade a Retornar", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        public decimal QtdeRomaneioItemRetornar { get; set; }

        /// <summary>
        /// This decimal? carries no [XmlAttribute] because nullable value types can't be XML
        /// attributes, so it is written as an element. A null value means no price, not a price of
        /// zero.
        /// </summary>
        [DataMember()]
        [Display(Name = "Preço Unitário", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// The invoice access key comes from the same invoice list as the number and series. When
        /// it is null the attribute is simply absent from the XML.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Chave da NF", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }
    }

    /// <summary>
    /// Extends the stock slip price-table lookup with two columns. The data-contract serializer
    /// writes the base members first and then these two alphabetically, IdBandeiraRede before
    /// LxTipoPreco, regardless of Display Order.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdTabelaPreco
    {
        /// <summary>
        /// A byte holds 0–255, so the LX_TIPO_PRECO values this property can carry are limited to
        /// that range.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Preço", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.LX_TIPO_PRECO]")]
        public byte LxTipoPreco { get; set; }

        /// <summary>
        /// Being nullable, this property is left as an XML element. A price table with no brand
        /// network reads null here.
        /// </summary>
        [DataMember()]
        [Display(Name = "Bandeira", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }
    }

    /// <summary>
    /// Adds the slip number to the stock slip origin lookup. The Entities text keys the row by
    /// IdStkRomaneio, so NumeroRomaneio is a display column and not the identifier.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioOrigem : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkRomaneioOrigem
    {
        /// <summary>
        /// Its Display Order of 0 counts only among this class's own members. As an int it reads 0
        /// until assigned.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Número do Romaneio", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }
    }

    /// <summary>
    /// Carries the branch's economic group twice, as an id and as a description, both reached
    /// through the TBC_GRUPO_ECONOMICO link. It also carries the branch party's CNPJ/CPF from
    /// TBC_PFJ.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// The key's column, ID_FILIAL_PFJ, has the same name as the branch column that
        /// LookUpLjvLoja maps from LJV_LOJA.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Filial", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Filial", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome da Filial", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// The display name says "code", but the value is the group's integer id, ID_GPECON, read
        /// through the branch's group link.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico da Filial", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Grupo Econômico da Filial", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomicoFilial { get; set; }

        /// <summary>
        /// A non-nullable bool, so an unassigned value reads as false, unlike the bool? inactive
        /// flags on LookUpTbcPfj.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }

        /// <summary>
        /// Goes one link further, from TBC_FILIAL to TBC_PFJ, for the tax id. The same path and
        /// name appear on LookUpLjvLoja one link deeper.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ/CPF", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
    }

    /// <summary>
    /// A third-party lookup holding one row per TBC_PFJ party. Each row has role flags, an address
    /// flattened from the geography tables, a tax regime, and three nullable inactive flags taken
    /// from the client, branch and supplier lists.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Terceiro];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// [Key] for the party row. The address and flags below are keyed to it through their
        /// TBC_PFJ paths.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Pfj", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Emissor", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }

        /// <summary>
        /// A single column that holds either a company name or a full personal name, as its TBC_PFJ
        /// column name shows.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Razão Social / Nome Completo", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }

        /// <summary>
        /// The three Indica flags are independent plain bools read straight off TBC_PFJ, so a party
        /// can have several of them set at once.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Filial", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
        public bool IndicaFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cliente de Loja", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_CLIENTE_LOJA]")]
        public bool IndicaClienteLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fornecedor", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_FORNECEDOR]")]
        public bool IndicaFornecedor { get; set; }

        /// <summary>
        /// The member name differs from its column: CnpjCpfEmissor maps to TBC_PFJ.CNPJ_CPF. Every
        /// Emissor-prefixed member below likewise maps to this same party's own columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfEmissor { get; set; }

        /// <summary>
        /// The municipality, country and state descriptions are strings and stay XML attributes,
        /// while their ids below are nullable and go as elements.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Municipio", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string EmissorDescMunicipio { get; set; }

        /// <summary>
        /// An int? with no [XmlAttribute], which XmlSerializer would reject on a nullable type. It
        /// holds null when the party has no municipality value.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Municipio", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? EmissorIdMunicipio { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Pais", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.DESC_PAIS]")]
        public string EmissorDescPais { get; set; }

        /// <summary>
        /// The country and state ids are short?, while the municipality id is int?. The types here
        /// must match the projected columns, or assigning them fails.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Pais", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        public short? EmissorIdPais { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Uf", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string EmissorDescUf { get; set; }

        [DataMember()]
        [Display(Name = "Id Uf", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? EmissorIdUf { get; set; }

        /// <summary>
        /// From here to EmissorNumero the members are plain TBC_PFJ address and phone text. Each
        /// maps one-to-one to a column, and a null value is omitted from the XML.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.BAIRRO]")]
        public string EmissorBairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cep", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CEP]")]
        public string EmissorCep { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.COMPLEMENTO]")]
        public string EmissorComplemento { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Ddd Fixo", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.DDD_FIXO]")]
        public string EmissorDddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fone Fixo", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.FONE_FIXO]")]
        public string EmissorFoneFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LOGRADOURO]")]
        public string EmissorLogradouro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Numero", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NUMERO]")]
        public string EmissorNumero { get; set; }

        /// <summary>
        /// The tax regime is reached through LCF_REGIME_TRIBUTARIO. It is nullable, so a party
        /// without one reads null rather than 0.
        /// </summary>
        [DataMember()]
        [Display(Name = "Regime Tributário", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributario { get; set; }

        /// <summary>
        /// These three flags come through the client, branch and supplier list paths and are bool?.
        /// A test such as InativoCliente == false does not match null, so filters must decide how
        /// to treat a missing value.
        /// </summary>
        [DataMember()]
        [Display(Name = "Cliente Inativo", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_CLIENTE_ATACADO_LISTA.INATIVO]")]
        public bool? InativoCliente { get; set; }

        [DataMember()]
        [Display(Name = "Filial Inativa", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INATIVO]")]
        public bool? InativoFilial { get; set; }

        [DataMember()]
        [Display(Name = "Fornecedor Inativo", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.INATIVO]")]
        public bool? InativoFornecedor { get; set; }
    }

    /// <summary>
    /// A store lookup that flattens the store's economic group, its branch, its deposit and the
    /// branch party's address into one row, so a single selection supplies all of them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// [Key] for the store. LookUpStkDeposito.IdLoja reads this same ID_LOJA column through the
        /// deposit's store link.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Loja", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Loja", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome da Loja", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Nullable, unlike most ids in this class, so it travels as an XML element and reads null
        /// for a store with no brand network.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LJV_CANAL_VENDA]")]
        public int IdLjvCanalVenda { get; set; }

        /// <summary>
        /// This description follows the store's own group link, LJV_LOJA.TBC_GRUPO_ECONOMICO,
        /// matching IdGpecon below rather than the branch's group.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Descrição do Grupo Econômico", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

        /// <summary>
        /// IdGpecon reads the store's own ID_GPECON, while IdGpeconFilial reads the branch's. They
        /// are separate columns and need not hold the same group.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_GPECON]")]
        public int IdGpecon { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Filial", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome da Filial", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Here InativoFilial is a plain bool read through the single TBC_FILIAL link. The member
        /// of the same name on LookUpTbcPfj goes through a list path and is nullable.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Filial Inativa", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.INATIVO]")]
        public bool InativoFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico da Filial", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_GPECON]")]
        public int IdGpeconFilial { get; set; }

        /// <summary>
        /// The deposit code and name come through the STK_DEPOSITO link, while IdStkDeposito reads
        /// the store's own nullable column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Depósito", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome do Depósito", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito { get; set; }

        /// <summary>
        /// This is the only deposit member without [XmlAttribute], since int? can't be one. A store
        /// with no deposit id reads null.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_STK_DEPOSITO]")]
        public int? IdStkDeposito { get; set; }

        /// <summary>
        /// From here on, every path walks LJV_LOJA → TBC_FILIAL → TBC_PFJ, so the address is the
        /// branch party's. These are the same columns that LookUpTbcPfj exposes with an Emissor
        /// prefix.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Municipio", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get; set; }

        /// <summary>
        /// The municipality, country and state ids are nullable here as on LookUpTbcPfj, so all
        /// three are serialized as elements.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Municipio", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? IdMunicipio { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Pais", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.DESC_PAIS]")]
        public string DescPais { get; set; }

        [DataMember()]
        [Display(Name = "Id Pais", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        public short? IdPais { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Uf", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }

        [DataMember()]
        [Display(Name = "Id Uf", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }

        /// <summary>
        /// The branch party's address text follows. Each member mirrors one TBC_PFJ column through
        /// the branch, and a null is omitted from the XML.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO]")]
        public string Bairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cep", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP]")]
        public string Cep { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento", Description = "", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.COMPLEMENTO]")]
        public string Complemento { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Ddd Fixo", Description = "", Order = 25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.DDD_FIXO]")]
        public string DddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fone Fixo", Description = "", Order = 26)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO]")]
        public string FoneFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 27)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.LOGRADOURO]")]
        public string Logradouro { get; set; }

        /// <summary>
        /// The number is kept as a string, like EmissorNumero on LookUpTbcPfj, so the value is
        /// passed through exactly as the column holds it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Numero", Description = "", Order = 28)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.NUMERO]")]
        public string Numero { get; set; }
    }

    /// <summary>
    /// The last empty subclass. Like the others, it adds only the FunctionalPoint text naming
    /// LCF_OPERACAO_FINALIDADE, keyed by IdOperacaoFinalidade, on top of its base type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação/Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpLcfOperacaoFinalidade { }
}
