/*
 * Turns three stored codes, LxStatus, LxStatusGalralioPedido and LxTipoOperacao, into display
 * text. Each code's string form is looked up in a dictionary that the matching Domains class
 * returns. Each Name property recomputes on every read and keeps the result in its own backing
 * field, so that field only echoes the last read. A code that counts as null, or one the
 * dictionary lacks, yields an empty string. The three Get...Values methods return the same
 * dictionaries the getters use, fetched again on each call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;



namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    public partial class GalralioPedidoItem
    {
        #region Functional Point Methods

        /// <summary>
        /// Backing fields for the three Name properties. Each getter overwrites its field before
        /// returning it, so a value stored through a setter lasts only until the next read.
        /// </summary>
        private string _lxStatusName;
        private string _lxStatusGalralioPedidoName;
        private string _lxTipoOperacaoName;

        [DataMember()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Editable(false)]
        [Display(Name = "Lx Status", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        public string LxStatusName
        {
            get
            {
                // IsNull is applied to a byte here. When it reports null, the name is cleared
                // instead of looked up.
                if (LxStatus.IsNull())
                {
                    _lxStatusName = string.Empty;
                }
                else
                {
                    // The code is keyed by its decimal text, so LxStatus 3 is looked up as "3",
                    // and the domain's keys must use that same form.
                    var value = LxStatus.ToString();
                    // The dictionary is fetched again on every read; nothing here holds on to it
                    // between reads.
                    var values = this.GetLxStatusValues();

                    // A code missing from the domain gives an empty name instead of the
                    // KeyNotFoundException a plain indexer call would throw.
                    string name = values.ContainsKey(value) ? values[value]:string.Empty;

                    // The guarded store has the same effect as an unconditional one: either way
                    // the field ends up equal to name.
                    if (name != _lxStatusName)
                        _lxStatusName = name;
                }

                return _lxStatusName;
            }
            set
            {
                _lxStatusName = value;
            }

        }
        
        /// <summary>
        /// Exposes the LX_STATUS_ARTIGO values, keyed by code text, that LxStatusName reads, so a
        /// caller can list the same choices the getter can return.
        /// </summary>
        public Dictionary<string, string> GetLxStatusValues()
        {
            return Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_ARTIGO.GetValues();
        }

        [DataMember()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Editable(false)]
        [Display(Name = "Tipo de Status", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        public string LxStatusGalralioPedidoName
        {
            // Same recompute-on-read rule as LxStatusName, for LxStatusGalralioPedido against
            // LX_STATUS_GALRALIO_PEDIDO.
            get
            {
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = string.Empty;
                }
                else
                {
                    var value = LxStatusGalralioPedido.ToString();
                    var values = this.GetLxStatusGalralioPedidoValues();

                    string name = values.ContainsKey(value) ? values[value]:string.Empty;

                    if (name != _lxStatusGalralioPedidoName)
                        _lxStatusGalralioPedidoName = name;
                }

                return _lxStatusGalralioPedidoName;
            }
            set
            {
                _lxStatusGalralioPedidoName = value;
            }

        }
        
        /// <summary>
        /// Source of the names for LxStatusGalralioPedidoName, from the LX_STATUS_GALRALIO_PEDIDO
        /// domain.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            return Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        [DataMember()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Editable(false)]
        [Display(Name = "Lx Tipo Operacao", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        public string LxTipoOperacaoName
        {
            get
            {
                // LxTipoOperacao is also a byte, so its text key runs from "0" to "255".
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    var value = LxTipoOperacao.ToString();
                    var values = this.GetLxTipoOperacaoValues();

                    string name = values.ContainsKey(value) ? values[value]:string.Empty;

                    if (name != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = name;
                }

                return _lxTipoOperacaoName;
            }
            // As with the other two, a name assigned here is replaced by the looked-up text on the
            // next read.
            set
            {
                _lxTipoOperacaoName = value;
            }

        }
        
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Beltaro.Operacional.Compra.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }
  
        #endregion

    }
}
