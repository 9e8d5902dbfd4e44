/*
 * Extends the carta de correção entity with two bookkeeping properties, the metadata that ties its
 * properties to columns, and read-only display names for coded fields. CreateMetaDataMaps takes
 * the base class's list and finds or creates the LNF_NOTA_FISCAL_CC entry. It then appends one
 * property map per column, including the key and the two foreign keys to the saída and entrada
 * tables. Each *Name property converts its code field to text on every read: it calls the matching
 * Get*Values method and looks up the code's string form in the returned dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Resources;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    /// <summary>
    /// Entidade LnfNotaFiscalCc da View CartaCorrecaoSaida
    /// Visão de Carta de Correção de Nota de Saída
    /// </summary>
    public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
    {
        /*TargetEntity*/
        #region Properties
/*Property Start*/

        #region EntityAdapterProperty1
        /// <summary>
        /// Descrição: Esta propriedade armazena dados temporários utilizados nos entity adapters.
        /// </summary>
        [DataMember(Name = "EntityAdapterProperty1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "", Description = "", AutoGenerateField = true, Order = 0, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(Info = "Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        public int EntityAdapterProperty1
        {
            get { return _EntityAdapterProperty1; }
            set
            {
                // The equality check means that assigning the current value runs no validation and
                // raises no change events.
                if (_EntityAdapterProperty1 != value)
                {
                    // Validation runs before the changing event and the assignment, so handlers of
                    // the changing event still see the old value stored in the field.
                    ValidateProperty("EntityAdapterProperty1", value);
                    RaiseDataMemberChanging("EntityAdapterProperty1");
                    _EntityAdapterProperty1 = value;
                    RaiseDataMemberChanged("EntityAdapterProperty1");
                }
            }
        }
        #endregion

        #region TemporaryIdNotaFiscalCc
        /// <summary>
        /// Descrição: Esta propriedade armazena dados das chaves temporárias.
        /// </summary>
        [DataMember(Name = "TemporaryIdNotaFiscalCc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota Fiscal Cc (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 4, GroupName = "")]
        [Editable(true)]
        public int TemporaryIdNotaFiscalCc
        {
            get
            {
                // When the IsNullOrEmpty extension reports the temporary key as empty, it is
                // seeded from _IdNotaFiscalCc and kept in the field, so later reads return that
                // copy even if _IdNotaFiscalCc changes afterwards.
                if ((_TemporaryIdNotaFiscalCc).IsNullOrEmpty())
                    _TemporaryIdNotaFiscalCc = _IdNotaFiscalCc;

                return _TemporaryIdNotaFiscalCc;
            }
            // Unlike EntityAdapterProperty1, this setter does no validation and raises no change
            // notifications.
            set { if (_TemporaryIdNotaFiscalCc != value) _TemporaryIdNotaFiscalCc = value; }
        }
        #endregion
/*Property End*/
        #endregion
        #region Other Methods

        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list can already hold an entry for this entity set, so the code below
            // reuses that entry instead of adding a second one.
            var mappings = base.CreateMetaDataMaps();

            // The lookup matches on the qualified entity set name, so it must equal the string
            // used when the entry is created below.
            var map = mappings.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC").FirstOrDefault();
            if (map == null)
            {
                // A map is created only when the base class supplied none; CheckExistence is set
                // to false and the EDM type is the generated LNF_NOTA_FISCAL_CC class.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_CC),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC"
                };
                // Adding the new map to the list that is returned is what makes it visible to the
                // caller; the property maps below are added to it through the same reference.
                mappings.Add(map);
            }
            #region PropertiesMap Field Constructor
            // Source is the entity property name and Target is the column name; EdmKey joins the
            // table and column. These entries are appended to whatever PropertiesMap already
            // holds, and nothing checks for an existing entry with the same EdmKey.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.EMISSAO",
                Source = "Emissao",
                Target = "EMISSAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Plain updatable column: not a key and not a foreign key, owned by LNF_NOTA_FISCAL_CC
            // itself.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.CORRECAO",
                Source = "Correcao",
                Target = "CORRECAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Same column layout as the entries above, mapping DataEvento to DATA_EVENTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.DATA_EVENTO",
                Source = "DataEvento",
                Target = "DATA_EVENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Same column layout, mapping ItemEvento to ITEM_EVENTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.ITEM_EVENTO",
                Source = "ItemEvento",
                Target = "ITEM_EVENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Maps the status code LxStatusCc; LxStatusCcName below turns this stored code into
            // its display text.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.LX_STATUS_CC",
                Source = "LxStatusCc",
                Target = "LX_STATUS_CC",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Same column layout, mapping ProtocoloEvento to PROTOCOLO_EVENTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO",
                Source = "ProtocoloEvento",
                Target = "PROTOCOLO_EVENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // The single entry flagged IsKey; its value is also the fallback for
            // TemporaryIdNotaFiscalCc.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC",
                Source = "IdNotaFiscalCc",
                Target = "ID_NOTA_FISCAL_CC",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CC",
                RelationPropertyName = "LNF_NOTA_FISCAL_CC"
            });
            // Foreign key entry: EdmKey has three parts (this table, related table, column), and
            // QualifiedEntitySetName and RelationPropertyName name the related saída table rather
            // than this one.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                Source = "IdNotaFiscalSaida",
                Target = "ID_NOTA_FISCAL_SAIDA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
                RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });
            // Second foreign key, built like the saída entry above but pointing at the entrada
            // table, so a correction row carries a column for each kind of nota.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
                Source = "IdNotaFiscalEntrada",
                Target = "ID_NOTA_FISCAL_ENTRADA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"
            });
            #endregion
            // Returns the same list it received from the base, now holding this entity's map with
            // the entries above appended.
            return mappings;
        }
		
		#region Metodos para acessar os dominios

		
		
		/// <summary>
		/// The dictionary is keyed by the code's string form and holds display names as values, as
		/// LxStatusCcName uses it.
		/// </summary>
		public Dictionary<string,string> GetLxStatusCcValues()
		{
			return Adm.NF.BV.Domains.LX_STATUS_CC.GetValues();
		}


		
        ///<summary>
        /// Descrição: Esta propriedade mapeia o campo LxStatusCc e retorna uma string com o valor atual do campo.
        ///</summary>
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "LxStatusCcName", IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
		[Display(Name="Status Carta de Correção", Description="", AutoGenerateField=true, Order=0, GroupName="")]
		[Editable(false)]
        [FunctionalPoint(Info = "Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusCcName
        {
			// The name is rebuilt on every read from LxStatusCc. A null code gives an empty
			// string. Any other code is converted with ToString and looked up, so a code of 2 is
			// looked up under the key "2", and a code missing from the dictionary also gives an
			// empty string.
			get 
            {
			    if (LxStatusCc.IsNull())
                    _lxStatusCcName = string.Empty;
				else
				{
					string value = LxStatusCc.ToString();
					
					Dictionary<string,string> values = GetLxStatusCcValues();
					string name = values.ContainsKey(value) ? values[value] : string.Empty;
					
					// Comparing before assigning only skips a redundant write; the field ends up
					// equal to the looked-up name either way.
					if (name != _lxStatusCcName)
						_lxStatusCcName = name;
				}    
				return _lxStatusCcName;
			}
            // The stored value lasts only until the next read, which recomputes it from LxStatusCc
            // and overwrites it.
            set { _lxStatusCcName = value; }
		}

		
		/// <summary>
		/// Supplies the code-to-name dictionary for LxStatusNfe, in the same shape as
		/// GetLxStatusCcValues.
		/// </summary>
		public Dictionary<string,string> GetLxStatusNfeValues()
		{
			return Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
		}


		
        ///<summary>
        /// Descrição: Esta propriedade mapeia o campo LxStatusNfe e retorna uma string com o valor atual do campo.
        ///</summary>
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "LxStatusNfeName", IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
		[Display(Name="Status Nota Fiscal", Description="", AutoGenerateField=true, Order=0, GroupName="")]
		[Editable(false)]
        [FunctionalPoint(Info = "Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusNfeName
        {
			// Follows the same steps as LxStatusCcName, using LxStatusNfe and its dictionary:
			// empty for a null code or a code not in the dictionary.
			get 
            {
			    if (LxStatusNfe.IsNull())
                    _lxStatusNfeName = string.Empty;
				else
				{
					string value = LxStatusNfe.ToString();
					
					Dictionary<string,string> values = GetLxStatusNfeValues();
					string name = values.ContainsKey(value) ? values[value] : string.Empty;
					
					if (name != _lxStatusNfeName)
						_lxStatusNfeName = name;
				}    
				return _lxStatusNfeName;
			}
            // Like the other name setters, an assigned value is replaced by the lookup result on
            // the next read.
            set { _lxStatusNfeName = value; }
		}

		
		/// <summary>
		/// Returns the LxTipoLogradouro domain values, keyed by the code's string form.
		/// </summary>
		public Dictionary<string,string> GetLxTipoLogradouroValues()
		{
			return Adm.NF.BV.Domains.LxTipoLogradouro.GetValues();
		}


		
        ///<summary>
        /// Descrição: Esta propriedade mapeia o campo LxTipoLogradouro e retorna uma string com o valor atual do campo.
        ///</summary>
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "LxTipoLogradouroName", IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
		[Display(Name="Lx Tipo Logradouro", Description="", AutoGenerateField=true, Order=0, GroupName="")]
		[Editable(false)]
        [FunctionalPoint(Info = "Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxTipoLogradouroName
        {
			// Translates LxTipoLogradouro by string lookup; a null or unknown code reads as an
			// empty string.
			get 
            {
			    if (LxTipoLogradouro.IsNull())
                    _lxTipoLogradouroName = string.Empty;
				else
				{
					string value = LxTipoLogradouro.ToString();
					
					Dictionary<string,string> values = GetLxTipoLogradouroValues();
					string name = values.ContainsKey(value) ? values[value] : string.Empty;
					
					if (name != _lxTipoLogradouroName)
						_lxTipoLogradouroName = name;
				}    
				return _lxTipoLogradouroName;
			}
            // Assigned text is overwritten on the next read, because the getter always recomputes
            // from LxTipoLogradouro.
            set { _lxTipoLogradouroName = value; }
		}

		
		/// <summary>
		/// Reads the same LxTipoLogradouro domain as GetLxTipoLogradouroValues, so both
		/// address-type fields share one value table.
		/// </summary>
		public Dictionary<string,string> GetLxTipoLogradouroDestinatarioValues()
		{
			return Adm.NF.BV.Domains.LxTipoLogradouro.GetValues();
		}


		
        ///<summary>
        /// Descrição: Esta propriedade mapeia o campo LxTipoLogradouroDestinatario e retorna uma string com o valor atual do campo.
        ///</summary>
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "LxTipoLogradouroDestinatarioName", IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
		[Display(Name="Tipo Logradouro do Destinatário", Description="", AutoGenerateField=true, Order=0, GroupName="")]
		[Editable(false)]
        [FunctionalPoint(Info = "Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxTipoLogradouroDestinatarioName
        {
			// Same lookup as LxTipoLogradouroName but driven by LxTipoLogradouroDestinatario; a
			// null or unknown code reads as an empty string.
			get 
            {
			    if (LxTipoLogradouroDestinatario.IsNull())
                    _lxTipoLogradouroDestinatarioName = string.Empty;
				else
				{
					string value = LxTipoLogradouroDestinatario.ToString();
					
					Dictionary<string,string> values = GetLxTipoLogradouroDestinatarioValues();
					string name = values.ContainsKey(value) ? values[value] : string.Empty;
					
					if (name != _lxTipoLogradouroDestinatarioName)
						_lxTipoLogradouroDestinatarioName = name;
				}    
				return _lxTipoLogradouroDestinatarioName;
			}
            // Assigned text is kept only until the next read, which recomputes it from
            // LxTipoLogradouroDestinatario.
            set { _lxTipoLogradouroDestinatarioName = value; }
		}
		#endregion

        #endregion
    }
}
