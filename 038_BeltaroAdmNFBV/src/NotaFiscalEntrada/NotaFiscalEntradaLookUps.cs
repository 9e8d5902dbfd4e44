/*
 * Defines the row shapes of the incoming-invoice screen's look-ups. The branch look-up reuses the
 * branch row type of the outgoing-invoice split module and adds nothing to it. The carrier and
 * operation/purpose look-ups each have one Key property plus plain auto-properties. Each property
 * carries a FunctionalPoint FilterDataKey that maps it to a table column. Some keys are direct,
 * such as TBC_TRANSPORTADORA.ID_TRANSPORTADORA, and others pass through a related table, such as
 * TBC_TRANSPORTADORA.TBC_PFJ. Display Order numbers the columns from 0 within each class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // The screen's branch look-up selects the same rows as the invoice split screens' (RateioNotaFiscalEntrada does the same).
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial : Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LookUpTbcFilial
    {
    }

    // Carriers with their party's tax and address data: the members the service's GetLookUpTransportadora projects.
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up TBC_TRANSPORTADORA", DisplayName = "Transportadora", Height = 0, Width = 0, EdmEntityName = "TBC_TRANSPORTADORA")]
    public class LookUpTransportadora
    {
        /// <summary>
        /// The filter key names a column of TBC_TRANSPORTADORA itself, while every Transp member
        /// below goes through the TBC_PFJ path.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "CodigoTransportadora", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
        public string CodigoTransportadora { get; set; }

        /// <summary>
        /// The only Key of the carrier row, so it identifies a row. It is an int, so a row built
        /// without it reads 0 rather than null.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "IdTransportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.ID_TRANSPORTADORA")]
        public int IdTransportadora { get; set; }

        /// <summary>
        /// This is the first of the nine members filtered through TBC_TRANSPORTADORA.TBC_PFJ. Their
        /// Display Order runs 2 through 10 with no gaps, so adding a column in between means
        /// renumbering those after it.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "CnpjCpfTransp", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpfTransp { get; set; }

        /// <summary>
        /// The party's own code comes from TBC_PFJ. It is separate from CodigoTransportadora, which
        /// comes from the carrier table.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "CodigoPfjTransp", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfjTransp { get; set; }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "NomeFantasiaApelidoTransp", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelidoTransp { get; set; }

        /// <summary>
        /// The trade name above and this full name are two distinct TBC_PFJ columns and are listed
        /// as adjacent Display Orders 4 and 5.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "RazaoSocialNomeCompletoTransp", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp { get; set; }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "InscrEstadualTransp", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
        public string InscrEstadualTransp { get; set; }

        /// <summary>
        /// Logradouro, Municipio, Numero and Uf take Orders 7 to 10. NumeroTransp is a string like
        /// the rest.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "LogradouroTransp", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
        public string LogradouroTransp { get; set; }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "MunicipioTransp", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO")]
        public string MunicipioTransp { get; set; }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "NumeroTransp", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.NUMERO")]
        public string NumeroTransp { get; set; }

        /// <summary>
        /// At Order 10 this is the last column of the carrier look-up, so a new member would take
        /// Order 11.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "UfTransp", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.TBC_PFJ.UF")]
        public string UfTransp { get; set; }

    }

    // Item operation/purpose pairs: the members the service's GetLookUpLcfOperacaoFinalidadeItem projects.
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up LCF_OPERACAO_FINALIDADE", DisplayName = "Operação / Finalidade", Height = 0, Width = 0, EdmEntityName = "LCF_OPERACAO_FINALIDADE")]
    public class LookUpLcfOperacaoFinalidadeItem
    {
        /// <summary>
        /// The only Key of the operation/purpose row. It is an int, so it defaults to 0 when not
        /// filled.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "IdOperacaoFinalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "DescOperacaoFinalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// This is a short, so any id stored here must fit in -32768..32767. Its filter key reaches
        /// LCF_OPERACAO.ID_OPERACAO through the LCF_OPERACAO_FINALIDADE row.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "IdDocumentoTipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        public short IdDocumentoTipo { get; set; }

        /// <summary>
        /// This is a non-nullable bool, so a row whose flag is not supplied reads false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.INATIVO")]
        public bool Inativo { get; set; }

    }

}
