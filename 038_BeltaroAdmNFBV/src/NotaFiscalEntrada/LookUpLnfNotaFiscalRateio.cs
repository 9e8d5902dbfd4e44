/*
 * Describes one LNF_NOTA_FISCAL_RATEIO row for lookup and display, joined with data from
 * TBC_FILIAL, FIN_CONTA and CTB_CENTRO_RESULTADO. It also carries DataCompetencia, PercRateio and
 * ValorRateio from the row itself. Each joined table contributes a code, a description and an
 * integer id. Those three ids plus the row's own long id are the four [Key] members, all hidden
 * from generated columns. The properties only store and return fields, so nothing recomputes
 * ValorRateio from PercRateio or checks that codes, descriptions and ids belong to the same
 * record. Display Order 0 to 12 sets the generated column sequence.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Representa a entidade LNF_NOTA_FISCAL_RATEIO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Rateio];DisplayName[Rateio];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_RATEIO]")]
    public class LookUpLnfNotaFiscalRateio
    {
        #region [ Codigo gerado pelo NectarTier ]

        /// <summary>
        /// Campo _CodigoFilial. 
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Campo _IdFilialPfj. 
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// Campo _NomeFilial. 
        /// </summary>
        private string _NomeFilial;
        /// <summary>
        /// Campo _ContaFinanceira. 
        /// </summary>
        private string _ContaFinanceira;
        /// <summary>
        /// Campo _DescContaFinanceira. 
        /// </summary>
        private string _DescContaFinanceira;
        /// <summary>
        /// Campo _IdContaFinanceira. 
        /// </summary>
        private int _IdContaFinanceira;
        /// <summary>
        /// Campo _CodCentroResultado. 
        /// </summary>
        private string _CodCentroResultado;
        /// <summary>
        /// Campo _DescCentroResultado. 
        /// </summary>
        private string _DescCentroResultado;
        /// <summary>
        /// Campo _IdCentroResultado. 
        /// </summary>
        private int _IdCentroResultado;
        /// <summary>
        /// Campo _DataCompetencia. 
        /// </summary>
        private DateTime _DataCompetencia;
        /// <summary>
        /// Campo _IdNotaFiscalRateio. 
        /// </summary>
        private long _IdNotaFiscalRateio;
        /// <summary>
        /// Campo _PercRateio. 
        /// </summary>
        private decimal _PercRateio;
        /// <summary>
        /// Campo _ValorRateio. 
        /// </summary>
        private decimal _ValorRateio;
        /// <summary>
        /// Obtém ou define o valor de CodigoFilial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            // This is the branch code from TBC_FILIAL. It shares the label Código with
            // ContaFinanceira and CodCentroResultado, so generated columns with that label differ
            // only by position.
            get { return _CodigoFilial; }
            // Content equality decides the skip, and StringLength(18) is not checked, so an
            // over-length code is stored as given.
            set { if (_CodigoFilial != value) _CodigoFilial = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdFilialPfj
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            // This is one of four [Key] members, together with IdContaFinanceira,
            // IdCentroResultado and IdNotaFiscalRateio. KeyAttribute readers treat all four
            // together as the row identity, so changing any one of them changes which row the
            // object represents.
            get { return _IdFilialPfj; }
            // Defaults to 0 until set.
            set { if (_IdFilialPfj != value) _IdFilialPfj = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de NomeFilial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            // This is the branch name, labelled Filial at Order 2, right after the hidden id.
            get { return _NomeFilial; }
            set { if (_NomeFilial != value) _NomeFilial = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de ContaFinanceira
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira
        {
            // This is the account code from FIN_CONTA, shown at Order 3; StringLength(25) is
            // metadata only.
            get { return _ContaFinanceira; }
            set { if (_ContaFinanceira != value) _ContaFinanceira = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescContaFinanceira
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Financeira", Description = "", Order = 4, AutoGenerateField = true)]
        [StringLength(90)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira
        {
            // This is the description of the same FIN_CONTA row. Nothing ties it to
            // ContaFinanceira or IdContaFinanceira, so the caller must set all three together.
            get { return _DescContaFinanceira; }
            set { if (_DescContaFinanceira != value) _DescContaFinanceira = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdContaFinanceira
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Conta Financeira", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira
        {
            // This is the second key member, hidden like the other ids.
            get { return _IdContaFinanceira; }
            set { if (_IdContaFinanceira != value) _IdContaFinanceira = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de CodCentroResultado
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 6, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
        public string CodCentroResultado
        {
            // This member reads the same CTB_CENTRO_RESULTADO column as CodCentroResultado in
            // LookUpCtbCentroResultadoNota, but its path starts at LNF_NOTA_FISCAL_RATEIO.
            get { return _CodCentroResultado; }
            set { if (_CodCentroResultado != value) _CodCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescCentroResultado
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 7, AutoGenerateField = true)]
        [StringLength(90)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string DescCentroResultado
        {
            // It is labelled Centro de Resultado, the same label LookUpCtbCentroResultadoNota
            // gives its description.
            get { return _DescCentroResultado; }
            set { if (_DescCentroResultado != value) _DescCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdCentroResultado
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Centro Resultado", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado
        {
            // This is the third key member; a new instance holds 0.
            get { return _IdCentroResultado; }
            set { if (_IdCentroResultado != value) _IdCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DataCompetencia
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Competência", Description = "", Order = 9, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA]")]
        public DateTime DataCompetencia
        {
            // DateTime is a struct, so an unset value reads as DateTime.MinValue, not null.
            get { return _DataCompetencia; }
            // DateTime != compares ticks only and ignores Kind. Setting the same instant with a
            // different Kind, for example Utc instead of Local with equal ticks, is skipped, and
            // the old Kind stays.
            set { if (_DataCompetencia != value) _DataCompetencia = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdNotaFiscalRateio
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 10, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO]")]
        public long IdNotaFiscalRateio
        {
            // This is the fourth key member and the row's own id, stored as a long.
            get { return _IdNotaFiscalRateio; }
            set { if (_IdNotaFiscalRateio != value) _IdNotaFiscalRateio = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de PercRateio
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Percentual", Description = "", Order = 11, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO]")]
        public decimal PercRateio
        {
            // The attribute path maps this to PERCENTUAL_RATEIO, a column name that differs from
            // the property name.
            get { return _PercRateio; }
            // decimal != ignores scale. With 1.0m stored, assigning 1.00m is skipped because the
            // values are equal, so ToString still gives 1.0. The value is not range-checked.
            set { if (_PercRateio != value) _PercRateio = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de ValorRateio
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 12, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO]")]
        public decimal ValorRateio
        {
            // This value is stored independently of PercRateio; no code here derives one from the
            // other or from any total.
            get { return _ValorRateio; }
            // The same scale rule as PercRateio applies: storing 10.5m and then assigning 10.50m
            // keeps 10.5.
            set { if (_ValorRateio != value) _ValorRateio = value; }
        }

        #endregion
    }
}
