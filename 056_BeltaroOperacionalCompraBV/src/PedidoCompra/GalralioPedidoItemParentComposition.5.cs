/*
 * Supplies display text for the LxTipoOperacao code: the getter turns the code into a string key,
 * looks it up in the table from GetLxTipoOperacaoValues and stores the match in a backing field
 * before returning it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    #region Entities

    #region GalralioPedidoItemParentComposition

    /// <summary>
    ///	Entidade de composição para as entidades pais
    /// </summary>
    public partial class GalralioPedidoItemParentComposition : Entity
    {
        /// <summary>
        ///	Descrição do campo LxTipoOperacao.
        /// </summary>
        [DataMemberAttribute(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true), XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Display(Name = @"Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(false)]
        public string LxTipoOperacaoName
        {
            get
            {
                // A null code gives an empty string, whatever was last assigned through the
                // setter.
                if(LxTipoOperacao.IsNull())
                    _lxTipoOperacaoName = string.Empty;
                else
                {
                    // Codes are matched by their string form, so a code of 3 looks up the key "3".
                    string intKeyLxTipoOperacao = LxTipoOperacao.ToString();
                    var LxTipoOperacaoValues = GetLxTipoOperacaoValues();
                    // A code missing from the table gives an empty string instead of an exception.
                    var encodedValue = (LxTipoOperacaoValues.ContainsKey(intKeyLxTipoOperacao)) ? LxTipoOperacaoValues[intKeyLxTipoOperacao] : string.Empty;
                    if(encodedValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = encodedValue;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                 // An assigned value lasts only until the next read, because the getter recomputes
                 // it from LxTipoOperacao.
                 _lxTipoOperacaoName = value;
            }
            
        }

        private string _changeState = "N";
		
    }
    #endregion
    #endregion
}
