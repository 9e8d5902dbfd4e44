/*
 * Adds twelve change-tracked, serializable properties to FinMovimentacaoFinanceiraReceber. Each
 * getter returns its backing field. Each setter first compares the new value with the stored one,
 * and only when they differ does it run ValidateProperty, raise the changing notification, store
 * the value and raise the changed notification, in that order. The attributes make every property
 * a data contract member that is written even at its default value. Every property is also
 * editable and excluded from automatic field generation, while still carrying a display name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    /// <summary>
    /// The properties of the fields that the view declares (and the service filters on) without their accessors;
    /// written like the view's other properties. Display names are inferred from the field names.
    /// </summary>
    public partial class FinMovimentacaoFinanceiraReceber
    {
        /// <summary>
        /// The data contract name matches the property name, and EmitDefaultValue = true keeps the
        /// member in serialized output even when it is null.
        /// </summary>
        [DataMember(Name = "IdCodTefBandeira", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Bandeira", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public string IdCodTefBandeira
        {
            get { return _IdCodTefBandeira; }
            set
            {
                // String inequality compares contents, so assigning an equal string, or null over
                // null, returns early with no validation and no notifications.
                if (_IdCodTefBandeira != value)
                {
                    // Validation runs before anything changes: if it throws, the field keeps its
                    // old value and neither notification is raised.
                    ValidateProperty("IdCodTefBandeira", value);
                    // Raised before the assignment, so listeners can still read the previous
                    // value.
                    RaiseDataMemberChanging("IdCodTefBandeira");
                    _IdCodTefBandeira = value;
                    // Raised only after the field holds the new value, so handlers reading
                    // IdCodTefBandeira see the updated one.
                    RaiseDataMemberChanged("IdCodTefBandeira");
                }
            }
        }

        /// <summary>
        /// Plain bool with no null state; because EmitDefaultValue is true, false is written out
        /// like true.
        /// </summary>
        [DataMember(Name = "IndicaNaoCancelado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Não Cancelado", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public bool IndicaNaoCancelado
        {
            get { return _IndicaNaoCancelado; }
            set
            {
                // Only a true/false flip gets past this guard to validation and the notifications.
                if (_IndicaNaoCancelado != value)
                {
                    ValidateProperty("IndicaNaoCancelado", value);
                    RaiseDataMemberChanging("IndicaNaoCancelado");
                    _IndicaNaoCancelado = value;
                    RaiseDataMemberChanged("IndicaNaoCancelado");
                }
            }
        }

        /// <summary>
        /// Text code, using the same guarded setter pattern as IdCodTefBandeira.
        /// </summary>
        [DataMember(Name = "LxCodTefRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Adquirente", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set
            {
                // Empty string and null count as different values here, so switching one for the
                // other does validate and notify.
                if (_LxCodTefRede != value)
                {
                    ValidateProperty("LxCodTefRede", value);
                    RaiseDataMemberChanging("LxCodTefRede");
                    _LxCodTefRede = value;
                    RaiseDataMemberChanged("LxCodTefRede");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so the value is 0 to 255 or null.
        /// </summary>
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Pagamento", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<byte> LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set
            {
                // Lifted comparison: null against null is equal and skipped, while null against 0
                // differs, so both clearing the value and setting it for the first time notify.
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// Held as text rather than a number, so "3" and "03" are different values.
        /// </summary>
        [DataMember(Name = "TotalQTParcelas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total Parcelas", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public string TotalQTParcelas
        {
            get { return _TotalQTParcelas; }
            set
            {
                // Ordinal string comparison: assigning "03" over "3" runs validation and both
                // notifications.
                if (_TotalQTParcelas != value)
                {
                    ValidateProperty("TotalQTParcelas", value);
                    RaiseDataMemberChanging("TotalQTParcelas");
                    _TotalQTParcelas = value;
                    RaiseDataMemberChanged("TotalQTParcelas");
                }
            }
        }

        /// <summary>
        /// Nullable decimal; null means no value, which is distinct from 0.
        /// </summary>
        [DataMember(Name = "ValorTotalAberto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total Aberto", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<decimal> ValorTotalAberto
        {
            get { return _ValorTotalAberto; }
            set
            {
                // Decimal equality is by numeric value, so assigning 10.00m over 10.0m is treated
                // as no change and raises nothing, even though the scale differs.
                if (_ValorTotalAberto != value)
                {
                    ValidateProperty("ValorTotalAberto", value);
                    RaiseDataMemberChanging("ValorTotalAberto");
                    _ValorTotalAberto = value;
                    RaiseDataMemberChanged("ValorTotalAberto");
                }
            }
        }

        /// <summary>
        /// Same nullable decimal pattern and equality rule as ValorTotalAberto.
        /// </summary>
        [DataMember(Name = "ValorTotalBaixado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total Baixado", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<decimal> ValorTotalBaixado
        {
            get { return _ValorTotalBaixado; }
            set
            {
                if (_ValorTotalBaixado != value)
                {
                    ValidateProperty("ValorTotalBaixado", value);
                    RaiseDataMemberChanging("ValorTotalBaixado");
                    _ValorTotalBaixado = value;
                    RaiseDataMemberChanged("ValorTotalBaixado");
                }
            }
        }

        /// <summary>
        /// Same nullable decimal pattern; null and 0 are different values for the guard below.
        /// </summary>
        [DataMember(Name = "ValorTotalDoc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total Documento", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<decimal> ValorTotalDoc
        {
            get { return _ValorTotalDoc; }
            set
            {
                if (_ValorTotalDoc != value)
                {
                    ValidateProperty("ValorTotalDoc", value);
                    RaiseDataMemberChanging("ValorTotalDoc");
                    _ValorTotalDoc = value;
                    RaiseDataMemberChanged("ValorTotalDoc");
                }
            }
        }

        /// <summary>
        /// Same nullable decimal pattern as the other totals.
        /// </summary>
        [DataMember(Name = "ValorTotalLiquido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total Líquido", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<decimal> ValorTotalLiquido
        {
            get { return _ValorTotalLiquido; }
            set
            {
                if (_ValorTotalLiquido != value)
                {
                    ValidateProperty("ValorTotalLiquido", value);
                    RaiseDataMemberChanging("ValorTotalLiquido");
                    _ValorTotalLiquido = value;
                    RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }

        /// <summary>
        /// Nullable byte code, compared with the same lifted rule as LxIdTipoPgto.
        /// </summary>
        [DataMember(Name = "LxStatusDoc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Situação Documento", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<byte> LxStatusDoc
        {
            get { return _LxStatusDoc; }
            set
            {
                if (_LxStatusDoc != value)
                {
                    ValidateProperty("LxStatusDoc", value);
                    RaiseDataMemberChanging("LxStatusDoc");
                    _LxStatusDoc = value;
                    RaiseDataMemberChanged("LxStatusDoc");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, unlike the byte? codes beside it: it cannot be cleared to null, and 0
        /// is serialized like any other value.
        /// </summary>
        [DataMember(Name = "LxTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Documento", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int LxTipo
        {
            get { return _LxTipo; }
            set
            {
                // Plain int comparison, so only a different number triggers validation and
                // notifications.
                if (_LxTipo != value)
                {
                    ValidateProperty("LxTipo", value);
                    RaiseDataMemberChanging("LxTipo");
                    _LxTipo = value;
                    RaiseDataMemberChanged("LxTipo");
                }
            }
        }

        /// <summary>
        /// Nullable byte code with the same null handling as LxIdTipoPgto and LxStatusDoc.
        /// </summary>
        [DataMember(Name = "LxTipoCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo do Cartão", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<byte> LxTipoCartao
        {
            get { return _LxTipoCartao; }
            set
            {
                if (_LxTipoCartao != value)
                {
                    ValidateProperty("LxTipoCartao", value);
                    RaiseDataMemberChanging("LxTipoCartao");
                    _LxTipoCartao = value;
                    RaiseDataMemberChanged("LxTipoCartao");
                }
            }
        }
    }
}
